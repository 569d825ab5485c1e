/*
 * A click talk that, when quest 102 is held, sets flag 502 and shows message (106, 9). Otherwise
 * it shows (106, 1). It waits for a key before ending the talk.
 */
using UnityEngine;
using System.Collections;

public class Talk0003 : MonoBehaviour 
{
	public Talk0003()
	{
		
	}
	
	//點選人物對話
	public IEnumerator DoTalk()
	{
		//開始對話
		GameTalk.StartTalk(true);
		
		if(GameTalk.HasQuest(102))
		{
			GameTalk.FlagON(502);
	       //訊息對話1
	        GameTalk.TalkMsg(106, 9);
	        //等待任意鍵結束
			yield return StartCoroutine( GameTalk.WaitAnyKey() );
		}
		else
		{
	       //訊息對話1
	        GameTalk.TalkMsg(106, 1);
	        //等待任意鍵結束
			yield return StartCoroutine( GameTalk.WaitAnyKey() );
		}
		
		//結束對話
		GameTalk.StartTalk(false);
		yield return null;
	}
	
}
