/*
 * A click-triggered talk that fades in and hides the player while story 101 plays. It then shows
 * the player again, ends the talk and fades out. The range-talk entry only yields once.
 */
using UnityEngine;
using System.Collections;

public class Talk0001 : MonoBehaviour 
{
	public Talk0001()
	{
		
	}
	
	//點選人物對話
	public IEnumerator DoTalk()
	{
        //開始對話
        GameTalk.StartTalk(true);
		//等待淡入的時間
		yield return StartCoroutine( GameTalk.WaitFadeTime(1, 1) );
		//隱藏Player
		GameTalk.HidePlayer(true);
		//播放某故事
		GameTalk.PlayStory(101, "Story_1");
		//等待故事結束
		yield return StartCoroutine( GameTalk.IsPlayStoryEnd() );  
		//顯示Player
		GameTalk.HidePlayer(false);
        //結束對話
        GameTalk.StartTalk(false);
		//等待淡出的時間
		yield return StartCoroutine( GameTalk.WaitFadeTime(0, 1) );		  
		yield return null;
	}
	
	public IEnumerator DoRangeTalk()
	{
		yield return null;
	}
}
