/*
 * Picks one message set for role 701 from a chain of flag ranges and plays it, awaiting each
 * message before the next. Each range test has the form GetFlag(A) && !GetFlag(B), and because the
 * tests are else-if, the first range that matches wins. Flag 4177 is turned on in one range and
 * later chooses between two versions of a later conversation. When no range matches, the talk
 * still opens and closes with no message.
 */
using System.Collections;
using UnityEngine;
public class Talk701 : MonoBehaviour {
	public IEnumerator DoTalk() {
		GameTalk.StartTalk();
		// Example: with flags 1052 and 1155 both on, this test fails on !1155, and the next test
		// checks 1155 against 1302.
		if (GameTalk.GetFlag(1052) && !GameTalk.GetFlag(1155)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(701, "那些個周人士兵真的很過分，這樣一弄我們辛苦栽種的田全毀了……"));
		}
		else if (GameTalk.GetFlag(1155) && !GameTalk.GetFlag(1302)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(701, "小公子，又見到您了，要不是您把周人趕跑，我們來年可就沒莊稼過活了。"));
		}
		else if (GameTalk.GetFlag(1302) && !GameTalk.GetFlag(1355)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(701, "小公子，您把那些周人士兵打跑沒多久後，又跑來了一個像是周人貴族的年輕男子，很有禮貌，也沒破壞我們的莊稼，看來周人也不全是壞人吧。"));
		}
		else if (GameTalk.GetFlag(1355) && !GameTalk.GetFlag(1451)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(701, "最近頻頻地有周人士兵跑來，嚇得我晚上要起來好幾回……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(701, "是不是該帶著我老伴的遺物離開這裡呢……"));
		}
		else if (GameTalk.GetFlag(1451) && !GameTalk.GetFlag(1554)) {
			// Turned on before the messages; it is read only in the 1801 range below, where it
			// adds an exchange with speaker 1.
			GameTalk.FlagON(4177);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(701, "走了周兵，又來了些穿銅甲的怪人，我們這兒幾時能得安寧喔！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(701, "這兒不能待了，我還是先去避一避吧！"));
		}
		else if (GameTalk.GetFlag(1801) && !GameTalk.GetFlag(1901)) {
			if (GameTalk.GetFlag(4177)) {
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "欸？老太太您之前不在都去了哪呢？"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(701, "呵呵～小公子，我一個老太婆能跑多遠？因為前陣子周兵頻頻來擾，我心裡害怕得緊，所以就帶著老伴的遺物還有一些乾糧，跑到後山上躲起來，想避避風頭。"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "那現下您怎麼回來了呢？"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(701, "前些日子我一個人在山裡偷閒啊……忽然看到天上金光乍現、紅色羽毛滿天飛舞，突然想起我那死去的老伴，生前最常掛在嘴邊的一句話……"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(701, "「要是當年我們商人的守護神靈顯現，絕不會讓周人這樣欺壓我們！」我就想到也許這是老伴告訴我，我們商人將要復興國家啦！"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "（老太太，我一定會守護我們商人的！）"));
			}
			else {
				yield return StartCoroutine(GameTalk.WaitTalkMsg(701, "前些日子我一個人在山裡偷閒啊……忽然看到天上金光乍現、紅色羽毛滿天飛舞，突然想起我那死去的老伴，生前最常掛在嘴邊的一句話……"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(701, "「要是當年我們商人的守護神靈顯現，絕不會讓周人這樣欺壓我們！」我就想到也許這是老伴告訴我，我們商人將要復興國家啦！"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "（老太太，我一定會守護我們商人的！）"));
			}
		}
		else if (GameTalk.GetFlag(1901) && !GameTalk.GetFlag(1951)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(701, "聽人說北邊有紫色霧氣，也不知對我們商人來說是吉是兇……"));
		}
		else if (GameTalk.GetFlag(1951) && !GameTalk.GetFlag(2051)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(701, "聽人說戰爭開始了啊……小公子您也要上戰場去嗎？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "是的。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(701, "唉……為了理想戰爭非打不可，但苦的都是人民啊……"));
		}
		else if (GameTalk.GetFlag(2051)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(701, "最近大夥人心惶惶，只要看到速報的兵馬就知道不是好消息，唉……三年前也是這樣啊……為什麼戰爭總是不斷呢……？"));
		}
		GameTalk.StartTalk(false);
		yield return null;
	}
	public IEnumerator DoRangeTalk() {
		yield return null;
	}
}
