/*
 * Runs role 1914's dialogue: a single line while flag 6362 is unset, or, once 6362 and 4998 are
 * both set, a conversation that ends in a two-option menu. Option 1 fades out, hides role 1914 and
 * removes its collider, fades back in and sets flag 4999. Option 2 plays the same hide sequence
 * without setting any flag. With 6362 set and 4998 unset, nothing is said.
 */
using UnityEngine;
using System.Collections;

public class Talk1914 : MonoBehaviour {
	public Talk1914() {}
	public IEnumerator DoTalk() {
		GameTalk.StartTalk(true);
		if(!GameTalk.GetFlag(6362)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1914, "他們毀了本神飛升所用的素袍，這妮子還窺看了本神沐浴之態，本神決不與他們善罷干休！"));
		} else if (GameTalk.GetFlag(4998)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1914, "叫她好好待著，是又跑去哪了？老是自己一個人亂跑，真教人擔心……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "你……你不是那個神人？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1914, "你，你不是上次那個看熱鬧的人？你知不知道雲襄姑娘去哪了？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "你不是要拿她獻祭嗎，我為什麼要告訴你？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1914, "我－－本神雖亟欲獲得飛昇之法，卻仍有良知！殘害無辜少女，豈是正神所為？本神僅是擔憂雲襄姑娘安危，別無他意。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（聽那姑娘與這神的語氣，這傢伙倒不是什麼壞人。但是，他又為什麼要把雲襄姑娘帶走呢？）"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1914, "你到底知不知道雲襄姑娘在哪？知道的話就快說呀！"));
			// The menu texts are set before ShowTalkSelectMenu, and the chosen id is read only
			// after the menu coroutine has finished.
			GameTalk.SetTalkSelectText(1, "說出雲襄姑娘下落");
			GameTalk.SetTalkSelectText(2, "不跟他說");
			yield return StartCoroutine(GameTalk.ShowTalkSelectMenu("要告訴他嗎？"));
			int select = GameTalk.GetTalkSelectID();
			if (select == 1) {
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "她因為太過擔心老爺爺的下落，所以去朝歌打探消息了。"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1914, "什麼？早跟她說本神會想法子－－算了，多謝告知！"));
				// The role is hidden and loses its collider between the fade-out and the fade back
				// in, so the change happens while the screen is faded.
				yield return StartCoroutine(GameTalk.WaitFadeTime(1f, 1f));
				GameTalk.HideRole(1914, true);
				GameTalk.SetNoCollider(1914, true);
				yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 1.5f));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（……這神人還真性急……）"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（真是混亂的局面啊，不曉得他們能順利找到對方嗎？）"));
				GameTalk.FlagON(4999);
			}
			if (select == 2) {
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（這人不知能不能信任，還是替雲襄姑娘隱瞞一下好了。）"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "我不知道。"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1914, "……浪費我的時間！"));
				yield return StartCoroutine(GameTalk.WaitFadeTime(1f, 1f));
				GameTalk.HideRole(1914, true);
				GameTalk.SetNoCollider(1914, true);
				yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 1.5f));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（唔，就這樣走了嗎……）"));
			}
		}
		GameTalk.StartTalk(false);
		yield return null;
	}
	public IEnumerator DoRangeTalk() {
		// 碰觸範圍時的對話
		yield return null;
	}
}
