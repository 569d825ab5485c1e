/*
 * Scripts quest 4002 as three coroutines bracketed by StartTalk(true) and StartTalk(false). The
 * offer sets no flags, so declining lets it play in full again. RunQuest sets 4867 once, then
 * hides role 1901 and disables its collider between two fades. ReportQuest finishes 4002 partway
 * through its dialogue and then offers quest 4023 with the same menu-then-check pattern.
 */
using System.Collections;
using UnityEngine;

public class Quest4002 : MonoBehaviour
{
	public IEnumerator GiveQuest()
	{
		GameTalk.StartTalk(true);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1903, "天養受傷了？我怎麼都不知道……他也真是的，身上有傷都不說一聲，還出去找東西！不過他一早出去，到這時候該回來了，怎麼還不見人影？"));
		// IsGetQuest is checked only after the following line has been awaited.
		GameTalk.ShowQuestMenu(4002);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（他不是說休息一下就回來嗎？該不該回剛剛那地方看看呢？）"));
		if (GameTalk.IsGetQuest())
		{
			GameTalk.AddQuest(4002);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "他說不定還待在原地，我去幫妳把他找回來。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1903, "謝謝、謝謝！有勞您跑一趟了。"));
		}
		else
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（應該不會有問題吧？我還是繼續去忙自己的事情好了。）"));
		}
		GameTalk.StartTalk(false);
		yield return null;
	}

	public IEnumerator RunQuest()
	{
		GameTalk.StartTalk(true);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "天養，你還在這裡啊？"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "……天養！？"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "………………"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（……已經，過去了嗎……剛剛應該堅持帶他走的……）"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（唉，先把他帶回到他母親身邊吧……）"));
		// Set only if still off, so repeat runs do not set it again.
		if (GameTalk.GetFlag(4867) == false)
		{
			GameTalk.FlagON(4867);
		}
		// The dialogue box is closed first, then role 1901 is hidden and its collider disabled
		// between the fade calls, both with true.
		GameTalk.CloseTalkMsg();
		yield return StartCoroutine(GameTalk.WaitFadeTime(1f, 1f));
		GameTalk.HideRole(1901, true);
		GameTalk.SetNoCollider(1901, true);
		yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 1.5f));
		GameTalk.StartTalk(false);
		yield return null;
	}

	public IEnumerator ReportQuest()
	{
		GameTalk.StartTalk(true);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1903, "您回來啦？找到天養了嗎？"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "找到了，只是……"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(2307, "#鳳#天凌一行人將事情經過告訴了天養母親，並將天養遺體交給她。"));
		// FinishQuest runs after the narration line by speaker 2307 and before the remaining
		// lines, so 4002 is already complete when the talk moves on to the 4023 offer.
		GameTalk.FinishQuest(4002);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1903, "……兒子……我的兒子啊……"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1903, "好不甘心，難道身為奴隸，就只能這樣任人欺凌至死……"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "……我去朝歌找權朱的上司，幫妳兒子伸冤。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1903, "這……怎麼可以！狀告主人，是犯罪的……"));
		// A second menu within the same talk; its choice is read after the next line, and only
		// acceptance calls AddQuest(4023).
		GameTalk.ShowQuestMenu(4023);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（一時忘了法令規定……可是，怎能坐視權朱這樣草菅人命？堅持幫他伸冤嗎？）"));
		if (GameTalk.IsGetQuest())
		{
			GameTalk.AddQuest(4023);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "我堅持。奴隸跟主人，不都是人嗎？憑甚麼主人就能掌握奴隸的生殺大權？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1903, "我……謝謝您、謝謝您……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1903, "天養……有位恩人要為你伸冤了……天養……"));
		}
		else
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "的確是這樣沒錯……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1903, "天養……天養……"));
		}
		GameTalk.StartTalk(false);
		yield return null;
	}
}
