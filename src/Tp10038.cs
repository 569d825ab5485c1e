/*
 * Always moves the player to map 1000 after a one-second fade. Once flag 5905 is on, it first
 * sends role 1559 to map 28001, one time only under guard 4693.
 */
using UnityEngine;
using System.Collections;

public class Tp10038 : MonoBehaviour
{
    public void OnTalk() //開啟時呼叫
    {
        StartCoroutine(DoTalk());
    }

    public IEnumerator DoTalk()//Talk劇情
    {
        GameTalk.StartTalk(true);//開啟對話  
        yield return StartCoroutine(GameTalk.WaitFadeTime(1.0f));//等待螢幕特效1秒
        MoveNpc();
        GameTalk.ChangeMap(1000, 392f, 19.1f, 622f, 270f);//切換地圖
        GameTalk.StartTalk(false);//關閉對話  
        yield return null;
    }

    public void MoveNpc()//Npc移動
    {
        GameTalk.StartTalk(true);
        if (GameTalk.GetFlag(5905) && !GameTalk.GetFlag(4693))
        {
            GameTalk.FlagON(4693);//剩餘劇情旗標開啟   
            GameTalk.ChangeRoleMap(1559, 28001, 0f, 1f, 0f, 0f);//角色切換地圖   
        }
    }
}
