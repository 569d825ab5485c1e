/*
 * Plays speaker 1173's conversation in one of four stages, chosen by flags 1654, 1808 and 1951.
 * The third and fourth stages each switch on their own flag, 4460 or 4461, the first time they
 * run. The third stage also calls GameTalk.PartnerTalkMsg without waiting for it.
 */
using UnityEngine;
using System.Collections;

public class Talk1173 : MonoBehaviour {

	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		
		// The chain covers every combination. With 1654 off the first stage plays whatever the
		// other flags are, and 1951 is only reached once 1654 and 1808 are on.
		if(GameTalk.GetFlag(1654)==false)
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1173, "晴兒、沁兒跟我三個人打小一塊兒長大，天天做甚麼事都在一處……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1173, "就算是要做點自己的事，我們也還是不離遠，一定要抬眼就見得著……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1173, "雖然我們不是親姊妹，可交情比姊妹還好些呢。"));
		}
		else if(GameTalk.GetFlag(1654)==true && GameTalk.GetFlag(1808)==false)
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1173, "聽說有個叫鄧通的人，好像喜歡我很久了……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1173, "公子，您知道他是個怎樣的人嗎？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "沒聽說……妳可以自己去認識他啊！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1173, "這怎麼好意思呢？又不是我喜歡他……"));
		}
		else if(GameTalk.GetFlag(1808)==true && GameTalk.GetFlag(1951)==false)
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1173, "公子，我現在有點煩惱，您願意聽我說說嗎？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "好啊，妳說。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1173, "如果有一個人對你很好，你覺得他可以託付；但你卻對另一個人更有好感，只是那個人不喜歡你，這該怎麼辦……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "珍惜那個對你很好的人吧！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1173, "這樣啊……公子，你都不會好奇那兩個人是誰嗎？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "呃，我為什麼要好奇？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1173, "嗯……沒事。公子，謝謝你一直以來的幫忙……"));
			
			// Flag 4460 is set only while still off, so later visits to this stage leave it
			// unchanged.
			if(GameTalk.GetFlag(4460)==false)
			{
				GameTalk.FlagON(4460);
			}
			
			// PartnerTalkMsg is not yielded, so the coroutine continues straight to
			// StartTalk(false). It is called on every visit to this stage, not only the first.
			GameTalk.PartnerTalkMsg(4030,0.5f);
		}
		else if(GameTalk.GetFlag(1951)==true)
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1173, "最近阿通跟我在籌備結親的事情……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1173, "戰爭卻要開打了，不曉得會不會有變數呢？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1173, "等他回家見完母親，仗也打贏了，我們應該就可以安定下來了吧……"));
			
			// Flag 4461 records that this final stage was reached. It is switched on only while
			// still off.
			if(GameTalk.GetFlag(4461)==false)
			{
				GameTalk.FlagON(4461);
			}
		}
		
		GameTalk.StartTalk(false);
		yield return null;
	}
	public IEnumerator DoRangeTalk()
	{
		yield return null;
	}
}
