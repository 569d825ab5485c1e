/*
 * Three coroutines script quest 4525 with no flags or level checks. GiveQuest offers the quest
 * and, on acceptance, adds it and moves the player with ChangeMap to map 1004 at fixed
 * coordinates. RunQuest offers the same trip again through a two-option choice. ReportQuest plays
 * the closing exchange and calls FinishQuest unconditionally, since nothing in this code checks
 * whether the errand has been done. Each coroutine waits on its lines in order between
 * StartTalk(true) and StartTalk(false).
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// 雨虹的疏離感
/// </summary>
public class Quest4525 : MonoBehaviour
{
	/// <summary>
	/// 領取任務
	/// </summary>
	public IEnumerator GiveQuest()
	{
		//開始對話
		GameTalk.StartTalk( true );
		//系統妖#yao-1說：唉，一提到雨虹，百般回憶就上心頭了。
		yield return StartCoroutine( GameTalk.WaitTalkMsg( 2525 , "唉，一提到雨虹，百般回憶就上心頭了。" ) );
		//系統妖#yao-1說：她那時說要跟我在一起，卻又連著五代避不見面……那讓我心裡真的很難受……
		yield return StartCoroutine( GameTalk.WaitTalkMsg( 2525 , "她那時說要跟我在一起，卻又連著五代避不見面……那讓我心裡真的很難受……" ) );
		//主角(-1)說：……你一定要向她問清楚，否则你會痛苦一輩子。
		yield return StartCoroutine( GameTalk.WaitTalkMsg( -1 , "……你一定要向她問清楚，否則你會痛苦一輩子。" ) );
		//系統妖#yao-1說：都拖五代了，現在問有用嗎？何況我想過不下千百遍，想問她把我當成甚麼，但別說我不敢問，就算我敢問，我去了她也躲著我……
		yield return StartCoroutine( GameTalk.WaitTalkMsg( 2525 , "都拖五代了，現在問有用嗎？何況我想過不下千百遍，想問她把我當成甚麼，但別說我不敢問，就算我敢問，我去了她也躲著我……" ) );
		//主角(-1)說：既然她躲著你，就由我去幫你問！
		yield return StartCoroutine( GameTalk.WaitTalkMsg( -1 , "既然她躲著你，就由我去幫你問！" ) );
		//系統妖#yao-1說：你幫我問？這樣好嗎……？不過你長得蠻帥的……可能……
		yield return StartCoroutine( GameTalk.WaitTalkMsg( 2525 , "你幫我問？這樣好嗎……？不過你長得蠻帥的……可能……" ) );
		//顯示接任務項目
		GameTalk.ShowQuestMenu( 4525 );
		//主角(-1)說：（這傢伙怎麼這麼猶豫不决……到底要不要幫他問啊？）
		yield return StartCoroutine( GameTalk.WaitTalkMsg( -1 , "（這傢伙怎麼這麼猶豫不決……到底要不要幫他問啊？）" ) );
		// On acceptance, ChangeMap is called while the talk is still open, before
		// StartTalk(false). On refusal nothing is recorded, so a later GiveQuest plays the whole
		// conversation again from the start.
		if( GameTalk.IsGetQuest() )
		{
			//接取任務
			GameTalk.AddQuest( 4525 );
			//主角(-1)說：她這樣對你說不過去！況且你為她都拖了五代了，讓她這樣一句話就算啦？！
			yield return StartCoroutine( GameTalk.WaitTalkMsg( -1 , "她這樣對你說不過去！況且你為她都拖了五代了，讓她這樣一句話就算啦？！" ) );
			//系統妖#yao-1說：你說的也是……那麼就麻煩你再跑一趟……我這就送你過去。
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 2525 , "你說的也是……那麼就麻煩你再跑一趟……我這就送你過去。" ) );
			//傳送
			GameTalk.ChangeMap( 1004 , -32.5f , 11f , 7.5f , 95f );
		}
		else
		{
			//主角(-1)說：（這種感情的事，別人也不好插手，還是算了吧。）
			yield return StartCoroutine( GameTalk.WaitTalkMsg( -1 , "（這種感情的事，別人也不好插手，還是算了吧。）" ) );
			//系統妖#yao-1說：算了……她都擺明不喜歡我了……我又何必知道原因……
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 2525 , "算了……她都擺明不喜歡我了……我又何必知道原因……" ) );
		}
		//結束對話
		GameTalk.StartTalk( false );
		// The coroutine ends one frame after the talk closes.
		yield return null;
	}

	/// <summary>
	/// 執行任務
	/// </summary>
	public IEnumerator RunQuest()
	{
		//開始對話
		GameTalk.StartTalk( true );
		//系統妖#yao-1說：如何如何，你問得怎麼樣了？雨虹回答了什麼？
		yield return StartCoroutine( GameTalk.WaitTalkMsg( 2525 , "如何如何，你問得怎麼樣了？雨虹回答了什麼？" ) );
		//主角(-1)說：急什麼？我都還沒見著她呢！
		yield return StartCoroutine( GameTalk.WaitTalkMsg( -1 , "急什麼？我都還沒見著她呢！" ) );
		//設定選項
		GameTalk.SetTalkSelectText( 1 , "要" );
		// Both option texts are set before the question line is awaited. The ids 1 and 2 given
		// here are the values compared after GetTalkSelectID.
		GameTalk.SetTalkSelectText( 2 , "不要" );
		//系統妖#yao-1說：嗯嗯，那你要現在再幫我問問她嗎？
		yield return StartCoroutine( GameTalk.WaitTalkMsg( 2525 , "嗯嗯，那你要現在再幫我問問她嗎？" ) );
		// The selection is read only once the question line has finished.
		int select = GameTalk.GetTalkSelectID();
		// Any id other than 1 or 2 runs neither branch, and the talk just closes. The ChangeMap
		// arguments repeat those in GiveQuest, so both trips land at the same spot only while the
		// two calls match.
		if( select == 1 )
		{
			//主角(-1)說：也好，我就再去一次吧。
			yield return StartCoroutine( GameTalk.WaitTalkMsg( -1 , "也好，我就再去一次吧。" ) );
			//傳送
			GameTalk.ChangeMap( 1004 , -32.5f , 11f , 7.5f , 95f );
		}
		else if( select == 2 )
		{
			//主角(-1)說：急什麼？五代都等了，還差這一代……不，我是說還差這點時間嗎？
			yield return StartCoroutine( GameTalk.WaitTalkMsg( -1 , "急什麼？五代都等了，還差這一代……不，我是說還差這點時間嗎？" ) );
			//主角(-1)說：本公子拯救完國家後，就會來幫你了。
			yield return StartCoroutine( GameTalk.WaitTalkMsg( -1 , "本公子拯救完國家後，就會來幫你了。" ) );
			//系統妖#yao-1說：嗯嗯……
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 2525 , "嗯嗯……" ) );
		}
		//結束對話
		GameTalk.StartTalk( false );
		// This has the same one-frame tail after the talk closes.
		yield return null;
	}

	/// <summary>
	/// 完成繳交任務
	/// </summary>
	public IEnumerator ReportQuest()
	{
		//開始對話
		GameTalk.StartTalk( true );
		//系統妖#yao-1說：如何如何，你問得怎樣？雨虹怎麼說？
		yield return StartCoroutine( GameTalk.WaitTalkMsg( 2525 , "如何如何，你問得怎樣？雨虹怎麼說？" ) );
		//主角(-1)說：她說：「請你轉告小羅，他是個好人，我會把他當成我永遠的好朋友。」
		yield return StartCoroutine( GameTalk.WaitTalkMsg( -1 , "她說：「請你轉告小羅，他是個好人，我會把他當成我永遠的好朋友。」" ) );
		//系統妖#yao-1說：……把我當永遠的好朋友……原來她不但發好人卡，還加發友誼卡……
		yield return StartCoroutine( GameTalk.WaitTalkMsg( 2525 , "……把我當永遠的好朋友……原來她不但發好人卡，還加發友誼卡……" ) );
		//主角(-1)說：這是甚麼意思？
		yield return StartCoroutine( GameTalk.WaitTalkMsg( -1 , "這是甚麼意思？" ) );
		//系統妖#yao-1說：……就是她不喜歡我的意思……那就這樣吧，至少明白了一件事……
		yield return StartCoroutine( GameTalk.WaitTalkMsg( 2525 , "……就是她不喜歡我的意思……那就這樣吧，至少明白了一件事……" ) );
		//系統妖#yao-1說：謝謝你為我跑這一趟，請收下這些東西吧……
		yield return StartCoroutine( GameTalk.WaitTalkMsg( 2525 , "謝謝你為我跑這一趟，請收下這些東西吧……" ) );
		//完成任務
		GameTalk.FinishQuest( 4525 );
		//結束對話
		GameTalk.StartTalk( false );
		// Every call reaches FinishQuest before this point, because this method has no branch.
		yield return null;
	}
}
