/*
 * Runs one character's dialogue as a coroutine: it opens the talk with StartTalk(true), plays the
 * lines for the first matching story-progress window, then closes with StartTalk(false). Each
 * window is a pair of flags, an earlier one set and a later one still clear, so at most one branch
 * runs per call.
 */
using UnityEngine;
using System.Collections;

public class Talk904 : MonoBehaviour {

	public IEnumerator DoTalk () {
		GameTalk.StartTalk(  true ) ;
		if( GameTalk.GetFlag( 1351 )==true&&GameTalk.GetFlag( 1401 )==false ) {
			if( GameTalk.GetFlag( 18516 )==true ) {
				yield return StartCoroutine( GameTalk.WaitTalkMsg( 904 , "不知道是誰教歡兒拿果子，現在我跟他比賽都輸了，沒有果子吃好餓喔……" ) );
			}else{
				yield return StartCoroutine( GameTalk.WaitTalkMsg( 904 , "歡兒那傢伙好笨！每次拿果子比賽都輸給我～" ) );
			}
		}else if( GameTalk.GetFlag( 1401 )==true&&GameTalk.GetFlag( 1501 )==false ){
			// Here the variant is chosen by flag 5100, not by 18516 as in the previous window.
			if( GameTalk.GetFlag( 5100 )==true ) {
				yield return StartCoroutine( GameTalk.WaitTalkMsg( 904 , "不知道是誰教了歡兒拿果子，現在我跟他比賽都輸了，沒有果子吃好餓喔……" ) );
			}else{
				yield return StartCoroutine( GameTalk.WaitTalkMsg( 904 , "吃果子吃得好飽喔～" ) );
			}
		}else if( GameTalk.GetFlag( 1501 )==true&&GameTalk.GetFlag( 1601 )==false ) {
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 904 , "大哥哥，你可以帶我跟歡兒出去玩嗎？" ) );
			yield return StartCoroutine( GameTalk.WaitTalkMsg( -1 , "為什麼這麼問？" ) );
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 904 , "大人都說現在外頭很危險，所以不讓我們出去玩，但我想，只要有大哥哥陪著我們，應該就可以了！" ) );
			yield return StartCoroutine( GameTalk.WaitTalkMsg( -1 , "大哥哥現在身上有要事要辦，等你們長大點我再帶你們出去玩好嗎？" ) );
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 904 , "等我長大我就可以自己帶歡兒出去了啊！" ) );
		}else if( GameTalk.GetFlag( 1601 )==true&&GameTalk.GetFlag( 1651 )==false ) {
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 904 , "那紅色羽毛真漂亮，如果有一根，就可以跟歡兒炫耀了！" ) );
		}else if( GameTalk.GetFlag( 1651 )==true&&GameTalk.GetFlag( 1953 )==false ) {
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 904 , "聽說那紅色羽毛是我們商人的守護神靈，希望祂可以守護我跟歡兒。" ) );
		}else if( GameTalk.GetFlag( 1953 )==true&&GameTalk.GetFlag( 2001 )==false ) {
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 904 , "大人都不肯告訴我戰爭是什麼。" ) );
		}else if( GameTalk.GetFlag( 2001 )==true ) {
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 904 , "大哥哥你身上有糖嗎？我想要給歡兒。" ) );
		}
		// Every path reaches this line, even when no window matched (for example before 1351 is
		// set). The talk opened at the top is therefore always closed, though nothing was said.
		GameTalk.StartTalk( false ) ;
		yield return null ;
	}

	//トーク範囲
	public IEnumerator DoRangeTalk () {
		// Range talk has no content here; it only waits one frame.
		yield return null;
	}

}
