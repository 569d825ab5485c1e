/*
 * Chooses what role 702 says from ordered flag ranges, playing each message only after the
 * previous one finishes. Flag 4180, turned on in one range, selects the longer return conversation
 * in a later range, and that conversation turns on 4195. Flags 5053 and 4159 are only read here
 * and split the later ranges into different outcomes. A final else plays a default line when no
 * range matches.
 */
using System.Collections;
using UnityEngine;
public class Talk702 : MonoBehaviour {
	public IEnumerator DoTalk() {
		GameTalk.StartTalk();
		if (GameTalk.GetFlag(1052) && !GameTalk.GetFlag(1155)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(702, "小公子，還好有您，不然我們全部都要慘死在周兵手下。"));
		}
		else if (GameTalk.GetFlag(1155) && !GameTalk.GetFlag(1302)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(702, "好在被周兵毀了的莊稼不是太多，明年湊合著過還行……"));
		}
		else if (GameTalk.GetFlag(1302) && !GameTalk.GetFlag(1355)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(702, "那群穿怪銅甲的人真可惡，我田裡的莊稼都給他們糟蹋得差不多了，這要我怎麼跟地主交代……"));
		}
		else if (GameTalk.GetFlag(1355) && !GameTalk.GetFlag(1452)) {
			// Set before the message; the 1554 range below reads it to choose between its two
			// versions.
			GameTalk.FlagON(4180);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(702, "不久前奄國的大地主跑來我們這兒要人，看來我過沒多久就要進奄國幫忙了……"));
		}
		else if (GameTalk.GetFlag(1554) && !GameTalk.GetFlag(1651)) {
			if (GameTalk.GetFlag(4180)) {
				GameTalk.FlagON(4195);
				yield return StartCoroutine(GameTalk.WaitTalkMsg(702, "小公子，我從奄國回來啦！"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "嗯，一切可好？"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(702, "好！好得不得了！我在奄國結識了一位女子，同是奴隸我想娶她為妻，過幾天就要和地主報告了！"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(702, "小公子，您覺得地主會答應我們嗎？"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "這是樁好事，本公子相信地主不會為難你們的。"));
			}
			else {
				yield return StartCoroutine(GameTalk.WaitTalkMsg(702, "前些日子，我在奄國碰到一位同是奴隸的女子，我想娶她為妻。"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(702, "不知道地主會不會答應我們啊……？"));
			}
		}
		else if (GameTalk.GetFlag(1751) && !GameTalk.GetFlag(1901)) {
			if (GameTalk.GetFlag(5053)) {
				yield return StartCoroutine(GameTalk.WaitTalkMsg(702, "小公子……多虧有您，我才能得到幸福。"));
			}
			else {
				yield return StartCoroutine(GameTalk.WaitTalkMsg(702, "小青……對不起、對不起……"));
			}
		}
		else if (GameTalk.GetFlag(1901) && !GameTalk.GetFlag(2051)) {
			// This test comes before the test on 5053 alone, so with both flags on only this
			// exchange plays; 5053 without 4159 falls through to the next test.
			if (GameTalk.GetFlag(5053) && GameTalk.GetFlag(4159)) {
				yield return StartCoroutine(GameTalk.WaitTalkMsg(702, "小公子，上次真的很感謝您的幫忙，地主最後答應了我們的婚約！"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "那真是太好了！希望你們能幸福！"));
			}
			else if (GameTalk.GetFlag(5053)) {
				yield return StartCoroutine(GameTalk.WaitTalkMsg(702, "小公子……多虧有您，我才能得到幸福。"));
			}
			else {
				yield return StartCoroutine(GameTalk.WaitTalkMsg(702, "唉……難道生為奴隸連得到幸福的機會都沒有嗎……"));
			}
		}
		else if (GameTalk.GetFlag(2051)) {
			if (GameTalk.GetFlag(5053)) {
				yield return StartCoroutine(GameTalk.WaitTalkMsg(702, "雖然很想以儷皮為禮，但我也知道我們奴隸是不能使用那些禮數的。雖然有些惋惜，但只要我們擁有彼此就夠了。"));
			}
			else {
				yield return StartCoroutine(GameTalk.WaitTalkMsg(702, "希望我不要被抓去上戰場才好……"));
			}
		}
		else {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(702, "希望莊稼好好長，多長一點！"));
		}
		GameTalk.StartTalk(false);
		yield return null;
	}
	public IEnumerator DoRangeTalk() {
		yield return null;
	}
}
