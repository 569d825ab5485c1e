/*
 * Runs an NPC conversation that leads into a help menu. DoTalk opens the talk, plays one of three
 * scripted exchanges picked at random, and then hands off to NextPage1. NextPage1 shows a
 * nine-entry menu, launches the matching user guide or a goodbye line, and is the only place the
 * talk is closed, so DoTalk depends on it for cleanup.
 */
using UnityEngine;
using System.Collections;

public class Talk2308 : MonoBehaviour
{
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		// Only values 0, 1 and 2 have exchanges; any other value skips straight to the menu.
		int a = GameTalk.Rand(0,3);
		if ( a == 0 )
		{
			yield return StartCoroutine( GameTalk.WaitTalkMsg( -1, "那個……"));
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 2308, "原來是#鳳小公子，找奴家有什麼事嗎？"));
			yield return StartCoroutine( GameTalk.WaitTalkMsg( -1, "我聽說這裡可以解答一些問題。"));
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 2308, "呵呵～沒有錯喔！若是有什麼不懂的地方，奴家都會幫你解答的。"));
		}
		else if ( a == 1 )
		{
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 2308, "有什麼問題就大方地說出來吧？"));
			yield return StartCoroutine( GameTalk.WaitTalkMsg( -1, "我想想……"));
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 2308, "呵～#鳳小公子儘管說，不要客氣。"));
		}
		else if ( a == 2 )
		{
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 2308, "這地方真是好熱啊～奴家好像都快融化了似的。"));
			yield return StartCoroutine( GameTalk.WaitTalkMsg( -1, "妳為什麼要稱自己是奴家？"));
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 2308, "因為隔壁棚的雪女也是這樣說的啊～"));
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 2308, "不然……#鳳小公子您要人家如何自稱，人家就如何自稱，這樣可好？"));
			yield return StartCoroutine( GameTalk.WaitTalkMsg( -1, "我……不……本公子才不在意妳要自稱什麼！"));
			yield return StartCoroutine( GameTalk.WaitTalkMsg( -1, "（奇怪我幹嘛臉紅？）"));
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 2308, "公子您真可愛～不說這個了，找奴家有什麼事嗎？"));
		}
		// This call is awaited rather than followed by its own close, because NextPage1 ends the
		// talk itself.
		yield return StartCoroutine( NextPage1() );

	}

	/// <summary>
	/// Each entry id from 1 to 9 maps to one branch. Entries 1 to 8 close the message box and then
	/// await a guide id; for example, entry 4 runs guide 1001 and entry 5 runs guide 301.
	/// </summary>
	public IEnumerator NextPage1()
	{
		GameTalk.SetTalkSelectText(1, "天賦");
		GameTalk.SetTalkSelectText(2, "奧義");
		GameTalk.SetTalkSelectText(3, "七輪");
		GameTalk.SetTalkSelectText(4, "戰鬥");
		GameTalk.SetTalkSelectText(5, "壺界");
		GameTalk.SetTalkSelectText(6, "解鎖");
		GameTalk.SetTalkSelectText(7, "記憶拼圖");
		GameTalk.SetTalkSelectText(8, "旅途記載");
		GameTalk.SetTalkSelectText(9, "下次再說");
		yield return StartCoroutine( GameTalk.ShowTalkSelectMenu("想知道哪方面的知識呢") );

		int select = GameTalk.GetTalkSelectID();
		if ( select == 1 )
		{
			// The message box is closed before the guide starts, and the same order is kept in
			// every guide branch.
			GameTalk.CloseTalkMsg();
			yield return StartCoroutine( GameTalk.StartUserGuide(1101) );
		}
		if ( select == 2 )
		{
			GameTalk.CloseTalkMsg();
			yield return StartCoroutine( GameTalk.StartUserGuide(1201) );
		}
		if ( select == 3 )
		{
			GameTalk.CloseTalkMsg();
			yield return StartCoroutine( GameTalk.StartUserGuide(1301) );
		}
        if (select == 4)
		{
			GameTalk.CloseTalkMsg();
            yield return StartCoroutine(GameTalk.StartUserGuide(1001));
		}
		if ( select == 5 )
		{
			GameTalk.CloseTalkMsg();
			yield return StartCoroutine( GameTalk.StartUserGuide(301) );
		}
		if ( select == 6 )
		{
			GameTalk.CloseTalkMsg();
			yield return StartCoroutine( GameTalk.StartUserGuide(211) );
		}
		if ( select == 7 )
		{
			GameTalk.CloseTalkMsg();
			yield return StartCoroutine( GameTalk.StartUserGuide(221) );
		}
		if ( select == 8 )
		{
			GameTalk.CloseTalkMsg();
			yield return StartCoroutine( GameTalk.StartUserGuide(141) );
		}
		// Unlike the guide entries, this entry shows its goodbye line first and closes the message
		// box afterwards.
		if ( select == 9 )
		{
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 2308, "奴家一個人在這裡很是無趣的，下回多陪奴家聊聊天吧！"));
			GameTalk.CloseTalkMsg();
		}

		// Reached after any entry, including an unlisted id, so the talk is ended on every path.
		GameTalk.StartTalk(false);
		yield return null;		
	}

	
	public IEnumerator DoRangeTalk()
	{
		
		
		
		yield return null;		
	}
}
