/*
 * Gives battle story scripts one set of static helpers to read and change game flags, drive the
 * fight state machine, show talk, bubble and choice dialogs, and read or change party members and
 * monsters. It keeps no state of its own and reaches global singletons: the application's game
 * data system, the fight UI with its scene manager and state, and the talk, bubble and user-guide
 * dialogs. The IEnumerator methods are meant to run as coroutines: each starts or watches
 * something, polls once per frame until a condition holds, then yields one extra frame before it
 * ends. The per-character methods share one lookup rule: roleType 0 indexes the party list and any
 * other value indexes the monster list.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;

public class FightTalk : MonoBehaviour 
{
    /// <summary>
    /// The four flag helpers only forward to the game data system, so how flags are stored and
    /// which flag numbers are valid is decided there.
    /// </summary>
    public static bool GetFlag(int flag)
    {
        return Swd6Application.instance.m_GameDataSystem.GetFlag(flag);
    }

    public static void FlagON(int flag)
    {
        Swd6Application.instance.m_GameDataSystem.FlagON(flag);
    }

    public static void FlagOFF(int flag)
    {
        Swd6Application.instance.m_GameDataSystem.FlagOFF(flag);
    }

    public static void FlagSet(int flag,bool val)
    {
        Swd6Application.instance.m_GameDataSystem.FlagSet(flag,val);
    }
    
    public static int GetCurrentRound()
    {
        return UI_Fight.Instance.m_FightSceneManager.GetCurrentRound();
        
    }

    /// <summary>
    /// Polls the fight's current round every frame and stops once it is at least round; if that
    /// round is already reached, the wait still lasts the one trailing frame.
    /// </summary>
    public static IEnumerator WaitRound(int round)
    {
        while(true)
        {
            int curretnRound = GetCurrentRound();
            if (curretnRound >= round)
                break;

            yield return null;
        }

        // This trailing frame delays the caller's next step by one more frame after the condition
        // holds; every polling coroutine here ends the same way.
        yield return null;
    }

    public static void Suspend()
    {
        UI_Fight.Instance.m_FightState.ChangeSubState(FightState.SubState.StorySuspend);
    }
    /// <summary>
    /// Always sets the None sub-state rather than the one active before Suspend, so any other
    /// sub-state set in between is overwritten too.
    /// </summary>
    public static void Resume()
    {
        UI_Fight.Instance.m_FightState.ChangeSubState(FightState.SubState.None);
    }

    /// <summary>
    /// FixedLose and ProcessWin only set the story mode flag on the scene manager; the fight itself
    /// acts on that mode.
    /// </summary>
    public static void FixedLose()
    {
        UI_Fight.Instance.m_FightSceneManager.fightStoryMode = Enum_FightStoryMode.FORCE_LOSE;
    }

    public static void ProcessWin()
    {
        UI_Fight.Instance.m_FightSceneManager.fightStoryMode = Enum_FightStoryMode.PROCESS_WIN;
    }

    /// <summary>
    /// reward picks whether the monsters are marked dead with or without reward; their status and
    /// m_Win are set before the switch to WaitMonsterDeath, so that sub-state sees both.
    /// </summary>
    public static void Win(bool reward)
    {
        if(reward == true)
            UI_Fight.Instance.m_FightSceneManager.SetMonsterStatus(M_Character.Enum_CharacterStatus.REWARD_DEAD);
        else
            UI_Fight.Instance.m_FightSceneManager.SetMonsterStatus(M_Character.Enum_CharacterStatus.NO_REWARD_DEAD);
        
        UI_Fight.Instance.m_FightSceneManager.m_Win = true;
        UI_Fight.Instance.m_FightState.ChangeSubState(FightState.SubState.WaitMonsterDeath);

    }

    /// <summary>
    /// Goes straight to Gameover without touching m_Win or the monsters' status.
    /// </summary>
    public static void Lose()
    {
        UI_Fight.Instance.m_FightState.ChangeSubState(FightState.SubState.Gameover);
    }

    public static void TalkMsg(int roleID, string msg)
    {

        // An id inside the game data system's inclusive min-to-max range counts as a playable
        // role, and its name is family name plus given name with no separator; any other id is
        // looked up as an NPC, and an unknown NPC gets an empty name.
        if (roleID >= Swd6Application.instance.m_GameDataSystem.GetMinID() &&
            roleID <= Swd6Application.instance.m_GameDataSystem.GetMaxID())
        {
            C_RoleDataEx charData = Swd6Application.instance.m_GameDataSystem.GetRoleData(roleID);
            UI_TalkDialog.Instance.SetName(charData.BaseRoleData.FamilyName + charData.BaseRoleData.Name);
        }
        else
        {
            S_NpcData sNpcData = GameDataDB.NpcDB.GetData(roleID);
            if (sNpcData != null)
            {
                UI_TalkDialog.Instance.SetName(sNpcData.Name);

            }
            else
            {
                UI_TalkDialog.Instance.SetName(string.Empty);
            }
        }

        // The message passes through the language translation before display, as do the texts of
        // the bubble and choice helpers.
        msg = GameDataDB.TransStringByLanguageType(msg);
        UI_TalkDialog.Instance.SetContent(msg);
        UI_TalkDialog.Instance.Open();


    }

    /// <summary>
    /// Shows the message, then waits until the dialog reports a button press; the first check runs
    /// in the same frame the dialog was opened.
    /// </summary>
    public static IEnumerator WaitTalkMsg(int roleID,string msg)
    {
        TalkMsg(roleID, msg);

        while(true)
        {
            if (UI_TalkDialog.Instance.IsPressButton())
                break;

            yield return null;
        }

        yield return null;


    }

    /// <summary>
    /// mobID indexes the monster list directly, so this works only for monsters, never party
    /// members.
    /// </summary>
    public static void BubbleMsg(int mobID, string msg)
    {
        msg = GameDataDB.TransStringByLanguageType(msg);
        M_Monster monster = UI_Fight.Instance.m_FightSceneManager.m_Monsters[mobID];

        UI_BubbleDialog.Instance.SetName(monster.m_item.Name);
        UI_BubbleDialog.Instance.SetTaklObj(monster.m_Model);
        UI_BubbleDialog.Instance.SetContent(msg);
        UI_BubbleDialog.Instance.SetDelayTime(-1);

    }

   


    /// <summary>
    /// Ends once the bubble dialog is no longer visible; if it is already hidden at the first
    /// check, only the trailing frame passes.
    /// </summary>
    public static IEnumerator WaitBubbleMsg(int mobID,string msg)
    {
        BubbleMsg(mobID,msg);

        while(true)
        {
            if (UI_BubbleDialog.Instance.IsVisible() == false)
                break;

            yield return null;
        }

        yield return null;


    }

    /// <summary>
    /// Waits one frame after showing the menu before the first poll, then waits until the selected
    /// id is above zero, so 0 or less means no choice yet. The choice isn't returned; the caller
    /// reads GetTalkSelectID afterwards.
    /// </summary>
    public static IEnumerator ShowTalkSelectMenu(string text)
    {
        text = GameDataDB.TransStringByLanguageType(text);
        UI_TalkDialog.Instance.ShowTalkSelectMenu(text);

        yield return null;

        while(true)
        {
            int id = GetTalkSelectID();
            if (id > 0)
                break;

            yield return null;
        }

        yield return null;

    }

    public static void SetTalkSelectText(int id, string text)
    {
        text = GameDataDB.TransStringByLanguageType(text);

        UI_TalkDialog.Instance.SetTalkSelectItemText(id,text);
    }


    public static int GetTalkSelectID()
    {
        return UI_TalkDialog.Instance.GetTalkSelectItem();
    }

    public static void CloseTalkMsg()
    {
        UI_TalkDialog.Instance.Close();

    }

    public static void PlayMotion(int roleType, int id, int motionId)
    {


        M_Character monster;
        if (roleType == 0)
        {

            monster = UI_Fight.Instance.m_FightSceneManager.m_PartyRoles[id];
        }
        else
        {

            monster = UI_Fight.Instance.m_FightSceneManager.m_Monsters[id];
        }

        monster.PlayCrossMotion(motionId);
    }

    /// <summary>
    /// Does not start the motion; it only resolves the character once and polls its WaitPlayMotion
    /// each frame until that returns true, so it is used after PlayMotion.
    /// </summary>
    public static IEnumerator WaitPlayMotion(int roleType, int id, int motionId)
    {
        M_Character actor;
        if (roleType == 0)
            actor = UI_Fight.Instance.m_FightSceneManager.m_PartyRoles[id];
        else
            actor = UI_Fight.Instance.m_FightSceneManager.m_Monsters[id];


        while(true)
        {
            if (actor.WaitPlayMotion(motionId))
                break;

            yield return null;
        }

        yield return null;

            
    }

    public static void SetMotionMode(int roleType, int id, int motionId, int mode)
    {

        M_Character monster;
        if (roleType == 0)
        {

            monster = UI_Fight.Instance.m_FightSceneManager.m_PartyRoles[id];
        }
        else
        {

            monster = UI_Fight.Instance.m_FightSceneManager.m_Monsters[id];
        }

        monster.SetMotionMode(motionId, mode);
    }

    public static void SetHP(int roleType, int id, int hp)
    {

        M_Character monster;
        if (roleType == 0)
        {

            monster = UI_Fight.Instance.m_FightSceneManager.m_PartyRoles[id];
        }
        else
        {

            monster = UI_Fight.Instance.m_FightSceneManager.m_Monsters[id];
        }

        monster.SetHP(hp);
    }

    public static void SetMP(int roleType, int id, int mp)
    {

        M_Character monster;
        if (roleType == 0)
        {

            monster = UI_Fight.Instance.m_FightSceneManager.m_PartyRoles[id];
        }
        else
        {

            monster = UI_Fight.Instance.m_FightSceneManager.m_Monsters[id];
        }
        monster.SetMP(mp);
    }

    public static void SetAP(int roleType, int id, int ap)
    {

        M_Character monster;
        if (roleType == 0)
        {

            monster = UI_Fight.Instance.m_FightSceneManager.m_PartyRoles[id];
        }
        else
        {

            monster = UI_Fight.Instance.m_FightSceneManager.m_Monsters[id];
        }
        monster.SetAP(ap);
    }

    public static bool IsDead(int roleType, int id )
    {
        M_Character monster;
        if (roleType == 0)
        {

            monster = UI_Fight.Instance.m_FightSceneManager.m_PartyRoles[id];
        }
        else
        {

            monster = UI_Fight.Instance.m_FightSceneManager.m_Monsters[id];
        }

        return monster.isDead();


    }

    /// <summary>
    /// Looks the character up again on every poll through IsDead, so the lookup rule and index are
    /// rechecked each frame.
    /// </summary>
    public static IEnumerator WaitIsDead(int roleType, int id)
    {
        while(true)
        {
            if (IsDead(roleType,id) == true)
                break;

            yield return null;
        }


        yield return null;

    }

    public static int GetHP(int roleType, int id)
    {
        M_Character monster;
        if (roleType == 0)
        {

            monster = UI_Fight.Instance.m_FightSceneManager.m_PartyRoles[id];
        }
        else
        {

            monster = UI_Fight.Instance.m_FightSceneManager.m_Monsters[id];
        }

        return monster.GetHP();


    }

    public static int GetMP(int roleType, int id)
    {
        M_Character monster;
        if (roleType == 0)
        {

            monster = UI_Fight.Instance.m_FightSceneManager.m_PartyRoles[id];
        }
        else
        {

            monster = UI_Fight.Instance.m_FightSceneManager.m_Monsters[id];
        }

        return monster.GetMP();


    }

    public static int GetAP(int roleType, int id)
    {
        M_Character monster;
        if (roleType == 0)
        {

            monster = UI_Fight.Instance.m_FightSceneManager.m_PartyRoles[id];
        }
        else
        {

            monster = UI_Fight.Instance.m_FightSceneManager.m_Monsters[id];
        }

        return monster.GetAP();


    }


    public static void Escape(int roleType, int id)
    {
        M_Character monster;
        if(roleType == 0)
        {
            
            monster = UI_Fight.Instance.m_FightSceneManager.m_PartyRoles[id];
        }
        else
        {
            
            monster = UI_Fight.Instance.m_FightSceneManager.m_Monsters[id];
        }

         // Runs the escape coroutine on the character's own MonoBehaviour, so it is tied to that
         // object's lifetime rather than to the story script.
         monster.StartCoroutine(monster.Escape_Story());

        
    }

    public static void Dead(int roleType, int id)
    {
        M_Character monster;
        if(roleType == 0)
        {
          
            monster = UI_Fight.Instance.m_FightSceneManager.m_PartyRoles[id];
        }
        else
        {
            
            monster = UI_Fight.Instance.m_FightSceneManager.m_Monsters[id];
        }	  			  
        

        // HP is lowered by a far larger amount than any realistic HP before Dead is called, so the
        // kill does not depend on the current HP.
        monster.ChangeHP(-999999999);
        monster.Dead(0);

        
         

        


    }

    public static void Show(int roleType, int id)
    {
        M_Character monster;
        if(roleType == 0)
        {
          
            monster = UI_Fight.Instance.m_FightSceneManager.m_PartyRoles[id];
        }
        else
        {
            
            monster = UI_Fight.Instance.m_FightSceneManager.m_Monsters[id];
        }        	  			     

        monster.ShowModel();
		
    }

    public static void Hide(int roleType, int id)
    {
        M_Character monster;
        if(roleType == 0)
        {
          
            monster = UI_Fight.Instance.m_FightSceneManager.m_PartyRoles[id];
        }
        else
        {
            
            monster = UI_Fight.Instance.m_FightSceneManager.m_Monsters[id];
        }

        monster.HideModel();
		
	
    }

    /// <summary>
    /// Uses Unity's integer Range, where max is exclusive: Rand(1, 4) gives 1, 2 or 3, and Rand(5,
    /// 5) gives 5.
    /// </summary>
    public static int Rand(int min, int max)
    {
        return UnityEngine.Random.Range(min,max);
    }

    public static IEnumerator WaitTime(float fTime)
    {
        // WaitForSeconds counts scaled time, so a changed time scale stretches or shortens this
        // wait.
        yield return new WaitForSeconds(fTime);
    }

    public static IEnumerator WaitFadeTime(float alpha, float fTime)
    {
        // The camera system runs the fade; this coroutine just waits the same duration so the
        // caller resumes about when the fade should finish.
        CameraControlSystem.FadeTo(alpha,fTime);

        yield return new WaitForSeconds(fTime);
    }


    /// <summary>
    /// Starts the guide, then waits until its window is no longer visible.
    /// </summary>
    public static IEnumerator StartUserGuide(int userguideID)
    {
        UI_UserGuide.Instance.StartUserGuide(userguideID);
        while(true){
            if (UI_UserGuide.Instance.IsVisible() == false)
                break;
				
            yield return null;
			
        }
        yield return null;
    }




}
