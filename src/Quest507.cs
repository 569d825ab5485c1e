/*
 * Quest 507 starts and ends inside GiveQuest, which adds 507, plays the awaited dialogue, then
 * finishes 507. RunQuest and ReportQuest therefore only open and close talk.
 */
using UnityEngine;
using System.Collections;

public class Quest507 : MonoBehaviour {

	public IEnumerator GiveQuest () {
		GameTalk.StartTalk(true);
		// The quest is added before the first message, unlike 505, which adds after its dialogue.
		// If the coroutine is stopped midway, 507 stays added but unfinished.
		GameTalk.AddQuest(507);
        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（奇怪，怎麼不見息婆婆蹤影？）"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(581, "這不是#鳳家小公子嗎？請問有什麼事？"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "沒……對了，請教一下，之前時常在這的息婆婆人呢？"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(581, "您是說我阿娘嗎？她呀，見先祖去了……也就這三兩天的事……"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "啊……"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(581, "對了，我差點忘了。這是阿娘走前叫我交給#鳳小公子的。她說#鳳小公子如今孤苦伶仃，這點小東西希望能讓#鳳小公子打起精神。"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（……這是我小時候第一次見到息婆婆時，隨手送她的小禮物！難道是因為這微不足道的東西，所以息婆婆之後對我這麼好？）"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(581, "我阿娘在生時，都沒見她對誰這麼好……對我，她老是在耳邊唸這唸那的……當時只覺得她煩，現下她走了，我反而想念起她的嘮叨……"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（息婆婆……謝謝妳……）"));

		GameTalk.FinishQuest(507);
		GameTalk.StartTalk(false);
		yield return null;
	}
	
	public IEnumerator RunQuest () {
		GameTalk.StartTalk(true);
		GameTalk.StartTalk(false);
		yield return null;
	}
	
	public IEnumerator ReportQuest () {
		GameTalk.StartTalk(true);
		GameTalk.StartTalk(false);
		yield return null;
	}
}
