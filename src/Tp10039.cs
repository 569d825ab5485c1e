/*
 * Handles entry to map 12001 while flag 1703 is on and 1951 is off. On the first pass, with 1751
 * off, DoTalk hides the player, marks mission 9059 finished and plays story ME29001. It then waits
 * for the story to end, places the hero on 12001 and shows mission hint 9060. Later passes, with
 * 1751 on, run two NPC movers and then change map. All progress is held in GameTalk flags.
 */
using UnityEngine;
using System.Collections;

public class Tp10039 : MonoBehaviour
{
    public void OnTalk() //開啟時呼叫
    {

        if (GameTalk.GetFlag(1703) && !GameTalk.GetFlag(1951)) //檢查劇情旗標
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
        yield return StartCoroutine(GameTalk.WaitFadeTime(1.0f));//等待螢幕特效1秒

        // Flag 1751 is switched on before the story starts. That same flag sends later passes to
        // the else branch.
        if (GameTalk.GetFlag(1703) && !GameTalk.GetFlag(1751))
        {
            GameTalk.HidePlayer(true);//隱藏英雄

            GameTalk.FlagON(1751);//開啟劇情旗標 
            GameTalk.FinishMission(9059);          //完成9059
            GameTalk.PlayStory(12001, "ME29001");           //觀看ME29001     


            // The coroutine does not resume until the story coroutine ends, so the hero stays
            // hidden for the whole story.
            yield return StartCoroutine(GameTalk.IsPlayStoryEnd());         //等待劇情播放結束

            GameTalk.HidePlayer(false);//開啟英雄
            GameTalk.ChangeRoleMap(-1, 12001, 0.0f, 0.0f, -90.0f, 0.0f);       //英雄流程移動
            yield return StartCoroutine(GameTalk.WaitFadeTime(0.0f));//等待螢幕特效

            GameTalk.ShowMissionMsg(9060);          //跳出任務提示  

            GameTalk.StartTalk(false);//關閉對話 
            yield return null;
        }
        else if (!GameTalk.GetFlag(1951))
        {
            // This is reached with 1751 already on, and the map change happens only inside this
            // test.
            if (GameTalk.GetFlag(1751) && !GameTalk.GetFlag(1951))
            {
                MoveNpc();
                MoveNpc_1();
                GameTalk.ChangeMap(12001, 0.0f, 0.0f, -90.0f, 0.0f);//切換地圖

            }

        }
        GameTalk.StartTalk(false);//關閉對話  
        yield return null;
    }

    public void MoveNpc()//Npc移動
    {
        GameTalk.StartTalk(true);

        // When 1801 is on, seven roles go to map 28001 and roles 1526, 1527 and 1530 are placed at
        // set points on map 12001. All of this happens once, under guard 4683.
        if (GameTalk.GetFlag(1801) && !GameTalk.GetFlag(4683))
        {

            GameTalk.FlagON(4683);//剩餘劇情旗標開啟

            GameTalk.ChangeRoleMap(1528, 28001, 0f, 1f, 0f, 0f);

            GameTalk.ChangeRoleMap(1525, 28001, 0f, 1f, 0f, 0f);

            GameTalk.ChangeRoleMap(1524, 28001, 0f, 1f, 0f, 0f);

            GameTalk.ChangeRoleMap(1541, 28001, 0f, 1f, 0f, 0f);

            GameTalk.ChangeRoleMap(1542, 28001, 0f, 1f, 0f, 0f);

            GameTalk.ChangeRoleMap(1543, 28001, 0f, 1f, 0f, 0f);

            GameTalk.ChangeRoleMap(1544, 28001, 0f, 1f, 0f, 0f);

            GameTalk.ChangeRoleMap(1526, 12001, -19.23f, 0.345f, -31.29f, 0f);

            GameTalk.ChangeRoleMap(1527, 12001, -18.7f, 0.356f, -28.73f, 181.1f);

            GameTalk.ChangeRoleMap(1530, 12001, -10.56f, 0.357f, -30.44f, 271.8f);
        }
    }

    public void MoveNpc_1()//Npc移動
    {
        GameTalk.StartTalk(true);
        // Here the first branch is keyed on 1808 and the second on 1852. As an else-if chain, only
        // the first match runs in a call.
        if (GameTalk.GetFlag(1808) && GameTalk.GetFlag(5900) && !GameTalk.GetFlag(4691))
        {
            GameTalk.FlagON(4691);//剩餘劇情旗標開啟   
            GameTalk.ChangeRoleMap(1559, 11001, 83.3f, 3.0f, 50.1f, 0.0f);//角色切換地圖 
            GameTalk.HideRole(1560, false);
            GameTalk.SetNoCollider(1560, false);
        }
        else
        if (GameTalk.GetFlag(1852) && GameTalk.GetFlag(5905) && !GameTalk.GetFlag(4692))
        {
            GameTalk.FlagON(4692);//剩餘劇情旗標開啟 
            GameTalk.ChangeRoleMap(1559, 12001, -70.8f, 0.9f, 41.3f, 92.3f);//角色切換地圖 
        }
    }

}
