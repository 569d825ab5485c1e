/*
 * Moves the player to map 19001 while flag 1953 is on, after a one-second fade and role cleanup.
 * MoveNpc has three independent checks, and each sends its roles to map 28001 once under its own
 * guard flag.
 */
using UnityEngine;
using System.Collections;

public class Tp10043 : MonoBehaviour
{
    public void OnTalk() //開啟時呼叫
    {

        if (GameTalk.GetFlag(1953)) //檢查劇情旗標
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


        MoveNpc();

        GameTalk.ChangeMap(19001, 18f, 44f, 10.5f, 90.0f);//切換地圖


        GameTalk.StartTalk(false);//關閉對話  
        yield return null;
    }
    public void MoveNpc()//Npc移動
    {
        // Role 1712 moves only while 4820 is off. Role 1716 below needs just 2001, so with 4820 on
        // only role 1716 is moved.
        if ((GameTalk.GetFlag(2001) && !GameTalk.GetFlag(4820)) && !GameTalk.GetFlag(4827))
        {
            GameTalk.FlagON(4827);
            GameTalk.ChangeRoleMap(1712, 28001, 0f, 1f, 0f, 0f);

        }
        if (GameTalk.GetFlag(2001) && !GameTalk.GetFlag(4828))
        {
            GameTalk.FlagON(4828);
            GameTalk.ChangeRoleMap(1716, 28001, 0f, 1f, 0f, 0f);

        }
        // This check is independent of the two above, so all three can apply in the same call.
        if (GameTalk.GetFlag(2052) && !GameTalk.GetFlag(4836))
        {

            GameTalk.FlagON(4836);
            GameTalk.ChangeRoleMap(1702, 28001, 0f, 1f, 0f, 0f);
            GameTalk.ChangeRoleMap(1703, 28001, 0f, 1f, 0f, 0f);
            GameTalk.ChangeRoleMap(1705, 28001, 0f, 1f, 0f, 0f);
            GameTalk.ChangeRoleMap(1706, 28001, 0f, 1f, 0f, 0f);
            GameTalk.ChangeRoleMap(1709, 28001, 0f, 1f, 0f, 0f);
            GameTalk.ChangeRoleMap(1713, 28001, 0f, 1f, 0f, 0f);
        }
    }
}
