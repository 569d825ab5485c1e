/*
 * Plays role 704's conversation for the current story stage, chosen by an else-if chain of flag
 * ranges, with each message awaited before the next. Several ranges add extra exchanges based on
 * marks. Flag 4199, turned on by Talk703, changes the 1501 range. Flag 4188 is turned on in the
 * 1901 range and gates the 1951 range, which turns on 4189, and 4189 in turn picks the 2051
 * message. If any link in that chain is missing, the later ranges fall back to their short line.
 */
using System.Collections;
using UnityEngine;
public class Talk704 : MonoBehaviour {
	public IEnumerator DoTalk() {
		GameTalk.StartTalk();
		if (GameTalk.GetFlag(1051) && !GameTalk.GetFlag(1155)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(704, "我家的棠棠活潑成性！也不管有沒有危險，就愛到處亂跑！"));
		}
		else if (GameTalk.GetFlag(1155) && !GameTalk.GetFlag(1302)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(704, "我家那個棠棠，老愛到處亂跑！現下時局不太平，我好怕她會出事！"));
		}
		else if (GameTalk.GetFlag(1302) && !GameTalk.GetFlag(1355)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(704, "前些日子來了個周人貴族，那男子好看是好看，不過帶著一股妖氣……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "妳怎麼知道是妖氣？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(704, "因為他那眼睛，比女人還媚啊！小公子。"));
		}
		else if (GameTalk.GetFlag(1355) && !GameTalk.GetFlag(1501)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(704, "之前後山那邊有個老頭，成天瘋瘋癲癲地說自己是什麼商人有名的劍士……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(704, "但每次看到他總是喝得酩酊大醉，好幾次還是我給他送水送飯去，現在不見了……也怪想念他的。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "他不見了？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(704, "小公子，您認識那老頭……？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "他是我師父……我想是師父一時嘴饞，去找酒喝了，妳才沒遇見他。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "（師父，您老人家到底去了哪裡……）"));
		}
		else if (GameTalk.GetFlag(1501) && !GameTalk.GetFlag(1602)) {
			// Set by Talk703 in its 1355 range; if that talk never ran in that range, the short
			// line below plays instead.
			if (GameTalk.GetFlag(4199)) {
				yield return StartCoroutine(GameTalk.WaitTalkMsg(704, "前些日子我女兒開心地跟我說，有個不知道哪來的大哥哥說等她長大後，要帶她出去玩。"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "（呃……她說的該不會……？）"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(704, "唉～這年頭到底怎麼了啊？"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "就、就是！真不知道那個人在想什麼！"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(704, "就是說啊！真希望那人好好學習像小公子您見義勇為的個性。"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "啊……哈哈哈哈哈哈哈……"));
			}
			else {
				yield return StartCoroutine(GameTalk.WaitTalkMsg(704, "這裡最近老是不太平，又只有我跟棠棠兩個人相依為命，真是令人擔憂啊！"));
			}
		}
		else if (GameTalk.GetFlag(1602) && !GameTalk.GetFlag(1651)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(704, "棠棠一直吵著要出去玩，可惜她阿父死得早，只留我們母女倆……"));
		}
		else if (GameTalk.GetFlag(1651) && !GameTalk.GetFlag(1751)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(704, "棠棠這ㄚ頭不知道是不是腦子悶壞了，一直說她看到什麼金色的光芒、紅色的羽毛……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "本公子也看到了。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(704, "小公子！怎麼連您也…"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "……"));
		}
		else if (GameTalk.GetFlag(1751) && !GameTalk.GetFlag(1901)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(704, "棠棠整天都在嚷嚷著什麼守護神靈、守護神靈的，如果真有守護神靈，怎麼不守護一下我們奴隸呢？"));
		}
		else if (GameTalk.GetFlag(1901) && !GameTalk.GetFlag(1951)) {
			// Turned on before the messages; the next range needs it to play the exchange that
			// turns on 4189.
			GameTalk.FlagON(4188);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(704, "前幾天，後山上那個老是喝得醉醺醺的瘋老頭，居然下山來了，樣子看來可精神多了。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "（殷侯大人的竹簡果然讓師父振作起來了！）"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(704, "原來他啊，是我們商人當年有名的劍士，聽說還被稱為狂劍什麼的。只可惜當時我見著他，一下心眼裡緊張，什麼都記不準了。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(704, "他說很感謝我當時常常為他送水送飯照料他，還說若是這次遠行能平安歸來，必定好好回報我和棠棠。"));
		}
		else if (GameTalk.GetFlag(1951) && !GameTalk.GetFlag(2051)) {
			if (GameTalk.GetFlag(4188)) {
				// Turned on only here, so the 2051 range shows its longer message only if this
				// exchange ran while 1951 was on and 2051 was still off.
				GameTalk.FlagON(4189);
				yield return StartCoroutine(GameTalk.WaitTalkMsg(704, "小公子，您可知道那位劍士真正的名字叫什麼？"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "子囂，我們尊稱他為狂劍子囂。"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(704, "子囂啊……子囂先生，希望您此次戰役能平安歸來。"));
			}
			else {
				// This is the same fallback text that the 2051 range uses without 4189.
				yield return StartCoroutine(GameTalk.WaitTalkMsg(704, "希望戰爭能早日結束。"));
			}
		}
		else if (GameTalk.GetFlag(2051)) {
			if (GameTalk.GetFlag(4189)) {
				yield return StartCoroutine(GameTalk.WaitTalkMsg(704, "戰爭開始了啊……子囂先生，柔兒向祖先祈求保佑您一切安好。"));
			}
			else {
				yield return StartCoroutine(GameTalk.WaitTalkMsg(704, "希望戰爭能早日結束。"));
			}
		}
		// Closes the talk on every path, including when no range matched and nothing was said.
		GameTalk.StartTalk(false);
		yield return null;
	}
}
