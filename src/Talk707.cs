/*
 * Plays speaker 707's lines using the same pattern: DoTalk opens talk mode, shows the dialogue of
 * the first flag range that matches, then closes talk mode. Some ranges set flags 4205, 4206 or
 * 4207 on entry, and 4205 is read back in a later range to vary the reply.
 */
using UnityEngine;
using System.Collections;

public class Talk707 : MonoBehaviour {
	
	public Talk707()
	{
	}
	
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		// Ranges are checked in order, and only the first one that matches runs.
		if (GameTalk.GetFlag(1302) && !GameTalk.GetFlag(1355))
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(707, "聽我兒子說不久前有周兵來搗亂，還好有一名正義凜然、武功高強的年輕公子救了他們。沒想到我們奄國有這等高手，復興之事一定有望！"));
		}
		else if (GameTalk.GetFlag(1355) && !GameTalk.GetFlag(1451))
		{
			// Set on entry, before any line, so simply reaching this range records it; the 1801
			// range reads it.
			GameTalk.FlagON(4205);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(707, "年紀大囉～身體不如前囉！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "老先生，我聽說太山上的草藥對身體滿好的，有空您可以叫您兒子為您採來。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(707, "呵呵～謝謝您啊，小公子，過些日子我就讓我那笨兒子去給我採來。"));
		}
		else if (GameTalk.GetFlag(1451) && !GameTalk.GetFlag(1551))
		{
			// 4206 here and 4207 below are set but not read in this method.
			GameTalk.FlagON(4206);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(707, "前些日子又有一大群周兵跑來，全副武裝，個個兇神惡煞，還好我早些叫我那笨兒子到後山採藥去了，不然真不知道他會做出什麼事。"));
		}
		else if (GameTalk.GetFlag(1551) && !GameTalk.GetFlag(1651))
		{
		    yield return StartCoroutine(GameTalk.WaitTalkMsg(707, "我們這小山丘真不知得罪了哪位神靈？先是周兵，後來又來了一群怪人……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "老先生，你說什麼怪人？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(707, "就是一群穿著銅甲的怪人，來到山丘之後，便不知給誰三下兩下地打跑了！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "不知是誰？不就在這打的嗎？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(707, "他們打得熱鬧，可誰有膽子去看個究竟？難道嫌活得長了嗎？"));
		}
		else if (GameTalk.GetFlag(1651) && !GameTalk.GetFlag(1751))
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(707, "那天我看到，天空中散發出金色的光芒、赤紅色的羽毛飛舞著，那應該就是我們商人的守護神靈吧。"));
		}
		else if (GameTalk.GetFlag(1751) && !GameTalk.GetFlag(1801))
		{
			GameTalk.FlagON(4207);
		    yield return StartCoroutine(GameTalk.WaitTalkMsg(707, "小公子！我那日聽我兒子說，您就是之前救了我們的青年英雄，我真是老眼昏花了，居然跟您講過這麼多次話都沒認出您！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "沒的事，本公子也只是舉手之勞。"));
		}
		else if (GameTalk.GetFlag(1801) && !GameTalk.GetFlag(1951))
		{
			// The longer reply depends on 4205, which this file sets only in the 1355 range.
			if (GameTalk.GetFlag(4205))
			{
		   	 	yield return StartCoroutine(GameTalk.WaitTalkMsg(707, "小公子啊～也不知道是您上次介紹給我的藥起了作用，還是守護神靈的保佑，我現在身體好多了呢～"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "（守護神靈應該沒這功用吧……）"));
			}
			else
			{
				yield return StartCoroutine(GameTalk.WaitTalkMsg(707, "託守護神靈的保佑，我現在身體好多了呢～"));
			}
		}
		else if (GameTalk.GetFlag(1951) && !GameTalk.GetFlag(2051))
		{
		    yield return StartCoroutine(GameTalk.WaitTalkMsg(707, "我就擔心我那笨兒子，一天到晚喊著說要上戰場，就怕到時留下我一個糟老頭，白髮人送黑髮人啊……"));
		}
		else if (GameTalk.GetFlag(2051))
		{
		    yield return StartCoroutine(GameTalk.WaitTalkMsg(707, "最近我那兒子也不再嚷嚷著說要為國效勞，應該是被真正的戰爭嚇到了，這樣也好，省得我為他操心。"));
		}
		else
		{
		    // Reached only when none of the range conditions above holds.
		    yield return StartCoroutine(GameTalk.WaitTalkMsg(707, "今兒個太陽真好啊，自從我身體變差之後，我就好久沒特地出來曬太陽囉！"));
		}
	
		GameTalk.StartTalk(false);
		yield return null;
	}
	
	public IEnumerator DoRangeTalk()
	{
		yield return null;
	}
}
