/*
 * Runs a map change to 11001 while flag 1701 is on. It uses the same fade, mover and map-change
 * sequence keyed on 1656 elsewhere, with a different arrival point. DoTalk opens the dialog, waits
 * for the fade, then calls five movers in order before ChangeMap and closing the dialog. Each
 * mover places roles only in a branch whose guard flag is still off, and switches that guard on as
 * it acts. All progress lives in GameTalk flags.
 */
using UnityEngine;
using System.Collections;

public class Tp10037 : MonoBehaviour
{
    public void OnTalk() //開啟時呼叫
    {

        // If 1701 is off, OnTalk returns without opening a dialog.
        if (GameTalk.GetFlag(1701)) //檢查劇情旗標
        {

            StartCoroutine(DoTalk());//執行Talk劇情
        }
        else //反之條件
        {

        }
    }

    public IEnumerator DoTalk()//Talk劇情
    {
        GameTalk.StartTalk(true);//開啟對話  
        // The coroutine is suspended here until the fade coroutine finishes, and only then are any
        // flags changed.
        yield return StartCoroutine(GameTalk.WaitFadeTime(1.0f));//等待螢幕特效1秒
        //角色移動地圖片
        MoveNPC_wood();
        MoveNPC_friend();
        MoveNPC_lami();
        MoveNPC_cheat();
        MoveNpc_1();
        // The flags set by the movers above are already on when this map change starts.
        GameTalk.ChangeMap(11001, 28f, 1.3f, 67f, 40f);//切換地圖
        GameTalk.StartTalk(false);//關閉對話  
        yield return null;
    }
    /// <summary>
    /// This is an if/else-if chain, so the second branch is not tested in the same call after the
    /// first branch matches. It can match on a later call once 4691 is on.
    /// </summary>
    public void MoveNpc_1()//Npc移動
    {
        GameTalk.StartTalk(true);
        // 回春堂
        if (GameTalk.GetFlag(1851) && GameTalk.GetFlag(5900) && !GameTalk.GetFlag(4691))
        {
            GameTalk.FlagON(4691);//剩餘劇情旗標開啟   
            GameTalk.ChangeRoleMap(1559, 11001, 83.3f, 3.0f, 50.1f, 0.0f);//角色切換地圖 
            GameTalk.HideRole(1560, false);
            GameTalk.SetNoCollider(1560, false);
        }
        else
        // 順天堂
        if (GameTalk.GetFlag(1951) && GameTalk.GetFlag(5905) && !GameTalk.GetFlag(4692))
        {
            GameTalk.FlagON(4692);//剩餘劇情旗標開啟 
            GameTalk.ChangeRoleMap(1559, 12001, -70.8f, 0.9f, 41.3f, 92.3f);//角色切換地圖 
        }
    }

    public void MoveNPC_friend()
    {
        // Example: with 1455 on, 1656 off, 6320 on and 4962 off, roles 1906 and 1907 go to map
        // 8001. With 1656 also on, this test fails and the 6322 branch is considered.
        if ((GameTalk.GetFlag(1455) && !GameTalk.GetFlag(1656)) && (GameTalk.GetFlag(6320) && !GameTalk.GetFlag(4962)))
        {
            GameTalk.FlagON(4962);
            GameTalk.ChangeRoleMap(1906, 8001, 230.1f, 13.6f, 87.4f, 274.2f);//玩友左 
            GameTalk.ChangeRoleMap(1907, 8001, 229f, 13.5f, 87.5f, 105.7f);// 友右
        }
        else if (GameTalk.GetFlag(1656) && (!GameTalk.GetFlag(1852) && (GameTalk.GetFlag(6322) && !GameTalk.GetFlag(4965))))
        {
            GameTalk.FlagON(4965);
            GameTalk.ChangeRoleMap(1906, 11001, 68.5f, 3.8f, 58.5f, 287.3f);//玩友左 
            GameTalk.ChangeRoleMap(1907, 11001, 67.3f, 3.9f, 58.8f, 103.5f);// 友右
        }
        else
        {
            // This runs only when both earlier branches failed, and it needs 1951 on with guard
            // 4966 off.
            if (GameTalk.GetFlag(1951) && !GameTalk.GetFlag(4966))
            {
                GameTalk.FlagON(4966);
                GameTalk.ChangeRoleMap(1906, 28001, 0f, 0f, 0f, 0f);
                GameTalk.ChangeRoleMap(1907, 28001, 0f, 0f, 0f, 0f);
            }
        }
    }

    public void MoveNPC_lami()
    {
        // There is no stage condition, so role 2516 is placed on 11001 by whichever call first
        // finds 18101 off.
        if (!GameTalk.GetFlag(18101))
        {
            GameTalk.FlagON(18101);
            GameTalk.ChangeRoleMap(2516, 11001, 99.9f, 4f, 81f, 3.7f);
        }
    }

