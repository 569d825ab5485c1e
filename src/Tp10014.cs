/*
 * Moves the player to map 5001 once flag 1351 is on. OnTalk starts DoTalk, which opens the talk
 * state, waits on a fade and then branches. The first run while flag 1352 is off plays story
 * ME21005 and finishes mission 9025. Later runs call MoveNPC to relocate NPCs by quest flags
 * before the map change. The MoveNPC_ passes work only through GameTalk calls.
 */
using UnityEngine;
using System.Collections;

public class Tp10014 : MonoBehaviour
{
    #region ‧Unity‧
    #region ‧Message‧
    public void OnTalk()
    {
        if (GameTalk.GetFlag(1351)==true)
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
        // OnTalk already required flag 1351, so this branch is taken only while 1352 is off;
        // setting 1352 below sends later visits to the else branch.
        if (GameTalk.GetFlag(1351) == true && GameTalk.GetFlag(1352) == false)
        {
            GameTalk.HidePlayer(true);
            GameTalk.FlagON(1352);
            GameTalk.FinishMission(9025);
            // The flag and mission are set before the story plays, so the yield on IsPlayStoryEnd
            // only delays the unhide and the move.
            GameTalk.PlayStory(5001, "ME21005");
            yield return StartCoroutine(GameTalk.IsPlayStoryEnd());
            GameTalk.HidePlayer(false);
            // Role -1 gets the same map and coordinates (-49.5, 0.4, 46, heading 180) that the
            // else branch passes to ChangeMap.
            GameTalk.ChangeRoleMap(-1, 5001, -49.5f, 0.4f, 46f, 180f);
            yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 0.5f));
            GameTalk.ShowMissionMsg(9026);
        }
        else
        {
            MoveNPC();
            GameTalk.ChangeMap(5001, -49.5f, 0.4f, 46f, 180f);
        }
       
        GameTalk.StartTalk(false);
        yield return null;
    }

    /// <summary>
    /// Runs the three passes in a fixed order; each checks its own flags, so one call can move
    /// several NPCs.
    /// </summary>
    public void MoveNPC()
    {
        this.MoveNPC_1();
        this.MoveNPC_2();
        this.MoveNPC_3();
    }

    /// <summary>
    /// Independent if blocks, not an else chain, so every block whose condition holds runs in the
    /// same call. Each block needs its trigger flag on and its marker flag off, then sets the
    /// marker so it fires once. For example, with 1651 on and both 4314 and 4310 off, roles 923,
    /// 922 and 909 all move in one call.
    /// </summary>
    public void MoveNPC_1()
    {
        //水了的NPC
        if (GameTalk.GetFlag(5100) == true && GameTalk.GetFlag(18516) == false)
            GameTalk.FlagON(18516);
        //傑羅姆
        if (GameTalk.GetFlag(1751) == true && GameTalk.GetFlag(4312) == false)
        {
            GameTalk.FlagON(4312);
            //杰羅姆
            GameTalk.ChangeRoleMap(905, 28001, 0f, 1f, 0f, 0f);
        }
        //莎菈
        if (GameTalk.GetFlag(2051) == true && GameTalk.GetFlag(4316) == false)
        {
            GameTalk.FlagON(4316);
            //莎菈
            GameTalk.ChangeRoleMap(919, 28001, 0f, 1f, 0f, 0f);
        }
        
        //小孩的爸爸
        if (GameTalk.GetFlag(1651) == true && GameTalk.GetFlag(4314) == false)
        {
            GameTalk.FlagON(4314);
            GameTalk.ChangeRoleMap(923, 5001, 6.64f, 0.17f, 22.79f, 90f);
            GameTalk.SetRoleMotion(923, 26);
            GameTalk.ChangeRoleMap(922, 5001, 9.06f, 0.18f, 23.29f, 270f);
            GameTalk.SetRoleMotion(922, 26);
        }

        //杰克
        if (GameTalk.GetFlag(1951) == true && GameTalk.GetFlag(4318) == false)
        {
            GameTalk.FlagON(4318);
            GameTalk.ChangeRoleMap(924, 5001, 17.37f, 0.18f, 23.31f, 270f);
            GameTalk.SetRoleMotion(924, 26);
        }

        //寵物店老板娘
        if (GameTalk.GetFlag(1651) == true && GameTalk.GetFlag(4310) == false)
        {
            GameTalk.FlagON(4310);
            GameTalk.ChangeRoleMap(909, 28001, 0f, 1f, 0f, 0f);
        }
        //警衛
        if (GameTalk.GetFlag(5120) == true && GameTalk.GetFlag(4262) == false)
        {
            GameTalk.FlagON(4262);
            GameTalk.ChangeRoleMap(902, 28001, 0f, 1f, 0f, 0f);
        }

        //希內瓦爾 移動到拉克斯王間
        if (GameTalk.GetFlag(1951) == true && GameTalk.GetFlag(4351) == true && GameTalk.GetFlag(4352) == false)
        {
            // This block also needs flag 4351, which this method only reads and never sets.
            GameTalk.FlagON(4352);
            GameTalk.ChangeRoleMap(908, 28001, 0f, 1f, 0f, 0f);
        }

        //加入
        if (GameTalk.GetFlag(1401) == true && GameTalk.GetFlag(4284) == false)
        {
            GameTalk.FlagON(4284);
            GameTalk.ChangeRoleMap(915, 5001, 13.71f, 0.13f, 14f, 79f);
        }
    }

    #endregion

    /// <summary>
    /// Two else-if chains, for roles 921 and 920, so each moves at most once per call. For 921,
    /// with 1501 on and 1751 off it goes to map 28001. Once 1751 is on the first branch fails and,
    /// if 4322 is off, it goes to map 5001 instead.
    /// </summary>
    public void MoveNPC_2()
    {
        //〆拉拉
        if (GameTalk.GetFlag(1501) == true && GameTalk.GetFlag(1751) == false && GameTalk.GetFlag(4320) == false)
        {
            GameTalk.FlagON(4320);
            GameTalk.ChangeRoleMap(921, 28001, 0f, 1f, 0f, 0f);
        }
        else if (GameTalk.GetFlag(1751) == true && GameTalk.GetFlag(4322) == false)
        {
            GameTalk.FlagON(4322);
            GameTalk.ChangeRoleMap(921, 5001, 12.43f, 0.13f, 23.9f, -171.5f);
        }
        else if (GameTalk.GetFlag(2001) == true && GameTalk.GetFlag(4295) == true && GameTalk.GetFlag(4325)==false  )
        {
            GameTalk.FlagON(4325);
            GameTalk.ChangeRoleMap(921, 28001, 0f, 1f, 0f, 0f);
        }

        //修修
        if (GameTalk.GetFlag(1651) == true && GameTalk.GetFlag(1953)==false )
        {
            // The marker check is nested, so while 1651 is on and 1953 off the else branch below
            // is skipped even after 4324 is set.
            if (GameTalk.GetFlag(4324) == false)
            {
                GameTalk.FlagON(4324);
                GameTalk.ChangeRoleMap(920, 28001, 0f, 1f, 0f, 0f);
            }
        }
        else if (GameTalk.GetFlag(1953) == true && GameTalk.GetFlag(4294) == true && GameTalk.GetFlag(4326) == false 
            && GameTalk.CheckPartyEquipItem((int)ItemID.TEAM02C_04) == true)
        {
            //修修
            GameTalk.FlagON(4326);
            // Reached only when the party has ItemID.TEAM02C_04 equipped, besides the three flag
            // checks.
            GameTalk.ChangeRoleMap(920, 5001, 12.65f, 0.13f, 21.5f, 0f);
        }
    }


    /// <summary>
    /// Both branches place roles 947 to 951 at identical positions on map 5001. They differ only in
    /// trigger flags (5110 with 1356, or 5112 with 1455) and in the marker set (4329 or 4331). Flag
    /// 3153 must be off for either.
    /// </summary>
    public void MoveNPC_3()
    {
        if (GameTalk.GetFlag(5110) == true && GameTalk.GetFlag(1356)==true
            && GameTalk.GetFlag(4329) == false && GameTalk.GetFlag(3153)==false )
        {
            GameTalk.ChangeRoleMap(947, 5001, 11.26f, 0.084f, -4.85f, 0f);
            GameTalk.ChangeRoleMap(948, 5001, 1f, 0.06f, 11.5f, 203f);
            GameTalk.ChangeRoleMap(949, 5001, -30.9f, 0.2f, 25.3f, 188.1f);
            GameTalk.ChangeRoleMap(950, 5001, 19.7f, 0.079f, 15.6f, 126.7f);
            GameTalk.ChangeRoleMap(951, 5001, 26.83f, 0.047f, 19.44f, 241.2f);
            GameTalk.FlagON(4329);
        }
        else if (GameTalk.GetFlag(5112) == true && GameTalk.GetFlag(1455) == true &&
            GameTalk.GetFlag(4331) == false && GameTalk.GetFlag(3153) == false)
        {
            GameTalk.ChangeRoleMap(947, 5001, 11.26f, 0.084f, -4.85f, 0f);
            GameTalk.ChangeRoleMap(948, 5001, 1f, 0.06f, 11.5f, 203f);
            GameTalk.ChangeRoleMap(949, 5001, -30.9f, 0.2f, 25.3f, 188.1f);
            GameTalk.ChangeRoleMap(950, 5001, 19.7f, 0.079f, 15.6f, 126.7f);
            GameTalk.ChangeRoleMap(951, 5001, 26.83f, 0.047f, 19.44f, 241.2f);
            GameTalk.FlagON(4331);
        }
    }
    #endregion
}
