/*
 * Runs the dialogue for quest 4514 with speaker 2514 as Unity coroutines, each wrapped in
 * StartTalk(true) and StartTalk(false). GiveQuest offers the quest, adding it and setting flag
 * 18042 on acceptance or setting flag 18059 on refusal. RunQuest only repeats a reminder and
 * changes no state, and ReportQuest sets flag 18044 and then finishes the quest.
 */
using UnityEngine;
using System.Collections;

public class Quest4514 : MonoBehaviour {

	public System.Collections.IEnumerator GiveQuest()
	{
		GameTalk.StartTalk(true);
		// Flag 18059 is set only on refusal, so these two opening lines play on the first offer
		// and are skipped on later ones, while the plea below plays every time.
		if(!GameTalk.GetFlag(18059))
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(2514, "救救我的子民們！！！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "妳的子民？妳是哪位啊？"));
		}
		yield return StartCoroutine(GameTalk.WaitTalkMsg(2514, "我是粽子王國的女王，我的王國受到可怕的詛咒！我的子民們不知道為什麼，每年五月五日都會被陌生人丟到河裡餵魚……請幫我救救他們！！"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "聽起來好可怕……（跟拿奴隸獻祭沒甚麼不同嘛！如果阿父遇到這種事，會怎麼想呢？）"));
		// Shown before the question so IsGetQuest can read the choice once that message ends.
		GameTalk.ShowQuestMenu(4514);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(2514, "可以請你幫我解除這個詛咒嗎？拜託你了！只有你才能幫我！！"));
		if(GameTalk.IsGetQuest())
		{
			GameTalk.AddQuest(4514);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（要是阿父在這一定會幫忙的。）好！我幫妳！這要怎麼解除？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(2514, "要解除這個詛咒，只有一位總是在水裡游泳的「憂鬱的屈先生」才辦得到……至於要怎麼做，就只有你找到屈先生才知道了。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "憂鬱的屈先生？好，我去找他。"));
			GameTalk.FlagON( 18042 );
		}
		else
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（阿父一定會說，國家大事要緊，這種事就交由他自己國家負責了。）"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "我還有自己的國家要救……抱歉。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(2514, "嗚，誰來救救我的子民們啊！！"));
			if(!GameTalk.GetFlag(18059))
				GameTalk.FlagON( 18059 );
		}
		GameTalk.StartTalk(false);
		yield return null;
	}
	
	public System.Collections.IEnumerator RunQuest()
	{
		GameTalk.StartTalk(true);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(2514, "請問你找到在水裡游泳的屈先生了嗎？"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "還沒，我這就去找他。"));
		GameTalk.StartTalk(false);
		yield return null;
	}
	
	public System.Collections.IEnumerator ReportQuest()
	{
		GameTalk.StartTalk(true);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "我找到那位掉在河裡的憂鬱的屈先生了，也帶來能拯救妳子民的不溺水香包啦！"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(2514, "太好了！太好了！謝謝您！我的子民有救了！嗯……不好意思，我跟我子民心靈溝通一下。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(2514, "－－這位公子，我的一位子民說，為了答謝您的恩德，她願意陪在您身邊，為您效勞！請您帶著我的這位子民，相信她一定會幫到您的。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "好，謝謝。（她的子民？幹嘛的？能吃嗎？）"));
		// Set midway through the reward lines and before FinishQuest, so the flag is already on
		// when the quest completes.
		GameTalk.FlagON( 18044);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(2514, "謝謝您拯救了我的子民，我們會永遠記得您的恩德的。"));
		GameTalk.FinishQuest( 4514 );
		GameTalk.StartTalk(false);
		//繳交任務
		yield return null;
	}
}
