/*
 * Plays dialogue for speaker 1903 through a priority chain: flags 4862, 4863 and 6302, then quests
 * 4023 and 4002, ending in a default line. Only the 4863 branch changes state. It gives item 1313
 * and sets 4862, which sends every later talk to the first branch.
 */
using UnityEngine;
using System.Collections;

public class Talk1903 : MonoBehaviour {
	public IEnumerator DoTalk () {
		GameTalk.StartTalk(true);
		
		// 4862 is tested first because the gift branch below sets it; once it is on, the gift can
		// never be given again.
		if (GameTalk.GetFlag(4862)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1903, "您呢？旅途還順利嗎？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "婆婆怎麼知道我四處奔波？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1903, "看你累的樣子……好好照顧自己啊……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "我會的。"));
		} else if (GameTalk.GetFlag(4863)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1903, "您回來了……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "好久不見，最近好嗎？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1903, "還好、還好……呵呵，謝謝您回來看我……"));
			if (!GameTalk.GetFlag(4862)) {
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1903, "這個請收下吧，隨身帶著，好好照顧自己啊。"));
				// The item is added before 4862 is turned on. After that, the first branch catches
				// every talk, so item 1313 is handed out only once.
				GameTalk.AddItem(1313, 1, true);
				if (!GameTalk.GetFlag(4862)) {
					GameTalk.FlagON(4862);
				}
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "謝謝您！"));
			}
		} else if (GameTalk.GetFlag(6302)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1903, "您有空可以再回來看看我嗎？我沒了孩子，看您覺得很親切，雖然我是奴隸，身份配不上您……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "……別這麼說，有空我會回來看看您的。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1903, "謝謝您。呵呵，感覺像是多了一個孩子……"));
		} else if (GameTalk.HasQuest(4023)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1903, "我的天養……你怎麼這麼苦命……"));
		} else if (GameTalk.HasQuest(4002)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1903, "我就天養一個孩子，先祖啊，您們可別讓他出事啊！"));
		} else {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1903, "天養那孩子好像有些不對勁，這樣一早就出去，可別出甚麼事才好！"));
		}
		
		GameTalk.StartTalk(false);
		yield return null;
	}
	
	public IEnumerator DoRangeTalk () {
		yield return null;
	}
}
