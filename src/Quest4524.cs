/*
 * Three coroutines script the talk for quest 4524. GiveQuest offers the quest and, when it is
 * accepted, finishes it at once if GetPlayerLevel(2) returns 40 or more. RunQuest gives a reminder
 * while the quest cannot be finished. ReportQuest finishes it when the level is at least 40 and
 * flag 2 is on. Each coroutine wraps its lines between StartTalk(true) and StartTalk(false) and
 * waits on every WaitTalkMsg through StartCoroutine, so lines play strictly in order and each
 * method must run as a coroutine of an active MonoBehaviour. Flag 18084 carries state between
 * GiveQuest calls.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// 程序人的煩惱
/// </summary>
public class Quest4524 : MonoBehaviour
{
	/// <summary>
	/// 領取任務
	/// </summary>
	public IEnumerator GiveQuest()
	{
		//開始對話
		GameTalk.StartTalk( true );
		// The three-line opening plays only while flag 18084 is off. The decline branch below
		// turns that flag on, so after one refusal a later GiveQuest starts directly at the
		// protagonist's question.
		if( !GameTalk.GetFlag( 18084 ) )
		{
			//系統妖#yao-1說：嗯？為什麼你們還在這裡？快去打怪啊！
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 2524 , "嗯？為什麼你們還在這裡？快去打怪啊！" ) );
			//主角(-1)說：我也不知道，總覺得事情好像還沒辦完……所以不能走……
			yield return StartCoroutine( GameTalk.WaitTalkMsg( -1 , "我也不知道，總覺得事情好像還沒辦完……所以不能走……" ) );
			//系統妖#yao-1說：是嗎？我檢查Code一下……真的！我還要教#迦#蘭多一項技能才行。
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 2524 , "是嗎？我檢查Code一下……真的！我還要教#迦#蘭多一項技能才行。" ) );
		}
		//主角(-1)說：你要教#迦#蘭多技能？
		yield return StartCoroutine( GameTalk.WaitTalkMsg( -1 , "你要教#迦#蘭多技能？" ) );
		//顯示接任務項目
		GameTalk.ShowQuestMenu( 4524 );
		//系統妖#yao-1說：如果你不想讓他學，我也不勉強。你打算怎樣？
		yield return StartCoroutine( GameTalk.WaitTalkMsg( 2524 , "如果你不想讓他學，我也不勉強。你打算怎樣？" ) );
		// IsGetQuest is read only after the prompt line has been awaited, so the menu from
		// ShowQuestMenu has already been shown by then.
		if( GameTalk.IsGetQuest() )
		{
			//接取任務
			GameTalk.AddQuest( 4524 );
			//主角(-1)說：……你就教他吧！
			yield return StartCoroutine( GameTalk.WaitTalkMsg( -1 , "……你就教他吧！" ) );
			//由外部取得主角等級
			int level = GameTalk.GetPlayerLevel( 2 );
			// Only the level is tested here, while ReportQuest also needs flag 2. At level 40 the
			// quest is added and finished in the same talk. At level 39 it is added but left open,
			// and the refusal lines play. The eight lines in this branch match ReportQuest's
			// success branch apart from its first word, so a change to one should be copied to the
			// other.
			if( level >= 40 )
			{
				//系統妖#yao-1說：那好。你們那個#迦#蘭多啊！長得這麼帥！心地又好，又會煮飯，真是個難得的好男人呢！聽說在身毒很受女孩歡迎……
				yield return StartCoroutine( GameTalk.WaitTalkMsg( 2524 , "那好。你們那個#迦#蘭多啊！長得這麼帥！心地又好，又會煮飯，真是個難得的好男人呢！聽說在身毒很受女孩歡迎……" ) );
				//系統妖#yao-1說：但他到了中土，卻總是形單影隻，是不是常常在看到別人出雙入對的時候，有一種莫名的哀傷跟怨念出現？有這回事嗎？
				yield return StartCoroutine( GameTalk.WaitTalkMsg( 2524 , "但他到了中土，卻總是形單影隻，是不是常常在看到別人出雙入對的時候，有一種莫名的哀傷跟怨念出現？有這回事嗎？" ) );
				//主角(-1)說：他好像是有一些……為什麼你會知道？
				yield return StartCoroutine( GameTalk.WaitTalkMsg( -1 , "他好像是有一些……為什麼你會知道？" ) );
				//系統妖#yao-1說：因為我也是跟他一樣……咳咳！以他的情況，有這種怨念是很正常的，我現在就教他把這種怨念，「好好」地抒發出來！
				yield return StartCoroutine( GameTalk.WaitTalkMsg( 2524 , "因為我也是跟他一樣……咳咳！以他的情況，有這種怨念是很正常的，我現在就教他把這種怨念，「好好」地抒發出來！" ) );
				//系統妖#yao-1說：可憐的#迦#蘭多……有這種情緒並沒有錯，而且只要適時發洩，對他反而會有意想不到的幫助！好！等我改一下Code，搞定了。
				yield return StartCoroutine( GameTalk.WaitTalkMsg( 2524 , "可憐的#迦#蘭多……有這種情緒並沒有錯，而且只要適時發洩，對他反而會有意想不到的幫助！好！等我改一下Code，搞定了。" ) );
				//系統妖#yao-1說：不過……#鳳#天凌，你如果有認識單身的正妹，千萬要記得介紹給我認識喔！
				yield return StartCoroutine( GameTalk.WaitTalkMsg( 2524 , "不過……#鳳#天凌，你如果有認識單身的正妹，千萬要記得介紹給我認識喔！" ) );
				//主角(-1)说：再说啦！如果我有空再幫你……
				yield return StartCoroutine( GameTalk.WaitTalkMsg( -1 , "再說啦！如果我有空再幫你……" ) );
				//系統妖#yao-1說：好！要記住！正常的發洩情緒是好事！千萬不要壓抑喔！
				yield return StartCoroutine( GameTalk.WaitTalkMsg( 2524 , "好！要記住！正常的發洩情緒是好事！千萬不要壓抑喔！" ) );
				//完成任務
				GameTalk.FinishQuest( 4524 );
			}
			else
			{
				//系統妖#yao-1說：咦？不過……他好像還未滿四十級啊！
				yield return StartCoroutine( GameTalk.WaitTalkMsg( 2524 , "咦？不過……他好像還未滿四十級啊！" ) );
				//系統妖#yao-1說：根據規則，他應該要四十級以上才能學到。抱歉，你們晚點再來找我吧！
				yield return StartCoroutine( GameTalk.WaitTalkMsg( 2524 , "根據規則，他應該要四十級以上才能學到。抱歉，你們晚點再來找我吧！" ) );
			}
		}
		else
		{
			//主角(-1)說：你甚麼都不要我做？有這麼好的事嗎，總覺得無法相信……
			yield return StartCoroutine( GameTalk.WaitTalkMsg( -1 , "你甚麼都不要我做？有這麼好的事嗎，總覺得無法相信……" ) );
			//系統妖#yao-1說：哎呀，你遊戲進行到現在，也看盡世間險惡啦？
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 2524 , "哎呀，你遊戲進行到現在，也看盡世間險惡啦？" ) );
			//設導讀旗標1
			if( !GameTalk.GetFlag( 18084 ) )
			{
				// Only the decline path sets 18084, and the guard leaves it on once it is set.
				// Accepting never touches this flag.
				GameTalk.FlagON( 18084 );
			}
		}
		//結束對話
		GameTalk.StartTalk( false );
		// The coroutine ends one frame after StartTalk(false) closes the talk.
		yield return null;
	}
	
	/// <summary>
	/// 執行任務
	/// </summary>
	public IEnumerator RunQuest()
	{
		//開始對話
		GameTalk.StartTalk( true );
		//由外部取得主角等級
		int level = GameTalk.GetPlayerLevel( 2 );
		// There are three cases. With flag 2 off, the absence line plays at any level. With flag 2
		// on and the level below 40, the plain reminder plays. With flag 2 on and the level at 40
		// or more, no line plays and the talk just opens and closes.
		if( !GameTalk.GetFlag( 2 ) )
		{
			//系統妖#yao-1說：#迦#蘭多不在，我也不能教他技能啊。等#迦#蘭多升到四十級，記得帶他來找我學技能啊！
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 2524 , "#迦#蘭多不在，我也不能教他技能啊。等#迦#蘭多升到四十級，記得帶他來找我學技能啊！" ) );
		}
		else if( level < 40 && GameTalk.GetFlag( 2 ) )
		{
			//系統妖#yao-1說：等#迦#蘭多升到四十級，記得帶他來找我學技能啊！
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 2524 , "等#迦#蘭多升到四十級，記得帶他來找我學技能啊！" ) );
		}
		//結束對話
		GameTalk.StartTalk( false );
		yield return null;
	}

	/// <summary>
	/// 完成繳交任務
	/// </summary>
	public IEnumerator ReportQuest()
	{
		//開始對話
		GameTalk.StartTalk( true );
		//由外部取得主角等級
		int level = GameTalk.GetPlayerLevel( 2 );
		// Both conditions are needed to finish the quest. For example, level 45 with flag 2 off,
		// or level 39 with it on, both fall through to the level-40 reminder, and the quest stays
		// open.
		if( level >= 40 && GameTalk.GetFlag( 2 ) )
		{
			//系統妖#yao-1說：你們那個#迦#蘭多啊！長得這麼帥！心地又好，又會煮飯，真是個難得的好男人呢！聽說在身毒很受女孩歡迎……
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 2524 , "你們那個#迦#蘭多啊！長得這麼帥！心地又好，又會煮飯，真是個難得的好男人呢！聽說在身毒很受女孩歡迎……" ) );
			//系統妖#yao-1說：但他到了中土，卻總是形單影隻，是不是常常在看到別人出雙入對的時候，有一種莫名的哀傷跟怨念出現？有這回事嗎？
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 2524 , "但他到了中土，卻總是形單影隻，是不是常常在看到別人出雙入對的時候，有一種莫名的哀傷跟怨念出現？有這回事嗎？" ) );
			//主角(-1)說：他好像是有一些……為什麼你會知道？
			yield return StartCoroutine( GameTalk.WaitTalkMsg( -1 , "他好像是有一些……為什麼你會知道？" ) );
			//系統妖#yao-1說：因為我也是跟他一樣……咳咳！以他的情況，有這種怨念是很正常的，我現在就教他把這種怨念，「好好」地抒發出來！
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 2524 , "因為我也是跟他一樣……咳咳！以他的情況，有這種怨念是很正常的，我現在就教他把這種怨念，「好好」地抒發出來！" ) );
			//系統妖#yao-1說：可憐的#迦#蘭多……有這種情緒並沒有錯，而且只要適時發洩，對他反而會有意想不到的幫助！好！等我改一下Code，搞定了。
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 2524 , "可憐的#迦#蘭多……有這種情緒並沒有錯，而且只要適時發洩，對他反而會有意想不到的幫助！好！等我改一下Code，搞定了。" ) );
			//系統妖#yao-1說：不過……#鳳#天凌，你如果有認識單身的正妹，千萬要記得介紹給我認識喔！
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 2524 , "不過……#鳳#天凌，你如果有認識單身的正妹，千萬要記得介紹給我認識喔！" ) );
			//主角(-1)说：再说啦！如果我有空再幫你……
			yield return StartCoroutine( GameTalk.WaitTalkMsg( -1 , "再說啦！如果我有空再幫你……" ) );
			//系統妖#yao-1說：好！要記住！正常的發洩情緒是好事！千萬不要壓抑喔！
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 2524 , "好！要記住！正常的發洩情緒是好事！千萬不要壓抑喔！" ) );
			//完成任務
			GameTalk.FinishQuest( 4524 );
		}
		else
		{
			//系統妖#yao-1說：等#迦#蘭多升到四十級，記得帶他來找我學技能啊！
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 2524 , "等#迦#蘭多升到四十級，記得帶他來找我學技能啊！" ) );
		}
		//結束對話
		GameTalk.StartTalk( false );
		// This has the same one-frame tail as GiveQuest and RunQuest.
		yield return null;
	}
}
