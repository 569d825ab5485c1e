/*
 * Scripts the dialogue for quest 3002 as three Unity coroutines: GiveQuest offers it, RunQuest
 * runs while it is active, and ReportQuest completes it. Each one opens the talk state with
 * StartTalk(true) and closes it with StartTalk(false). Every WaitTalkMsg is yielded through
 * StartCoroutine, so each line finishes before the next one starts. Game flags carry state between
 * runs: 4668 records a declined offer so the opening lines are skipped next time, 4667 and 4671
 * are set on accepting and on reporting, and 8024 makes the partner bonus in ReportQuest a
 * one-time award.
 */
using System.Collections;
using UnityEngine;

public class Quest3002 : MonoBehaviour
{
	public IEnumerator GiveQuest()
	{
		GameTalk.StartTalk(true);
		// Flag 4668 is set in this file only by the decline branch below, so the ten opening lines
		// play on the first offer and are skipped on every later one.
		if (GameTalk.GetFlag(4668) == false)
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1561, "公子，你最近見過我兒子沒有？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "沒有，怎麼了嗎？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1561, "那孩子突然離家，唉，難道是我的錯……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1560, "……我來說明白吧。上次弟弟與公子一會之後，他跟我出席了另一位大人的宴會。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "那他表現如何？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1560, "很好。席間有一位大人不慎失言，多虧弟弟出面緩頰，弟弟還說了個俏皮話，立時化解那時的窘況。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "這真是表現得太好了！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1560, "與會的大人們都說弟弟賢良過我，我聽了也沒放在心上，誰知……那天返家之後，弟弟便離家了。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "表現得好，為什麼要離家啊！？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1560, "或許他擔憂母親要他代我繼承家業吧？總之，我們近日來四處尋找，卻總是未發現他的行蹤。或許他已經離開鎬京城了……"));
		}
		// The menu is shown before the next line plays, and IsGetQuest is read only after that
		// line has finished, so the branch follows whatever has been recorded by then.
		GameTalk.ShowQuestMenu(3002);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（他弟弟出走，感覺我也脫不了關係……要不要幫他們把人找回來呢？）"));
		if (GameTalk.IsGetQuest())
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "這件事我也有責任，讓我幫你一起找他吧。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1560, "有公子相助，相信不日就能尋獲舍弟。若您找到舍弟，請將這竹簡交給他，他看完之後，再請他重新打算。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "好，要是能找到他，我一定轉交竹簡。"));
			// The quest is added only after the three acceptance lines finish, and 4667 is set
			// right after it.
			GameTalk.AddQuest(3002);
			GameTalk.FlagON(4667);
		}
		else
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1560, "天下之大，他究竟去哪裡了呢？"));
			// This check means 4668 is set only once; on later declines it is already on.
			if (GameTalk.GetFlag(4668) == false)
			{
				GameTalk.FlagON(4668);
			}
		}
		GameTalk.StartTalk(false);
		yield return null;
	}

	/// <summary>
	/// Opens and closes the talk state with no lines between them, so talking to this role while
	/// the quest is active plays no dialogue.
	/// </summary>
	public IEnumerator RunQuest()
	{
		GameTalk.StartTalk(true);
		GameTalk.StartTalk(false);
		yield return null;
	}

	public IEnumerator ReportQuest()
	{
		GameTalk.StartTalk(true);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1559, "咦？您怎會出現在此？"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "我還想問你呢！我聽你哥哥說，你在一次宴會上表現不錯，回家之後竟不告而別，是不是真的？"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1559, "……確有此事。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "所以你其實不癡不笨？"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1559, "我向來便如常人一般。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "為何要這樣矇騙大家呢？"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1559, "您有聽過伯夷、叔齊的事嗎？"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "那是……商人孤竹國的兩位公子。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1559, "是，孤竹國君想將王位傳給小公子叔齊，但叔齊不願與長公子伯夷爭奪王位，於是逃離孤竹。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1559, "我的母親，其實並非哥哥生母，因此母親希望將家業留給我而非哥哥。但我與哥哥感情很好，所以我在母親面前總是裝作痴傻，希望母親打消念頭。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1559, "無奈母親卻不死心。剛好我與哥哥平時都很仰慕伯夷、叔齊的為人，因此我才決定仿效叔齊，出此下策……"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "……我不知道該說什麼，總之，這是你哥哥給你的竹簡，你先看了再作決定吧。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1559, "嗯，謝謝。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1559, "…………"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1559, "唉……我真是不孝、真是不悌……"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "你哥哥說什麼呢？"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1559, "哥哥說，我能當叔齊，他就不能當伯夷嗎？然而父母不能沒人侍奉，離家使父母不安，極為不孝……"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1559, "他又說，家業本就是有能者得，不需區分長幼。即使母親要我繼承家業，他也會代我歡喜，因為兄弟情誼，遠比家業重要得多……"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "你有一個好哥哥。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1559, "總之，他要我想清楚何者為重……我知道了，我等等就回去。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "嗯，回去之後，記得對家人好一點。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1559, "是！我會好好對待父母跟哥哥的，謝謝您為我們家做的一切。這幾件薄禮聊表我的謝意，請您務必收下！"));
		// 4671 is set before FinishQuest, and CloseTalkMsg clears the dialogue box before the
		// partner exchange.
		GameTalk.FlagON(4671);
		GameTalk.FinishQuest(3002);
		GameTalk.CloseTalkMsg();
		// The partner exchange needs both flags 3 and 4; if either is off, ReportQuest goes
		// straight to StartTalk(false).
		if (GameTalk.GetFlag(3) == true && GameTalk.GetFlag(4) == true)
		{
			GameTalk.PartnerTalkMsg(4024, 0.5f);
			// 8024 is switched on before the award, so the pairs (3, 4) and (4, 3) each gain 10
			// favorability only on the first report that reaches this point; the two system
			// messages follow a one-second wait.
			if (GameTalk.GetFlag(8024) == false)
			{
				GameTalk.FlagON(8024);
				GameTalk.AddFavorability(3, 4, 10);
				GameTalk.AddFavorability(4, 3, 10);
				yield return StartCoroutine(GameTalk.WaitTime(1f));
				yield return StartCoroutine(GameTalk.ShowSystemMsg(95011, true));
				yield return StartCoroutine(GameTalk.ShowSystemMsg(95015, true));
			}
		}
		GameTalk.StartTalk(false);
		yield return null;
	}
}
