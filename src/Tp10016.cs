/*
 * Moves the player to map 6001 once flag 1355 is on. On the first run while flag 1356 is off,
 * DoTalk plays story ME21010 and finishes mission 9032. Later runs first call MoveNPC_cheat and
 * MoveNPC_wood, which place roles 1908 and 1905 by quest-progress flags and may fail quests, then
 * change map. Each relocation branch sets its own marker flag so it runs once.
 */
using UnityEngine;
using System.Collections;

public class Tp10016 : MonoBehaviour
{
    #region ‧Unity‧
    #region ‧Message‧
    public void OnTalk()
    {
        if (GameTalk.GetFlag(1355) == true)
            StartCoroutine(DoTalk());
    }
    #endregion
    #endregion

    #region ‧Function‧
    #region ‧Talk‧
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);
        yield return StartCoroutine(GameTalk.WaitFadeTime(1f, 0.5f));
        // Setting 1356 below sends later visits to the else branch.
        if (GameTalk.GetFlag(1355) == true && GameTalk.GetFlag(1356) == false)
        {
            GameTalk.HidePlayer(true);
            GameTalk.FlagON(1356);
            GameTalk.FinishMission(9032);
            GameTalk.PlayStory(6001, "ME21010");
            yield return StartCoroutine(GameTalk.IsPlayStoryEnd());
            GameTalk.HidePlayer(false);
            // The story path lands at (23, 56, -125) facing 270, not the else path's (43.8, 51.3,
            // -150.7) facing 280.
            GameTalk.ChangeMap(6001, 23f, 56f, -125f, 270f);
            yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 0.5f));
            GameTalk.ShowMissionMsg(9033);
        }
        else
        {
            //移動npc
            MoveNPC_cheat();
            MoveNPC_wood();
            GameTalk.ChangeMap(6001,43.8f, 51.3f, -150.7f, 280f);
        }

        GameTalk.StartTalk(false);
        yield return null;
    }


    /// <summary>
    /// An else-if chain, so role 1905 makes at most one move per call. The branches key off
    /// successive progress flags (1358, 1455, 1656, 1854, 1951), and each needs the next stage's
    /// flag off. Example: 1455 on with 1656 and 4959 off skips the first branch, which needs 1455
    /// off, and takes the second, moving 1905 to map 8001.
    /// </summary>
    public void MoveNPC_wood()
    {
        if (GameTalk.GetFlag(1358) == true && GameTalk.GetFlag(1455) == false && GameTalk.GetFlag(4112) == false)
        {
            // Each branch calls HideRole and SetNoCollider on role 1905 with false before moving
            // it.
            GameTalk.FlagON(4112);
            //显示
            GameTalk.HideRole(1905, false);
            GameTalk.SetNoCollider(1905, false);

            // ME21_03 fails only if flag 6310 is off when this branch runs. The next branches
            // follow the same pattern with 6312/ME21_04, 6314/ME21_05 and 6316/ME21_06.
            if (GameTalk.GetFlag(6310) == false)
                GameTalk.FailQuest((int)Quest.ME21_03);
            
            //通往6001號地圖
            GameTalk.ChangeRoleMap(1905, 6001, 43.8f, 51.4f, -153.6f, 0f);
        }
        else if (GameTalk.GetFlag(1455) == true && GameTalk.GetFlag(1656) == false && GameTalk.GetFlag(4959) == false)
        {
            GameTalk.FlagON(4959);
            //显示
            GameTalk.HideRole(1905, false);
            GameTalk.SetNoCollider(1905, false);

            if (GameTalk.GetFlag(6312) == false)
                GameTalk.FailQuest((int)Quest.ME21_04);

            //通往8001號地圖
            GameTalk.ChangeRoleMap(1905, 8001, 283.5f, 28.9f, 189.9f, 0f);
        }
        else if (GameTalk.GetFlag(1656) == true && GameTalk.GetFlag(1852) == false && GameTalk.GetFlag(18501) == false)
        {
            GameTalk.FlagON(18501);
            //显示
            GameTalk.HideRole(1905, false);
            GameTalk.SetNoCollider(1905, false);

            if (GameTalk.GetFlag(6314) == false)
                GameTalk.FailQuest((int)Quest.ME21_05);

            //通往11001號地圖
            GameTalk.ChangeRoleMap(1905, 11001, 32.3f, 1.7f, 78f, 0f);
        }
        else if (GameTalk.GetFlag(1854) == true && GameTalk.GetFlag(1951) == false && GameTalk.GetFlag(4696) == false)
        {
            GameTalk.FlagON(4696);
            //显示
            GameTalk.HideRole(1905, false);
            GameTalk.SetNoCollider(1905, false);

            if (GameTalk.GetFlag(6316) == false)
                GameTalk.FailQuest((int)Quest.ME21_06);

            //通往16001號地圖
            GameTalk.ChangeRoleMap(1905, 16001, -370.8f, 7.7f, -784.8f, 0f);
        }
        else if (GameTalk.GetFlag(1951) == true && GameTalk.GetFlag(4697) == false)
        {
            // The last branch fails no quest.
            GameTalk.FlagON(4697);
            //显示
            GameTalk.HideRole(1905, false);
            GameTalk.SetNoCollider(1905, false);
            
            //通往28001號地圖
            GameTalk.ChangeRoleMap(1905, 28001, 0f, 1f, 0f, 0f);
        }
    }


    /// <summary>
    /// Since &amp;&amp; binds tighter than ||, the first condition is four alternatives. Each
    /// requires its stage flag on, its matching flag (6330, 6332, 6334, 6338) off, and 4911 off.
    /// When it holds, role 1908 goes to map 28001. The later else-if branches each need the
    /// matching flag on instead.
    /// </summary>
    public void MoveNPC_cheat()
    {

        //(1) 6001天堂  
        if (GameTalk.GetFlag(1358) == true && GameTalk.GetFlag(6330) == false 
            && GameTalk.GetFlag(4911) == false ||
            //(2)13001塔
            GameTalk.GetFlag(1554) == true && GameTalk.GetFlag(6332) == false 
            && GameTalk.GetFlag(4911) == false ||
            //(3) 3001最終
            GameTalk.GetFlag(1603) == true && GameTalk.GetFlag(6334) == false 
            && GameTalk.GetFlag(4911) == false ||
            //(4)  11001
            GameTalk.GetFlag(1656) == true && GameTalk.GetFlag(6338) == false 
            && GameTalk.GetFlag(4911) == false )
        {
            // Sets 4911 so this block runs once, then fails one quest, checking the latest stage
            // first: with both 1358 and 1656 on, only ME21_16 fails.
            GameTalk.FlagON(4911);
            //通往28001號地圖
            GameTalk.ChangeRoleMap(1908, 28001, 0f, 1f, 0f, 0f);

            //失敗
            if (GameTalk.GetFlag(1656) == true)
                GameTalk.FailQuest((int)Quest.ME21_16);
            else if (GameTalk.GetFlag(1603) == true)
                GameTalk.FailQuest((int)Quest.ME21_14);
            else if (GameTalk.GetFlag(1554) == true)
                GameTalk.FailQuest((int)Quest.ME21_13);
            else if (GameTalk.GetFlag(1358) == true)
                GameTalk.FailQuest((int)Quest.ME21_12);


        }

        //現身6001
        else if (GameTalk.GetFlag(1358) == true && GameTalk.GetFlag(1554) == false
            && GameTalk.GetFlag(6330) == true && GameTalk.GetFlag(4857) == false)
        {
            GameTalk.FlagON(4857);
            //通往6001號地圖
            GameTalk.ChangeRoleMap(1908, 6001, 43.9f, 91.2f, -31.8f, 210.9f);
        }
        else if (GameTalk.GetFlag(1554) == true && GameTalk.GetFlag(1603) == false
            && GameTalk.GetFlag(6332) == true && GameTalk.GetFlag(4858) == false)
        {
            GameTalk.FlagON(4858);
            //通往13001號地圖
            GameTalk.ChangeRoleMap(1908, 13001, 130.7f, 54.57f, 198.8f, 276.1f);
        }
        else if (GameTalk.GetFlag(1603) == true && GameTalk.GetFlag(1656) == false
            && GameTalk.GetFlag(6334) == true && GameTalk.GetFlag(4859) == false)
        {
            GameTalk.FlagON(4859);
            //通往3001號地圖
            GameTalk.ChangeRoleMap(1908, 3001, 59.4f, 48.3f, 164.3f, 301.5f);
        }
        else if (GameTalk.GetFlag(1656) == true  && GameTalk.GetFlag(6338) == true 
            && GameTalk.GetFlag(4860) == false)
        {
            GameTalk.FlagON(4860);
            //通往11001號地圖
            GameTalk.ChangeRoleMap(1908, 11001, 39.6f, 8.2f, 86.7f, 206f);

            // This last stage also moves role 1909 to map 11001.
            GameTalk.ChangeRoleMap(1909, 11001, 86.2f, 2.6f, 59f, 187.6f);
        }




    }


    #endregion
    #endregion
}
