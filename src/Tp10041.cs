/*
 * Switches to map 10001 while flag 1551 is on, after a one-second fade and two NPC updates. In
 * MoveNPC_1 the checks are independent, so several can apply in one call. MoveNPC_bird is an
 * else-if chain in which only the first match runs. Both methods switch on a guard flag as they
 * act, so each change is made once.
 */
using UnityEngine;
using System.Collections;

public class Tp10041 : MonoBehaviour
{
    public void OnTalk() //開啟時呼叫
    {

        if (GameTalk.GetFlag(1551))
        {

            StartCoroutine(DoTalk());
        }
        else
        {

        }
    }

    public IEnumerator DoTalk()//Talk劇情
    {
        GameTalk.StartTalk(true);//開啟對話  
        yield return StartCoroutine(GameTalk.WaitFadeTime(1.0f));//等待螢幕特效1秒

        MoveNPC_1();
        MoveNPC_bird();

        GameTalk.ChangeMap(10001, -6.7f, -26.5f, -228f, 25f);//切換地圖
        GameTalk.StartTalk(false);//關閉對話  
        yield return null;
    }

    public void MoveNPC_1()//Npc移動
    {
        // Role 1309 goes to map 28001 once 1654 is on, with guard 4612.
        if (GameTalk.GetFlag(1654) && !GameTalk.GetFlag(4612))
        {
            GameTalk.FlagON(4612);
            GameTalk.ChangeRoleMap(1309, 28001, 0f, 1f, 0f, 0f);

        }
        // This needs 2051 and 5600. It unhides role 1318 and turns off its no-collider setting,
        // under guard 4616.
        if (GameTalk.GetFlag(2051) && GameTalk.GetFlag(5600) && !GameTalk.GetFlag(4616))
        {
            if (!GameTalk.GetFlag(4616))
            {
                GameTalk.FlagON(4616);
            }
            GameTalk.HideRole(1318, false);
            GameTalk.SetNoCollider(1318, false);

        }
        // This is also keyed on 2051 but has its own guard 4615, so it runs regardless of the 1318
        // check. It unhides roles 1317, 1319 and 1320 and places four roles on map 10001.
        if (GameTalk.GetFlag(2051) && !GameTalk.GetFlag(4615))
        {

            if (!GameTalk.GetFlag(4615))
            {
                GameTalk.FlagON(4615);
            }
            GameTalk.HideRole(1317, false);
            GameTalk.SetNoCollider(1317, false);
            GameTalk.ChangeRoleMap(1253, 10001, -12.66f, -20.69f, -207.97f, 15.83f);
            GameTalk.ChangeRoleMap(1254, 10001, 26.53f, -23.13f, -156.08f, 309.9f);
            GameTalk.ChangeRoleMap(1255, 10001, 25.01f, -23.16f, -156.08f, 54.04f);
            GameTalk.ChangeRoleMap(1267, 10001, 8.63f, -23.31f, -127.44f, 0f);
            GameTalk.HideRole(1319, false);
            GameTalk.SetNoCollider(1319, false);
            GameTalk.HideRole(1320, false);
            GameTalk.SetNoCollider(1320, false);
        }
    }
    public void MoveNPC_bird()//Npc移動
    {
        // Order matters. Example: with 1601 on and 4989 off, only role 1912 is placed, and the
        // later branches wait for a call after 4989 is on.
        if (GameTalk.GetFlag(1601) && !GameTalk.GetFlag(4989))
        {
            GameTalk.FlagON(4989);
            GameTalk.ChangeRoleMap(1912, 2001, 8.7f, -2.657f, 19.3f, 131.5f);
        }
        else if (GameTalk.GetFlag(4903) && !GameTalk.GetFlag(4904))
        {
            // This branch only switches 4904 on and moves no role.
            GameTalk.FlagON(4904);
        }
        else if (GameTalk.GetFlag(1802) && GameTalk.GetFlag(6360) && !GameTalk.GetFlag(4992))
        {
            GameTalk.FlagON(4992);
            GameTalk.ChangeRoleMap(1912, 2001, 10.4f, -2.668f, 18.2f, 0f);
            GameTalk.ChangeRoleMap(1913, 2001, 9.8f, -2.623f, 20.2f, 175f);
            GameTalk.ChangeRoleMap(1914, 2001, 8.7f, -2.657f, 19.3f, 90f);
        }
        else if (GameTalk.GetFlag(6362) && !GameTalk.GetFlag(4996))
        {
            GameTalk.FlagON(4996);
            GameTalk.ChangeRoleMap(1912, 28001, 0.0f, 0.0f, 0.0f, 0.0f);         //robert 隱藏
            GameTalk.ChangeRoleMap(1913, 9001, -7.2f, 0.078f, -126.8f, 160f);    //wilbur to 翡翠森林
        }
        else if (GameTalk.GetFlag(4997) && !GameTalk.GetFlag(4998))
        {
            GameTalk.FlagON(4998);
            GameTalk.ChangeRoleMap(1914, 2001, 8.7f, -2.657f, 19.3f, 90f);     //vocking to 雀宫
        }
        //綠蔭蹤跡
        else if (GameTalk.HasQuest(4022) && !GameTalk.GetFlag(4932))
        {
            // Unlike the branches above, this one is chosen by holding quest 4022 rather than by a
            // story flag.
            GameTalk.FlagON(4932);
            GameTalk.ChangeRoleMap(1912, 10001, 1.9f, -48.243f, -35.4f, 0.0f); //robert to 翡翠低地
            GameTalk.HideRole(1914, false);
            GameTalk.SetNoCollider(1914, false);
            GameTalk.ChangeRoleMap(1914, 10001, 3.1f, -48.466f, -33.8f, -77.4f);//vocking to 翡翠低地
        }
    }
}
