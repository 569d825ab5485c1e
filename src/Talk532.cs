/*
 * Plays the exchange between role 532 and the -1 speaker, with the dialogue picked by a chain of
 * story flags from 1201 to 2051. DoTalk brackets everything with StartTalk(true) and
 * StartTalk(false) and runs exactly one branch. It waits on each WaitTalkMsg coroutine before
 * starting the next, and DoRangeTalk only yields once.
 */
using UnityEngine;
using System.Collections;

public class Talk532 : MonoBehaviour
{
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk( true );
		do{
// The chain runs 1201, 1251, 1451, 1455, 1605, 1802, 1953, 2051. Each later branch needs the
// previous flag on and its own flag off, so the first clear flag picks the dialogue, and all of
// them on reaches the last branch. For example, 1201, 1251 and 1451 on with 1455 off gives the
// fourth branch.
if (GameTalk.GetFlag( 1201 ) == false)//9-12黑市
{
   // Each WaitTalkMsg is yielded as a nested coroutine, so lines play strictly in this order.
   yield return StartCoroutine( GameTalk.WaitTalkMsg( 532, "二哥哥，我生病了，我阿娘不許我出來玩！" ));
   yield return StartCoroutine( GameTalk.WaitTalkMsg( -1, "那你怎麼還在這？" ));
   yield return StartCoroutine( GameTalk.WaitTalkMsg( 532, "我是溜出來的！" ));
   yield return StartCoroutine( GameTalk.WaitTalkMsg( -1, "生病了本來就該在家休養，你該聽你阿娘的！回家去吧。" ));
   yield return StartCoroutine( GameTalk.WaitTalkMsg( 532, "可我自從上回跌了腿，好久都沒出去了！" ));
   yield return StartCoroutine( GameTalk.WaitTalkMsg( -1, "誰叫你自己要跌倒的？你就認了吧！" ));
}

else if (GameTalk.GetFlag( 1201 )&& GameTalk.GetFlag( 1251 )==false)//13周兵入城
{
   yield return StartCoroutine( GameTalk.WaitTalkMsg( 532, "二哥哥，你要去哪裡，看你好像很開心的樣子！" ));
   yield return StartCoroutine( GameTalk.WaitTalkMsg( -1, "我有點事要辦，一陣子不會回來，桐兒要乖乖的啊。" ));
   yield return StartCoroutine( GameTalk.WaitTalkMsg( 532, "辦什麼事呢？桐兒想知道！" ));
   yield return StartCoroutine( GameTalk.WaitTalkMsg( -1, "找人、探險、打壞蛋！" ));
}
else if (GameTalk.GetFlag( 1251 )&& GameTalk.GetFlag( 1451 )==false)//13-15周兵入城
{
   yield return StartCoroutine( GameTalk.WaitTalkMsg( 532, "二哥哥，你看過周國的兵沒有？原來跟我們的兵好像喔！" ));
   yield return StartCoroutine( GameTalk.WaitTalkMsg( -1, "周國的兵？你在哪看見的？你又亂跑了？" ));
   yield return StartCoroutine( GameTalk.WaitTalkMsg( 532, "就在這城裡看見的啊！我才沒亂跑呢！" ));
   yield return StartCoroutine( GameTalk.WaitTalkMsg( -1, "（周國的兵……為何會出現在我們城裡！？）" ));
}

		else if (GameTalk.GetFlag( 1451 )&& GameTalk.GetFlag( 1455 )==false)//13-14鳳被抓
{
   yield return StartCoroutine( GameTalk.WaitTalkMsg( 532, "二哥哥，你怎麼了？你不開心嗎？" ));
   yield return StartCoroutine( GameTalk.WaitTalkMsg( -1, "沒有！我有點事，你自己去玩！" ));
}

		else if (GameTalk.GetFlag( 1455 )&& GameTalk.GetFlag( 1605 )==false)//15-18鳳被抓
{
   yield return StartCoroutine( GameTalk.WaitTalkMsg( 532, "二哥哥，你要去哪？大哥哥呢？" ));
   yield return StartCoroutine( GameTalk.WaitTalkMsg( -1, "大哥哥、伯伯給壞人抓走了！二哥哥要救他們回來！" ));
   yield return StartCoroutine( GameTalk.WaitTalkMsg( 532, "二哥哥好厲害！好勇敢！二哥哥要小心喔！" ));
   yield return StartCoroutine( GameTalk.WaitTalkMsg( -1, "我知道，謝謝你，桐兒。" ));
}
		else if (GameTalk.GetFlag( 1605 )&& GameTalk.GetFlag( 1802 )==false)//15-18鳳被抓
{
   yield return StartCoroutine( GameTalk.WaitTalkMsg( 532, "二哥哥，大哥哥跟伯伯怎麼還沒回來？" ));
   yield return StartCoroutine( GameTalk.WaitTalkMsg( -1, "因為抓走他們的壞人太狡猾了，我還在想法子救他們。" ));
   yield return StartCoroutine( GameTalk.WaitTalkMsg( 532, "二哥哥這麼厲害！一定能把大哥哥他們救回來的！" ));
   yield return StartCoroutine( GameTalk.WaitTalkMsg( -1, "謝謝你，桐兒。" ));
}
		else if (GameTalk.GetFlag( 1802 )&& GameTalk.GetFlag( 1953 )==false)
{
   yield return StartCoroutine( GameTalk.WaitTalkMsg( 532, "二哥哥，大哥哥跟伯伯被救出來了嗎？" ));
   yield return StartCoroutine( GameTalk.WaitTalkMsg( -1, "……救出來了，現下在休養著……" ));
   yield return StartCoroutine( GameTalk.WaitTalkMsg( 532, "真的嗎？太好了！二哥哥果然好厲害！真的把大哥哥他們救出來了！" ));
   yield return StartCoroutine( GameTalk.WaitTalkMsg( -1, "……" ));
}
		else if (GameTalk.GetFlag( 1953 )==true && GameTalk.GetFlag( 2051 )==false)
{
   yield return StartCoroutine( GameTalk.WaitTalkMsg( 532, "二哥哥，大哥哥他們怎麼還不回來？" ));
   yield return StartCoroutine( GameTalk.WaitTalkMsg( -1, "……他們還在休養身子，所以還要好一陣子才回來。" ));
   yield return StartCoroutine( GameTalk.WaitTalkMsg( 532, "可是我好想大哥哥，大哥哥都會陪我玩！" ));
   yield return StartCoroutine( GameTalk.WaitTalkMsg( -1, "我明白，我也很想他……" ));
}

else if(GameTalk.GetFlag( 2051 ))
{
   // Two lines from 532 play in a row; the second call starts only after the first one's wait
   // ends.
   yield return StartCoroutine( GameTalk.WaitTalkMsg( 532, "二哥哥，我不要離開這裡！我要等大哥哥他們回來！" ));
   yield return StartCoroutine( GameTalk.WaitTalkMsg( 532, "我阿父說，朝歌被周人打了，所以我們要離開奄國去蒲姑！但我一走，大哥哥回來就找不到我了！" ));
   yield return StartCoroutine( GameTalk.WaitTalkMsg( -1, "你乖乖跟你阿父離開這裡，我會跟大哥哥說，請他回來時去找你。" ));
   yield return StartCoroutine( GameTalk.WaitTalkMsg( 532, "好！我跟我阿父走，你要幫我跟大哥哥說喔！" ));
   yield return StartCoroutine( GameTalk.WaitTalkMsg( -1, "你放心，大哥哥最疼你，如果他能回來，哪會不去看你呢！" ));
}
		}while(false);
		// Reached after whichever branch ran, closing the talk opened before the do block.
		GameTalk.StartTalk( false );
		yield return null;
	}

	/// <summary>
	/// Yields a single null frame and shows no dialogue.
	/// </summary>
	public IEnumerator DoRangeTalk()
	{
		yield return null;
	}
}
