/*
 * Plays one ambient exchange between roles 524 and 525, chosen from story flags read through
 * GameTalk. DoTalk opens the talk with StartTalk(true) and picks exactly one branch from flags
 * 1451, 1802 and 2051. It waits on each WaitTalkMsg coroutine in turn, then closes with
 * StartTalk(false). DoRangeTalk does nothing but yield once.
 */
using UnityEngine;
using System.Collections;

public class Talk524 : MonoBehaviour
{
	public IEnumerator DoTalk()
	{
		// StartTalk(true) here and StartTalk(false) after the block bracket every path, including
		// each random variant.
		GameTalk.StartTalk( true );
		// The do/while(false) body runs once and only groups the branches.
		do{
			//--依旗標
if (!GameTalk.GetFlag( 1451 ))//1-5黑市
{
   // Values 0, 1 and 2 select the first three variants; any other result from Rand falls through
   // to the final else.
   int rand_value = GameTalk.Rand(0, 4);
   if( rand_value==0 )
   {
   // Each line is yielded as a nested coroutine, so the next line starts only after this one's
   // wait ends.
   yield return StartCoroutine( GameTalk.WaitTalkMsg( 524, "好姊姊，我阿娘說鋪子裡又進了一批衣料，妳要不要跟我一起去看？" ));
   yield return StartCoroutine( GameTalk.WaitTalkMsg( 525, "當然好啊，我只怕我們又是看上同一塊衣料，那可怎辦啊？呵呵！" ));
   }
   else if( rand_value==1 )
   {
   yield return StartCoroutine( GameTalk.WaitTalkMsg( 524, "我想裁塊衣料作裙子，妳要不要跟我一起去看？" ));
   yield return StartCoroutine( GameTalk.WaitTalkMsg( 525, "好是好，可話說回來，妳又出去挑衣料，難道不怕妳阿娘生氣啊？" ));
   }
   else if( rand_value==2 )
   {
   yield return StartCoroutine( GameTalk.WaitTalkMsg( 524, "我阿娘老嫌我在家都不幫著料理家務，把我嘮叨個半死呢。" ));
   yield return StartCoroutine( GameTalk.WaitTalkMsg( 525, "嗯，我阿娘也是一樣，我便只好藉出來買菜的空躲來這了，沒想到咱兩家的阿娘都是一樣，總不讓人清淨！" ));
   yield return StartCoroutine( GameTalk.WaitTalkMsg( 524, "可不是嗎？要不我怎會好端端的家裡不待，硬是來曬這毒日頭呢。" ));
   }
   else
   {
   yield return StartCoroutine( GameTalk.WaitTalkMsg( 524, "好姊姊，妳今兒個怎麼也來這了？難道又是……？" ));
   yield return StartCoroutine( GameTalk.WaitTalkMsg( 525, "呃……我不過是把條魚給燒糊了，她就從頭到腳把我唸了個透！我只好又躲到這來了。那妹子妳……？" ));
   yield return StartCoroutine( GameTalk.WaitTalkMsg( 524, "哎，我也跟妳一樣，都是避禍來著。" ));
   }
}
else if (GameTalk.GetFlag( 1451 ) && GameTalk.GetFlag( 1802 )==false)//6-7鳳
{
   int rand_value = GameTalk.Rand(0, 4);
   if( rand_value==0 )
   {
   yield return StartCoroutine( GameTalk.WaitTalkMsg( 524, "衝著我家那嘮叨的娘親啊，我還真想一發狠就隨便找人嫁了，省得天天聽她唸著沒完。" ));
   yield return StartCoroutine( GameTalk.WaitTalkMsg( 525, "好妹子，這萬萬不可，妳想啊，她嘮叨不過是兩三年的事，嫁錯人卻是一輩子的事！" ));
   yield return StartCoroutine( GameTalk.WaitTalkMsg( 524, "姊姊說得對，我下次不會這樣想了，多謝妳提醒。" ));
   }
   else if(rand_value==1)
   {
   yield return StartCoroutine( GameTalk.WaitTalkMsg( 524, "姊姊，今兒個妳也是來替妳阿娘買菜嗎？" ));
   yield return StartCoroutine( GameTalk.WaitTalkMsg( 525, "是啊，妹子妳也是吧？那咱們先說說話，不急著去菜攤。" ));

   }
   else if(rand_value==2)
   {
   yield return StartCoroutine( GameTalk.WaitTalkMsg( 524, "姊姊，瞧妳這樣笑吟吟地，等會要上哪去啊？" ));
   yield return StartCoroutine( GameTalk.WaitTalkMsg( 525, "我啊，要去挑塊衣料子，我阿娘說我幾件衣服都舊了，要給我作幾件新衣服呢！" ));
   yield return StartCoroutine( GameTalk.WaitTalkMsg( 524, "那可好了，我陪妳一起去，咱們一起挑吧？" ));
   }
   else
   {
   yield return StartCoroutine( GameTalk.WaitTalkMsg( 524, "奄國都沒發生甚麼事，我阿娘說日子過得悶死了。" ));
   yield return StartCoroutine( GameTalk.WaitTalkMsg( 525, "好像是有呢……我聽說之前有一隊周軍進了奄國，不知道他們是要作甚麼的……" ));
   yield return StartCoroutine( GameTalk.WaitTalkMsg( 524, "……嗯，周軍？我怎麼沒看見？該不會是我在家的時候錯過了吧？" ));
   }
}
else if (GameTalk.GetFlag( 1802 )&&GameTalk.GetFlag( 2051 )==false)//8-22奄亡
{
   yield return StartCoroutine( GameTalk.WaitTalkMsg( 524, "姊姊知道嗎？那頭的貴族院落竟然有個大水塘哎！可我明明記得，那兒以前是個大房子，怎成了水塘？" ));
   yield return StartCoroutine( GameTalk.WaitTalkMsg( 525, "誰知道呢？約莫是哪個貴族犯了事吧？等我回頭問我阿娘去。" ));
}

else if(GameTalk.GetFlag( 2051 ))//23After TGA
{
   yield return StartCoroutine( GameTalk.WaitTalkMsg( 524, "姊姊，妳怎麼還在這？不去鄉下避一避？" ));
   yield return StartCoroutine( GameTalk.WaitTalkMsg( 525, "就是因為阿父阿娘要帶我去蒲姑，我才來跟妳辭行的，以後不知道何時才能再見了，妹子多保重。" ));
   yield return StartCoroutine( GameTalk.WaitTalkMsg( 524, "姊姊也多保重，等局面穩了，我們再在奄國見面吧。" ));
}

		}while(false);
		GameTalk.StartTalk( false );
		yield return null;
	}

	public IEnumerator DoRangeTalk()
	{
		yield return null;
	}
}
