/*
 * Controls exit to map 1000. While 1756 is on and 1758 is off, DoTalk stops the player and shows a
 * message instead of changing map. Otherwise it fades and moves the player to map 1000.
 */
using UnityEngine;
using System.Collections;

public class Tp10040 : MonoBehaviour
{
    public void OnTalk() //開啟時呼叫
    {
        StartCoroutine(DoTalk());
    }

    public IEnumerator DoTalk()//Talk劇情
    {
        GameTalk.StartTalk(true);//開啟對話  
        if (GameTalk.GetFlag(1756) && !GameTalk.GetFlag(1758))
        {
            yield return StartCoroutine(StopWalk());//停下腳步
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"#姬#亭還在等我們，先去看看她想做什麼吧。"));
        }
        else
        {
            yield return StartCoroutine(GameTalk.WaitFadeTime(1.0f));//等待螢幕特效1秒
            GameTalk.ChangeMap(1000,264f, 19.1f, 584f, 137f);//切換地圖
        }
        GameTalk.StartTalk(false);//關閉對話  
        yield return null;
    }

    public IEnumerator StopWalk()//移動
    {
        GameTalk.SetMoveRole(-1, 0, 0, -90, 1);//停下腳步 
        // StopWalk yields until the role -1 move reports done, so the message appears only after
        // that.
        yield return StartCoroutine(GameTalk.WaitMoveRole(-1));//等待移動
    }
}
