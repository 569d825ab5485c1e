/*
 * Moves the player to map 8002 or 8001 once flag 1455 is on. DoTalk chooses by flag 1501: while it
 * is off the player goes to 8002. Otherwise MoveNPC also runs and the player goes to 8001. Both
 * paths first call MoveNPC_wood and MoveNPC_friend, which relocate roles 1905, 1906 and 1907 by
 * progress flags, each branch setting a marker so it runs once.
 */
using UnityEngine;
using System.Collections;

public class Tp10018 : MonoBehaviour
{
    #region ‧Unity‧
    #region ‧Message‧
    public void OnTalk()
    {
        //新手任務未完成
        if (GameTalk.GetFlag(1455) == true)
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

        // OnTalk already required 1455, so flag 1501 alone decides the branch.
        if (GameTalk.GetFlag(1455) == true && GameTalk.GetFlag(1501) == false)
        {
            //移動npc
            MoveNPC_wood();
            MoveNPC_friend();

            //去黑色塔結界前
            GameTalk.ChangeMap(8002, 262.5f, 13.3f, 55f, 300f);
        }
        else
        {
            //移動npc
            MoveNPC_wood();
            MoveNPC_friend();
            MoveNPC();
            GameTalk.ChangeMap(8001, 265f, 13.6f, 53f, 300f);
        }


            
        GameTalk.StartTalk(false);
        yield return null;
    }


    /// <summary>
    /// Works over two calls. The first, with 6302 on, sets 4863. On a later call the first test
    /// fails because 4863 is on, so flag 4862 is cleared if it is on.
    /// </summary>
    public void MoveNPC()
    {
        if (GameTalk.GetFlag(6302) == true && GameTalk.GetFlag(4863) == false)
        {
            if (GameTalk.GetFlag(4863) == false)
                GameTalk.FlagON(4863);
        }
        else if (GameTalk.GetFlag(4863)== true && GameTalk.GetFlag(4862)==true && GameTalk.GetFlag(4862)==true)
            GameTalk.FlagOFF(4862);
    }

    /// <summary>
    /// At most one branch runs per call, chosen by progress flags 1358, 1455, 1656, 1854 and 1951.
    /// Each branch reveals role 1905, fails a quest when its matching flag (6310, 6312, 6314 or
    /// 6316) is off, and moves it. Example: with 1455 on and 1656 and 4959 off, the second branch
    /// moves 1905 to map 8001 at (283.5, 28.9, 189.9).
    /// </summary>
    public void MoveNPC_wood()
    {
        if (GameTalk.GetFlag(1358) == true && GameTalk.GetFlag(1455) == false && GameTalk.GetFlag(4112) == false)
        {
            GameTalk.FlagON(4112);
            //显示
            GameTalk.HideRole(1905,false);
            GameTalk.SetNoCollider(1905, false);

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
            // This final stage fails no quest.
            GameTalk.FlagON(4697);
            //显示
            GameTalk.HideRole(1905, false);
            GameTalk.SetNoCollider(1905, false);

            //通往28001號地圖
            GameTalk.ChangeRoleMap(1905, 28001, 0f, 1f, 0f, 0f);
        }
    }

    /// <summary>
    /// Moves roles 1906 and 1907 together, at most once per stage. The first two branches need the
    /// stage flag plus 6320 or 6322 on, while the third needs only 1951. Their positions differ by
    /// about one unit and their headings differ widely, e.g. 274.2 and 105.7 on map 8001.
    /// </summary>
    public void MoveNPC_friend()
    {
        //等於小花妲
        if (GameTalk.GetFlag(1455) == true && GameTalk.GetFlag(1656) == false
            && GameTalk.GetFlag(6320) == true && GameTalk.GetFlag(4962) == false)
        {
            GameTalk.FlagON(4962);
            //通往8001號地圖
            GameTalk.ChangeRoleMap(1906, 8001, 230.1f, 13.6f, 87.4f, 274.2f);
            GameTalk.ChangeRoleMap(1907, 8001, 229f, 13.5f, 87.5f, 105.7f);
        }
        else if (GameTalk.GetFlag(1656) == true && GameTalk.GetFlag(1852) == false
            && GameTalk.GetFlag(6322) == true && GameTalk.GetFlag(4965) == false)
        {
            GameTalk.FlagON(4965);
            //通往11001號地圖
            GameTalk.ChangeRoleMap(1906, 11001, 68.5f, 3.8f, 58.5f, 287.3f);
            GameTalk.ChangeRoleMap(1907, 11001, 67.3f, 3.9f, 58.8f, 103.5f);
        }
        else if (GameTalk.GetFlag(1951) == true && GameTalk.GetFlag(4966) == false)
        {
            // Both go to (0, 0, 0), whereas role 1905's move to 28001 uses (0, 1, 0).
            GameTalk.FlagON(4966);
            //通往28001號地圖
            GameTalk.ChangeRoleMap(1906, 28001, 0f, 0f, 0f, 0f);
            GameTalk.ChangeRoleMap(1907, 28001, 0f, 0f, 0f, 0f);
        }
    }


    #endregion   
    #endregion

}
