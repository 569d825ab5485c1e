/*
 * Plays one character's dialogue as a Unity coroutine: DoTalk turns talk mode on, picks one branch
 * from game flags, waits on each message in order, and then turns talk mode off. DoRangeTalk only
 * yields once and shows nothing.
 */
using UnityEngine;
using System.Collections;

public class Talk1559 : MonoBehaviour {
	/// <summary>
	/// Branches are tested top to bottom and only the first match plays. For example, with flags
	/// 5900 and 1808 set and 4693 and 1852 unset, the first test fails on 1808 and the fourth, flag
	/// 5900 alone, plays.
	/// </summary>
	public IEnumerator DoTalk() {
		GameTalk.StartTalk (true);
		if (GameTalk.GetFlag (5900) && !GameTalk.GetFlag (1808)) {
			// Each message is awaited through StartCoroutine, so the next line starts only after
			// WaitTalkMsg's coroutine ends.
			yield return StartCoroutine(GameTalk.WaitTalkMsg (1559, "晚輩……閣下……這些名目是誰發明的啊，怎麼這麼麻煩？"));
		} else if (GameTalk.GetFlag (4693) && GameTalk.GetFlag (1852)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg (1559, "公子，我們又見面了。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg (-1, "是啊！你沒有再離家出走了吧？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg (1559, "現在我跟哥哥分工合作，一同持家振興家業，不會再做出那種荒唐事了。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg (-1, "那真是太好了，恭喜你們！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg (1559, "還多虧了公子幫忙。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg (-1, "好說好說，呵呵～"));
		} else if (GameTalk.GetFlag (5905)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg (1559, "對了，謝謝#鳳公子上次教我的東西，哥哥因此表現得令人印象深刻呢。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg (-1, "奇怪，教的人是你，怎麼會是你哥哥來表現？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg (1559, "讓哥哥表現好，難道不是弟弟應當幫忙的嗎？我把#鳳公子教我的全部轉述給哥哥聽了，後來他見客表現大受好評。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg (-1, "你母親是想要讓你表現特出，才那樣硬逼你習禮，你倒不在意自己名聲？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg (1559, "如果只有我藏私而表現好，讓人說哥哥表現不佳而使哥哥心中難過，那我也不想要這種虛名。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg (-1, "這樣！你們果然是兄弟情深。"));
		} else if (GameTalk.GetFlag (5900)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg (-1, "咦？你不是姜遲嗎？你怎麼會在這兒？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg (1559, "我……我在家裡悶得慌了，於是出來走走。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg (-1, "這樣啊……"));
		} else {
			yield return StartCoroutine(GameTalk.WaitTalkMsg (1559, "娘又要教我見客的禮儀，那好難，我都記不住，難怪娘要生氣。"));
		}
		// No branch returns early, so talk mode is switched off after whichever branch played.
		GameTalk.StartTalk (false);
		yield return null;
	}

	public IEnumerator DoRangeTalk() {
		yield return null;
	}
}
