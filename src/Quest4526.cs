/*
 * Three coroutines script quest 4526. GiveQuest plays an opening exchange while flag 18103 is off,
 * then offers the quest, and sets 18103 only when the offer is declined. RunQuest repeats the
 * request with no branch. ReportQuest, while flag 18114 is off, plays the thank-you lines, turns
 * on flags 18085 and 18114, and finishes the quest. No item is checked or taken anywhere in this
 * code.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// 劉伶之酒
/// </summary>
public class Quest4526 : MonoBehaviour
{
	/// <summary>
	/// 領取任務
	/// </summary>
	public IEnumerator GiveQuest()
	{
		//開始對話
		GameTalk.StartTalk( true );
		// This gate is shared with the decline branch below. Once 18103 is on, later offers skip
		// straight to the request line.
		if( !GameTalk.GetFlag( 18103 ) )
		{
			//系統妖#yao-1說：我最喜歡喝酒了！喝到我頭都破了呢……
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 2526 , "我最喜歡喝酒了！喝到我頭都破了呢……" ) );
			//主角(-1)說：頭破了！？你還好嗎？
			yield return StartCoroutine( GameTalk.WaitTalkMsg( -1 , "頭破了！？你還好嗎？" ) );
			//系統妖#yao-1說：現在已經沒事了……你沒看過DOMO軒六開發日誌吧？
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 2526 , "現在已經沒事了……你沒看過DOMO軒六開發日誌吧？" ) );
			//主角(-1)說：呃，那又是甚麼？
			yield return StartCoroutine( GameTalk.WaitTalkMsg( -1 , "呃，那又是甚麼？" ) );
			//系統妖#yao-1說：不重要，我就是愛喝酒而已……對了，說到喝酒……
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 2526 , "不重要，我就是愛喝酒而已……對了，說到喝酒……" ) );
		}
		//系統妖#yao-1說：你能不能幫我找點酒，讓我解解渴？
		yield return StartCoroutine( GameTalk.WaitTalkMsg( 2526 , "你能不能幫我找點酒，讓我解解渴？" ) );
		//顯示接任務項目
		GameTalk.ShowQuestMenu( 4526 );
		//主角(-1)說：（只是幫他找點酒，應該不是太難。要幫他嗎？）
		yield return StartCoroutine( GameTalk.WaitTalkMsg( -1 , "（只是幫他找點酒，應該不是太難。要幫他嗎？）" ) );
		// Accepting adds the quest but leaves 18103 unchanged.
		if( GameTalk.IsGetQuest() )
		{
			//接取任務
			GameTalk.AddQuest( 4526 );
			//主角(-1)說：好啊！聽到你喜歡喝酒，霎時讓我多了份親切感！看在你跟我們商人一樣愛酒的份上，我一定幫你。
			yield return StartCoroutine( GameTalk.WaitTalkMsg( -1 , "好啊！聽到你喜歡喝酒，霎時讓我多了份親切感！看在你跟我們商人一樣愛酒的份上，我一定幫你。" ) );
			//系統妖#yao-1說：太好了！我很好養的，不管哪種酒我都愛！所以請你找到玉澧酒、三杯倒跟千日醉之後來找我，我一定會好好酬謝你！
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 2526 , "太好了！我很好養的，不管哪種酒我都愛！所以請你找到玉澧酒、三杯倒跟千日醉之後來找我，我一定會好好酬謝你！" ) );
		}
		else
		{
			//主角(-1)說：我有要事趕著辦欸，你自己去找吧？
			yield return StartCoroutine( GameTalk.WaitTalkMsg( -1 , "我有要事趕著辦欸，你自己去找吧？" ) );
			//系統妖#yao-1說：啊？你不肯幫我嗎？那我甚麼時候才能喝到酒啊……
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 2526 , "啊？你不肯幫我嗎？那我甚麼時候才能喝到酒啊……" ) );
			//設導讀旗標1
			if( !GameTalk.GetFlag( 18103 ) )
			{
				// Because of the guard, a repeat refusal leaves the flag as it is.
				GameTalk.FlagON( 18103 );
			}
		}
		//結束對話
		GameTalk.StartTalk( false );
		yield return null;
	}

	/// <summary>
	/// 執行任務
	/// </summary>
	public IEnumerator RunQuest()
	{
		//開始對話
		GameTalk.StartTalk( true );
		//系統妖#yao-1說：請你找到玉澧酒、三杯倒跟千日醉之後來找我，我一定會好好酬謝你！
		yield return StartCoroutine( GameTalk.WaitTalkMsg( 2526 , "請你找到玉澧酒、三杯倒跟千日醉之後來找我，我一定會好好酬謝你！" ) );
		//結束對話
		GameTalk.StartTalk( false );
		// This always plays the same single line and reads or changes no state.
		yield return null;
	}

	/// <summary>
	/// 完成繳交任務
	/// </summary>
	public IEnumerator ReportQuest()
	{
		//開始對話
		GameTalk.StartTalk( true );
		// Flag 18114 makes the report one-shot. The first call sets it, together with 18085,
		// before FinishQuest. Any later call opens and closes the talk with no line and no second
		// FinishQuest.
		if( !GameTalk.GetFlag( 18114 ) )
		{
			//主角(-1)說：你的酒來了！
			yield return StartCoroutine( GameTalk.WaitTalkMsg( -1 , "你的酒來了！" ) );
			//系統妖#yao-1說：喔！太好了！是玉澧酒！讓我先喝一點……真是難得的好酒啊！沒想到商周時代的釀酒技術就這麼好了！果然軒六沒白做！謝謝你喔！
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 2526 , "喔！太好了！是玉澧酒！讓我先喝一點……真是難得的好酒啊！沒想到商周時代的釀酒技術就這麼好了！果然軒六沒白做！謝謝你喔！" ) );
			//系統妖#yao-1說：三杯倒？是說喝了三杯就會醉嗎？！那我一定要嚐試看看！啊……這種氣味……這種甘醇……真是難得的好酒啊！
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 2526 , "三杯倒？是說喝了三杯就會醉嗎？！那我一定要嚐試看看！啊……這種氣味……這種甘醇……真是難得的好酒啊！" ) );
			//系統妖#yao-1說：千日醉？喝了會醉到千日嗎？！那我喝的時候要小心，得在工作做完之後喝！但其實我的酒量很好的……啊……這種味道真好！
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 2526 , "千日醉？喝了會醉到千日嗎？！那我喝的時候要小心，得在工作做完之後喝！但其實我的酒量很好的……啊……這種味道真好！" ) );
			//系統妖#yao-1說：你真是個好人，下次我要再缺酒喝，會再請你幫忙的！
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 2526 , "你真是個好人，下次我要再缺酒喝，會再請你幫忙的！" ) );
			//主角(-1)說：………………
			yield return StartCoroutine( GameTalk.WaitTalkMsg( -1 , "………………" ) );
			//主角(-1)說：（就這樣？說好的答謝呢？）
			yield return StartCoroutine( GameTalk.WaitTalkMsg( -1 , "（就這樣？說好的答謝呢？）" ) ); 
			//設導讀旗標2
			GameTalk.FlagON( 18085 );
			//設導讀旗標3
			GameTalk.FlagON( 18114 );
			//完成任務
			GameTalk.FinishQuest( 4526 );
		}
		//結束對話
		GameTalk.StartTalk( false );
		// The coroutine ends one frame after the talk closes.
		yield return null;
	}
}