    /// <summary>
    /// Stage checks run in the order 1358, 1455, 1656, 1854, 1951, and each excludes the following
    /// stage, so one branch at most runs per call. Every branch unhides role 1905 and turns off its
    /// no-collider setting before moving it.
    /// </summary>
    public void MoveNPC_wood()
    {
        if ((GameTalk.GetFlag(1358) && !GameTalk.GetFlag(1455) && !GameTalk.GetFlag(4112)))
        {
            GameTalk.FlagON(4112);

            GameTalk.HideRole(1905, false);
            GameTalk.SetNoCollider(1905, false);

            // A quest is failed only when this stage's companion flag is off. Example: 6310 off
            // fails 4003, while 6310 on leaves quests untouched.
            if (!GameTalk.GetFlag(6310))
            {
                GameTalk.FailQuest(4003);
            }

            GameTalk.ChangeRoleMap(1905, 6001, 43.8f, 51.4f, -153.6f, 0f);
        }
        else if ((GameTalk.GetFlag(1455) && !GameTalk.GetFlag(1656) && !GameTalk.GetFlag(4959)))
        {
            GameTalk.FlagON(4959);

            GameTalk.HideRole(1905, false);
            GameTalk.SetNoCollider(1905, false);

            if (!GameTalk.GetFlag(6312))
            {
                GameTalk.FailQuest(4004);
            }

            GameTalk.ChangeRoleMap(1905, 8001, 283.5f, 28.9f, 189.9f, 0f);
        }
        else if ((GameTalk.GetFlag(1656) && !GameTalk.GetFlag(1852) && !GameTalk.GetFlag(18501)))
        {

            GameTalk.FlagON(18501);

            GameTalk.HideRole(1905, false);
            GameTalk.SetNoCollider(1905, false);

            if (!GameTalk.GetFlag(6314))
            {
                GameTalk.FailQuest(4005);
            }

            GameTalk.ChangeRoleMap(1905, 11001, 32.3f, 1.7f, 78f, 0f);
        }
        else if ((GameTalk.GetFlag(1854) && !GameTalk.GetFlag(1951) && !GameTalk.GetFlag(4696)))
        {
            GameTalk.FlagON(4696);

            GameTalk.HideRole(1905, false);
            GameTalk.SetNoCollider(1905, false);

            if (!GameTalk.GetFlag(6316))
            {
                GameTalk.FailQuest(4006);
            }

            GameTalk.ChangeRoleMap(1905, 16001, -370.8f, 7.7f, -784.8f, 0f);
        }
        else if ((GameTalk.GetFlag(1951) && !GameTalk.GetFlag(4697)))
        {
            // No quest is checked in this final stage.
            GameTalk.FlagON(4697);

            GameTalk.HideRole(1905, false);
            GameTalk.SetNoCollider(1905, false);

            GameTalk.ChangeRoleMap(1905, 28001, 0f, 1f, 0f, 0f);
        }
    }

    public void MoveNPC_cheat()
    {
        // Guard 4911 appears in every clause, so this branch runs at most once overall. It matches
        // whenever a reached stage is missing its paired flag.
        if ((GameTalk.GetFlag(1358) && !GameTalk.GetFlag(6330) && !GameTalk.GetFlag(4911)) ||
            (GameTalk.GetFlag(1554) && !GameTalk.GetFlag(6332) && !GameTalk.GetFlag(4911)) ||
            (GameTalk.GetFlag(1603) && !GameTalk.GetFlag(6334) && !GameTalk.GetFlag(4911)) ||
            (GameTalk.GetFlag(1656) && !GameTalk.GetFlag(6338) && !GameTalk.GetFlag(4911)))
        {

            GameTalk.FlagON(4911);
            GameTalk.ChangeRoleMap(1908, 28001, 0.0f, 1.0f, 0.0f, 0.0f);

            // The latest stage is checked first, so one quest fails. Example: with 1656 on and
            // 6338 off, 4016 fails even if earlier stage flags are also on.
            if (GameTalk.GetFlag(1656))
            {
                GameTalk.FailQuest(4016);
            }
            else if (GameTalk.GetFlag(1603))
            {
                GameTalk.FailQuest(4014);
            }
            else if (GameTalk.GetFlag(1554))
            {
                GameTalk.FailQuest(4013);
            }
            else if (GameTalk.GetFlag(1358))
            {
                GameTalk.FailQuest(4012);
            }
        }
        else if ((GameTalk.GetFlag(1358) && !GameTalk.GetFlag(1554) && GameTalk.GetFlag(6330) && !GameTalk.GetFlag(4857)))
        {
            // The stage branches need their paired flag on and the next stage off, and they are
            // tried only after the branch above has failed.
            GameTalk.FlagON(4857);
            GameTalk.ChangeRoleMap(1908, 6001, 43.9f, 91.2f, -31.8f, 210.9f);
        }
        else if ((GameTalk.GetFlag(1554) && !GameTalk.GetFlag(1603) && GameTalk.GetFlag(6332) && !GameTalk.GetFlag(4858)))
        {
            GameTalk.FlagON(4858);
            GameTalk.ChangeRoleMap(1908, 13001, 130.7f, 54.57f, 198.8f, 276.1f);
        }
        else if ((GameTalk.GetFlag(1603) && !GameTalk.GetFlag(1656) && GameTalk.GetFlag(6334) && !GameTalk.GetFlag(4859)))
        {
            GameTalk.FlagON(4859);
            GameTalk.ChangeRoleMap(1908, 3001, 59.4f, 48.3f, 164.3f, 301.5f);
        }
        else if ((GameTalk.GetFlag(1656) && GameTalk.GetFlag(6338) && !GameTalk.GetFlag(4860)))
        {
            GameTalk.FlagON(4860);
            GameTalk.ChangeRoleMap(1908, 11001, 39.6f, 8.2f, 86.7f, 206f);
            GameTalk.ChangeRoleMap(1909, 11001, 86.2f, 2.6f, 59f, 187.6f);
        }
    }
}
