/*
 * Fades for one second, then moves the player to a fixed point on map 1000, with no conditions.
 */
using UnityEngine;
using System.Collections;

public class Tp10044 : MonoBehaviour
{
    public void OnTalk() //開啟時呼叫
    {
        StartCoroutine(DoTalk());
    }

    public IEnumerator DoTalk()//Talk劇情
    {
        GameTalk.StartTalk(true);//開啟對話  
        yield return StartCoroutine(GameTalk.WaitFadeTime(1.0f));//等待螢幕特效1秒
        GameTalk.ChangeMap(1000, 574f, 18.7f, 607f, 267f);//切換地圖
        GameTalk.StartTalk(false);//關閉對話  
        yield return null;
    }
}
