/*
 * Entry to map 21001, active only while flag 1953 is on. DoTalk plays at most one story per call.
 * ME33007 plays the first time and sets 1954. Otherwise ME34001 plays once 1961 is on and 2001 is
 * off. In both cases the player is hidden during playback and placed at the same point afterward.
 */
using UnityEngine;
using System.Collections;

public class Tp10045 : MonoBehaviour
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
        //新的文字劇情
        if (GameTalk.GetFlag(1953) && !GameTalk.GetFlag(1954))
        {

            // The flag is set before the story plays, so the 1953 branch is skipped on every later
            // call.
            GameTalk.FlagON(1954);//開啟劇情旗標 
            GameTalk.HidePlayer(true);
            GameTalk.PlayStory(21001, "ME33007");   //觀看ME33007


            yield return StartCoroutine(GameTalk.IsPlayStoryEnd());     //等待劇情播放結束

            GameTalk.HidePlayer(false);//顯示英雄
            GameTalk.ChangeRoleMap(-1, 21001, 153.4f, 4f, -8.3f, -89.5f);   //英雄流程移動
            yield return StartCoroutine(GameTalk.WaitFadeTime(0.0f));//等待螢幕特效



        }

        //入口2
        else if (GameTalk.GetFlag(1961) && !GameTalk.GetFlag(2001))
        {
            GameTalk.FlagON(2001);
            GameTalk.HidePlayer(true);
            GameTalk.PlayStory(21001, "ME34001");   //觀看ME34001


            yield return StartCoroutine(GameTalk.IsPlayStoryEnd());     //等待劇情播放結束

            GameTalk.HidePlayer(false);//顯示英雄
            GameTalk.ChangeRoleMap(-1, 21001, 153.4f, 4f, -8.3f, -89.5f);   //英雄流程移動
            yield return StartCoroutine(GameTalk.WaitFadeTime(0.0f));//等待螢幕特效
        }
        else
        {
            // When no story is due, this plain map change uses the same position as the story
            // branches.
            GameTalk.ChangeMap(21001, 153.4f, 4f, -8.3f, -89.5f);//切換地圖

        }



        GameTalk.StartTalk(false);//關閉對話  
        yield return null;
    }
}
