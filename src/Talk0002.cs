/*
 * A click talk that checks two quests in order. Holding quest 100 sets flag 500; otherwise holding
 * quest 101 sets flag 501. Either case shows message (100, 9), and having neither quest shows
 * message (100, 2). Each message waits for any key before the talk ends.
 */
using UnityEngine;
using System.Collections;

public class Talk0002 : MonoBehaviour 
{
	public Talk0002()
	{
		
	}
	
	//點選人物對話
	public IEnumerator DoTalk()
	{
        //開始對話
        GameTalk.StartTalk(true);
		
		bool bFlag = false;
		//是否有作下一個任務
		if(GameTalk.HasQuest(100))
		{
			bFlag = true;
			GameTalk.FlagON(500);
	       //訊息對話1
	        GameTalk.TalkMsg(100, 9);
	        //等待任意鍵結束
			yield return StartCoroutine( GameTalk.WaitAnyKey() );
		}
		else if(GameTalk.HasQuest(101))
		{
			bFlag = true;
			GameTalk.FlagON(501);
	       //訊息對話1
	        GameTalk.TalkMsg(100, 9);
	        //等待任意鍵結束
			yield return StartCoroutine( GameTalk.WaitAnyKey() );
		}
		
		if(bFlag == false)
		{
	       	//訊息對話1
		    GameTalk.TalkMsg(100, 2);
		    //等待任意鍵結束
			yield return StartCoroutine( GameTalk.WaitAnyKey() );
		}
        //結束對話
        GameTalk.StartTalk(false);
		yield return null;
	}
	
	public IEnumerator DoRangeTalk()
	{
		yield return null;
	}
}
