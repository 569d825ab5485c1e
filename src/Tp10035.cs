/*
 * Runs a map change to 11001, but only while flag 1656 is on. OnTalk starts the DoTalk coroutine.
 * DoTalk opens the dialog, waits for a one-second fade, runs five role movers in a fixed order,
 * then changes map and closes the dialog. Each mover reads GameTalk flags. In a matching branch it
 * first checks that a guard flag is off, then switches that flag on, so the placement is tied to
 * the first time that story state is met. The class keeps no fields; all shared state is in
 * GameTalk's flags.
 */
using UnityEngine;
using System.Collections;

public class Tp10035 : MonoBehaviour
{
    public void OnTalk() //開啟時呼叫
    {

        // Without flag 1656 the trigger does nothing: no dialog is opened and no coroutine starts.
        if (GameTalk.GetFlag(1656)) //檢查劇情旗標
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
        // The movers run only after this wait ends, so the flag changes and role moves happen
        // behind the fade.
        yield return StartCoroutine(GameTalk.WaitFadeTime(1.0f));//等待螢幕特效1秒
        //角色移動地圖片
        MoveNPC_wood();
        MoveNPC_friend();
        MoveNPC_lami();
        MoveNPC_cheat();
        MoveNpc_1();
        // All movers have already run at this point, so their guard flags are on before the map
        // switch happens.
        GameTalk.ChangeMap(11001, 86.5f, 2.6f, 20.5f, 55f);//切換地圖
        GameTalk.StartTalk(false);//關閉對話  
        yield return null;
    }
    /// <summary>
    /// The two branches exclude each other in a single call. With 1851, 5900, 1951 and 5905 all on
    /// and neither guard set, only the first branch runs. The second branch can run on a later
    /// trigger, once 4691 is on.
    /// </summary>
    public void MoveNpc_1()//Npc移動
    {
        GameTalk.StartTalk(true);
        // 回春堂
        if (GameTalk.GetFlag(1851) && GameTalk.GetFlag(5900) && !GameTalk.GetFlag(4691))
        {
            GameTalk.FlagON(4691);//剩餘劇情旗標開啟   
            GameTalk.ChangeRoleMap(1559, 11001, 83.3f, 3.0f, 50.1f, 0.0f);//角色切換地圖 
            // Role 1560 is unhidden and has SetNoCollider turned off in the same step that moves
            // role 1559.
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
        // The first branch needs 1455 without 1656, plus 6320. The second needs 1656 without 1852,
        // plus 6322. Example: with 1455 and 1656 both on, the first test fails, so with 6322 on
        // and 1852 off the pair is placed on map 11001 instead.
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
            // This is reached only when neither earlier branch matched. With 1951 on and 4966 off,
            // roles 1906 and 1907 both go to map 28001 with all four floats at zero.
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
        // There is no story condition here. The first call places role 2516 on map 11001, and the
        // call is skipped once 18101 is on.
        if (!GameTalk.GetFlag(18101))
        {
            GameTalk.FlagON(18101);
            GameTalk.ChangeRoleMap(2516, 11001, 99.9f, 4f, 81f, 3.7f);
        }
    }

    /// <summary>
    /// The branches follow stage flags 1358, 1455, 1656, 1854 and 1951, and each excludes the next
    /// stage. Only the first match runs per call. Each branch unhides role 1905, turns off its
    /// no-collider setting and moves it. The first four branches also fail a quest when that
    /// stage's companion flag is off.
    /// </summary>
    public void MoveNPC_wood()
    {
        if ((GameTalk.GetFlag(1358) && !GameTalk.GetFlag(1455) && !GameTalk.GetFlag(4112)))
        {
            GameTalk.FlagON(4112);

            GameTalk.HideRole(1905, false);
            GameTalk.SetNoCollider(1905, false);

            // Example: at stage 1358 with 6310 off, quest 4003 is failed. With 6310 on, no quest
            // changes, but the move still happens.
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
            // The last stage has no quest check. Its only effects are the guard flag, unhiding the
            // role and the move.
            GameTalk.FlagON(4697);

            GameTalk.HideRole(1905, false);
            GameTalk.SetNoCollider(1905, false);

            GameTalk.ChangeRoleMap(1905, 28001, 0f, 1f, 0f, 0f);
        }
    }

    public void MoveNPC_cheat()
    {
        // All four clauses share guard 4911, so this branch fires at most once across every stage.
        // It matches when any reached stage lacks its paired flag (6330, 6332, 6334 or 6338).
        if ((GameTalk.GetFlag(1358) && !GameTalk.GetFlag(6330) && !GameTalk.GetFlag(4911)) ||
            (GameTalk.GetFlag(1554) && !GameTalk.GetFlag(6332) && !GameTalk.GetFlag(4911)) ||
            (GameTalk.GetFlag(1603) && !GameTalk.GetFlag(6334) && !GameTalk.GetFlag(4911)) ||
            (GameTalk.GetFlag(1656) && !GameTalk.GetFlag(6338) && !GameTalk.GetFlag(4911)))
        {

            GameTalk.FlagON(4911);
            GameTalk.ChangeRoleMap(1908, 28001, 0.0f, 1.0f, 0.0f, 0.0f);

            // The stages are tested from the latest down, so exactly one quest fails. Example:
            // with 1358, 1554 and 1603 on and 1656 off, quest 4014 fails, not 4013 or 4012.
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
            // The stage branches are tried only when the first branch did not match. Each needs
            // its stage flag, the next stage flag off, and its paired 63xx flag on.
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
            // Only this last stage also places role 1909, on the same map as 1908.
            GameTalk.ChangeRoleMap(1909, 11001, 86.2f, 2.6f, 59f, 187.6f);
        }
    }
}
