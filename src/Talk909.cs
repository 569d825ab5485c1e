/*
 * Plays this character's conversation as a Unity coroutine. It picks at most one block from an
 * else-if chain on story-stage flags and waits on each GameTalk message so the lines play in
 * order. Side flags link the stages: 4183, set in one stage, selects a longer block later that
 * sets 4185. That flag in turn selects the block that sets 4209. 4210, set when 4161 is present,
 * chooses the closing line in the last stage.
 */
using UnityEngine;
using System.Collections;

public class Talk909 : MonoBehaviour
{
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		
		// First match wins. Each branch needs its stage flag set and the next one clear, and the
		// last needs only 2001; with none of these set, nothing is said.
		if(GameTalk.GetFlag(1351) && !GameTalk.GetFlag(1355))
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "請問姑娘，妳在這附近有聽過甚麼封神臺嗎？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(909, "封神臺？那是甚麼？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "（看來她什麼都不知道……）"));
		}
		else if(GameTalk.GetFlag(1355) && !GameTalk.GetFlag(1451))
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(909, "公子打哪兒來的呢？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "本公子是奄國人。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(909, "奄國啊……那是甚麼樣的地方呢？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "奄國的實力強大，又有明君治國，大夥的生活安居樂業、物產豐饒，非常繁華。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(909, "有朝一日真想去看看呢……"));
		}
		else if(GameTalk.GetFlag(1451) && !GameTalk.GetFlag(1501))
		{
			// Set on entering this stage, before the first line plays, and read in the 1651 stage
			// to pick the reunion block.
			GameTalk.FlagON(4183);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(909, "公子您出外旅行，帶著兩個姑娘家是否會覺得有所不便呢？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "姑娘何以這麼說？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(909, "采薇一直想到處走走看看，而不是一直留在此地，但每每思及此，總覺得有些不妥……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(909, "采薇身為女子，又尚未成親，不知旁人會怎麼看……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "姑娘何須在乎他人的想法？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(909, "欸……公子所言甚是。"));
		}
		else if(GameTalk.GetFlag(1501) && !GameTalk.GetFlag(1554))
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(909, "大夥都在說周人要來霸佔咱的地盤，總感覺這往後日子不好過啊……"));
		}
		else if(GameTalk.GetFlag(1554) && !GameTalk.GetFlag(1651))
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(909, "那天我聽一個路過的旅人說，周人的一個大人物死了，天下將會有一場動亂，也不知是真是假，是不是該找個安穩的地方好好過日子呢……"));
		}
		else if(GameTalk.GetFlag(1651) && !GameTalk.GetFlag(1751))
		{
			// If 4183 was never set, only the one-line version plays and 4185 stays clear, which
			// later leaves the 1751 stage on its short line as well.
			if(GameTalk.GetFlag(4183))
			{
				GameTalk.FlagON(4185);
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "姑娘妳好面熟啊！"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(708, "公子，我們在蒲姑見過面吶～您忘了嗎？"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "蒲姑？那姑娘怎會在奄國？"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(708, "自從周人要徵收蒲姑領地後，城裡的氣氛就一直動盪不安，我一介弱女子在那也不好生活，就到了這來。"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "姑娘妳這樣也太危險了……有什麼需要幫忙的都可以找本公子。"));
			}
			else
			{
				yield return StartCoroutine(GameTalk.WaitTalkMsg(708, "自從周人要徵收蒲姑後，城裡的氣氛就一直動盪不安，我一介弱女子在那也不好生活，就到了這來。"));
			}
		}
		else if(GameTalk.GetFlag(1751) && !GameTalk.GetFlag(1901))
		{
			if(GameTalk.GetFlag(4185))
			{
				GameTalk.FlagON(4209);
				yield return StartCoroutine(GameTalk.WaitTalkMsg(708, "公子。"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "采薇姑娘，還適應奄國的生活嗎？"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(708, "滿好的，謝謝公子，只是這兒的男人似乎有點少啊……"));
			}
			else
			{
				yield return StartCoroutine(GameTalk.WaitTalkMsg(708, "大家都在說商人的神顯靈了，如果可以嚇跑那些周人，不知道我有沒有機會回蒲姑看看呢？"));
			}
		}
		else if(GameTalk.GetFlag(1901) && !GameTalk.GetFlag(2001))
		{
			// 4161 is not set in this class; when it is present, 4210 is set here and later
			// chooses the first line in the 2001 stage.
			if(GameTalk.GetFlag(4161))
			{
				GameTalk.FlagON(4210);
				yield return StartCoroutine(GameTalk.WaitTalkMsg(708, "公子您覺得王明這個人怎麼樣呢？"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "滿有趣的。"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(708, "他最近幫了我許多忙，對我也滿照顧的，總覺得……他也許就是值得我託付終生的人……"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "如果是這樣，那就要恭喜采薇姑娘了！"));
			}
			else
			{
				yield return StartCoroutine(GameTalk.WaitTalkMsg(708, "不知道能不能找到一個值得我託付終生的人呢？"));
			}
		}
		else if(GameTalk.GetFlag(2001))
		{
			if(GameTalk.GetFlag(4210))
			{
				yield return StartCoroutine(GameTalk.WaitTalkMsg(708, "王明說就算戰爭來了，他也會照顧我，我不再是一個人了。"));
			}
			else
			{
				yield return StartCoroutine(GameTalk.WaitTalkMsg(708, "不管到哪裡都會有戰爭嗎……"));
			}
		}

		// Reached from every branch, so talk mode is always turned off again.
		GameTalk.StartTalk(false);
		yield return null;
	}
	/// <summary>
	/// Range talk does nothing beyond a single yield.
	/// </summary>
	public IEnumerator DoRangeTalk()
	{
		yield return null;
	}
}
