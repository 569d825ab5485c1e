/*
 * Chooses role 705's lines from an ordered else-if chain of flag ranges and awaits each message
 * before showing the next. Flags 4206, 4205 and 4207 are only read here and add a reply exchange
 * in three ranges. Where 4206 or 4205 is off, the 1551 and 1651 ranges fall back to the same
 * single line. In the 1901 range nothing is said when 4207 is off, though the talk is still opened
 * and closed. The final else covers every state that no test matches.
 */
using System.Collections;
using UnityEngine;
public class Talk705 : MonoBehaviour {
	public IEnumerator DoTalk() {
		GameTalk.StartTalk();
		if (GameTalk.GetFlag(1051) && !GameTalk.GetFlag(1155)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(705, "那些該死的周人士兵！就只敢在我們百姓面前耍威風！"));
		}
		else if (GameTalk.GetFlag(1302) && !GameTalk.GetFlag(1355)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(705, "聽說周人的王姬失蹤了！哼！這一定是報應！"));
		}
		else if (GameTalk.GetFlag(1355) && !GameTalk.GetFlag(1451)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(705, "太山上多的是好藥材，阿父吃些滋補的藥，身體總能硬朗些吧？"));
		}
		else if (GameTalk.GetFlag(1551) && !GameTalk.GetFlag(1651)) {
			if (GameTalk.GetFlag(4206)) {
				yield return StartCoroutine(GameTalk.WaitTalkMsg(705, "阿父回來後，身體就一直不好，前陣子我還特地上山採藥給他；最近好像恢復了一些，希望阿父可以養好身體。"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "你阿父是不是猛伯？"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(705, "對啊！你怎麼知道？"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "（原來你就是你阿父口中的笨兒子啊～）"));
			}
			else {
				yield return StartCoroutine(GameTalk.WaitTalkMsg(705, "阿父回來後，身體就一直不好，前陣子我還特地上山採藥給他；最近好像恢復了一些，希望阿父可以養好身體。"));
			}
		}
		else if (GameTalk.GetFlag(1651) && !GameTalk.GetFlag(1701)) {
			// This test checks 4205, not the 4206 used just above, to pick the thanks line.
			if (GameTalk.GetFlag(4205)) {
				yield return StartCoroutine(GameTalk.WaitTalkMsg(705, "小公子，謝謝您告訴我治阿父的草藥，他現在身體真的好多了。"));
			}
			else {
				yield return StartCoroutine(GameTalk.WaitTalkMsg(705, "阿父回來後，身體就一直不好，前陣子我還特地上山採藥給他；最近好像恢復了一些，希望阿父可以養好身體。"));
			}
		}
		else if (GameTalk.GetFlag(1701) && !GameTalk.GetFlag(1901)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(705, "小公子，您的武功一定很高強吧？上次擊敗王姬簡直是輕而易舉。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "你過獎了。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(705, "不知道我有生之年能不能和小公子學個幾招……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "你為什麼想學武功？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(705, "我阿娘去世得早，阿父身體又不好，我擔心周兵來時沒辦法保護他，至少希望有個一招半式可以防身。"));
		}
		else if (GameTalk.GetFlag(1901) && !GameTalk.GetFlag(1951)) {
			if (GameTalk.GetFlag(4207)) {
				yield return StartCoroutine(GameTalk.WaitTalkMsg(705, "小公子，我阿父沒給您添麻煩吧？"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "沒有，怎麼了？"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(705, "聽我阿父說最近他常纏著您閒聊，還希望不要給您帶來困擾才好。"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "沒事的，跟你阿父聊天也滿愉快的。"));
			}
		}
		else if (GameTalk.GetFlag(1951) && !GameTalk.GetFlag(2051)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(705, "戰爭開始了，真希望我也能上戰場英勇殺敵，好為我們商人報仇。"));
		}
		else if (GameTalk.GetFlag(2051)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(705, "我想了想，我還是別上戰場的好。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "喔？為何?"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(705, "前些日子阿父一個人在窗前發呆，我走近一看發現阿父的白頭髮多了好多，自從阿娘離開以後，阿父一個人把我拉拔長大，我應該多花些時間陪陪他才是。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "你能這樣想就太好了。"));
		}
		else {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(705, "如果我也會武功就好了，下次周人來我一定打跑他們！"));
		}
		GameTalk.StartTalk(false);
		yield return null;
	}
}
