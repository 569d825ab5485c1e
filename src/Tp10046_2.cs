/*
 * Performs an unconditional map change to a fixed point on map 1000, after waiting for a
 * one-second fade.
 */
using UnityEngine;
using System.Collections;

public class Tp10046_2 : MonoBehaviour
{
    public void OnTalk() //開啟時呼叫
    {
        StartCoroutine(DoTalk());
    }

    public IEnumerator DoTalk()//Talk劇情
    {
        GameTalk.StartTalk(true);//開啟對話  
        yield return StartCoroutine(GameTalk.WaitFadeTime(1.0f));//等待螢幕特效1秒
        GameTalk.ChangeMap(1000, 545.5f, 18.8f, 608f, 276f);//切換地圖
        GameTalk.StartTalk(false);//關閉對話  
        yield return null;
    }

}
