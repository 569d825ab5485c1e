/*
 * Runs quest 3001 as a short quiz. GiveQuest offers the quest and, on acceptance, starts
 * ShowPage1, which asks one question, records the answer as a flag and then runs ShowPage2 for the
 * second question. Back in GiveQuest, the quest finishes only if both correct-answer flags, 4655
 * and 4659, are on; otherwise it fails. Refusing sets flag 4652 so later offers skip the opening
 * exchange. RunQuest and ReportQuest only open and close the talk.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class Quest3001 : MonoBehaviour
{
	public IEnumerator GiveQuest()
	{
		GameTalk.StartTalk(true);
		if (GameTalk.GetFlag(4652) == false)
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1561, "如果我問你姓甚名誰，你怎麼回答？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1559, "我不姓甚呀，我姓姜；我也不名誰，我名遲。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1561, "傻孩子，這是個問句！就是要問你叫甚麼姓名！那麼你家住何處，會回答嗎？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1559, "我不是住「何處」，我住鎬京啊！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1561, "我就是要問你住哪裡，你怎麼都教不會！基本禮儀都不懂，以後怎麼繼承家業？還是你要讓給你哥哥？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1559, "哥哥繼承家業，很好啊！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1561, "哪裡好！？從頭再來一次……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "妳這樣教法不對，鞭策硬記怎麼學得會東西？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1561, "我教我兒子，關你甚麼事？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "從小我父親也教我習禮，就不是這樣的教法，他比妳有耐心多了。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1561, "這樣啊？這位公子既出此言，想必對習禮自有見解，倒要請你指教一番。"));
		}

		GameTalk.ShowQuestMenu(3001);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1561, "我兒天性駑鈍，我教他禮儀不知多少次了，他都學不會。你若有本事，你來教他！"));
		if (GameTalk.IsGetQuest())
		{
			GameTalk.AddQuest(3001);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "好，我來教他！嗯……要教甚麼？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1561, "教他跟人的應對！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "我想想……"));
			// One yield covers both pages, because ShowPage1 starts ShowPage2 as its final step
			// and waits on it; the flag test below runs only after both answers are recorded.
			yield return StartCoroutine(ShowPage1());
			// Each page sets one of two flags per answer: 4655 or 4656 on page 1, and 4659 or 4660
			// on page 2. Only the 4655 and 4659 pair passes; for example, answering 1 then 1 sets
			// 4655 and 4660, leaving 4659 off, so the quest fails.
			if (GameTalk.GetFlag(4655) && GameTalk.GetFlag(4659))
			{
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "基本稱呼弄對了，其他的見機行事就好，我阿父當初也是這樣說的。"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1559, "我明白了。"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1561, "沒想到公子真的懂……多謝公子費心，希望我兒見了外客，不會失禮。"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1561, "這份小禮，聊表謝意。"));
				GameTalk.FlagON(4663);
				GameTalk.FinishQuest(3001);
				GameTalk.CloseTalkMsg();
				// The partner bonus needs flags 3 and 4. The partner line plays each time this
				// branch runs, but flag 8023 limits the favorability changes and the four system
				// messages to one run.
				if (GameTalk.GetFlag(3) && GameTalk.GetFlag(4))
				{
					GameTalk.PartnerTalkMsg(4023, 0.5f);
					if (GameTalk.GetFlag(8023) == false)
					{
						GameTalk.FlagON(8023);
						GameTalk.AddFavorability(1, 3, 10);
						GameTalk.AddFavorability(3, 1, 10);
						GameTalk.AddFavorability(4, 1, 10);
						GameTalk.AddFavorability(4, 3, 10);
						yield return StartCoroutine(GameTalk.WaitTime(1f));
						yield return StartCoroutine(GameTalk.ShowSystemMsg(95002, true));
						yield return StartCoroutine(GameTalk.ShowSystemMsg(95009, true));
						yield return StartCoroutine(GameTalk.ShowSystemMsg(95013, true));
						yield return StartCoroutine(GameTalk.ShowSystemMsg(95015, true));
					}
				}
			}
			else
			{
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1561, "呵，我當你多有能耐呢，原來也不過如此而已。"));
				GameTalk.FailQuest(3001);
			}
		}
		else
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "呃，我不插嘴，妳繼續教就是。"));
			// Only the refusal path sets 4652; an accepted quest, passed or failed, leaves it off.
			if (GameTalk.GetFlag(4652) == false) GameTalk.FlagON(4652);
		}
		GameTalk.StartTalk(false);
		yield return null;
	}
	/// <summary>
	/// Choice 1 sets 4655 and choice 2 sets 4656; any other ID sets neither, yet ShowPage2 still
	/// follows.
	/// </summary>
	public IEnumerator ShowPage1() {
		GameTalk.SetTalkSelectText(1, "晚輩");
		GameTalk.SetTalkSelectText(2, "卑職");
		yield return StartCoroutine(GameTalk.ShowTalkSelectMenu("與人會面時，你的自稱是……"));
		int select = GameTalk.GetTalkSelectID();
		if (select == 1) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "與人會面時要自稱晚輩，畢竟不論有沒有官職，自稱晚輩絕不會出錯。你試著自稱一次？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1559, "晚輩姜遲……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "很好，我們接下來學對人的敬稱吧。"));
			GameTalk.FlagON(4655);
		} else if (select == 2) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "與人會面時要自稱卑職，這樣才是有禮貌的謙稱……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1561, "這也得身有官職才能用吧？遲兒才幾歲，怎麼會有官職？虧你說得有模有樣，原來不過爾爾！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "呃……咳咳，接下來……"));
			GameTalk.FlagON(4656);
		}
		// Chaining here makes ShowPage1 the only entry point GiveQuest needs to run the whole
		// quiz.
		yield return StartCoroutine(ShowPage2());
	}

	public IEnumerator ShowPage2() {
		GameTalk.SetTalkSelectText(1, "大人");
		GameTalk.SetTalkSelectText(2, "閣下");
		yield return StartCoroutine(GameTalk.ShowTalkSelectMenu("與人會面時，對人的敬稱是……"));
		int select = GameTalk.GetTalkSelectID();
		// Here choice 2 is the one that sets 4659, the flag GiveQuest checks; choice 1 sets 4660.
		if (select == 2) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "與人會面時，你要敬稱對方閣下，不管有無官職，用閣下是最不怕出錯的了。你試試看？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1559, "這位閣下……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "很好、很好！"));
			GameTalk.FlagON(4659);
		} else if (select == 1) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "與人會面時，你要敬稱對方大人……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1561, "這也得身有官職才能用吧？如果亂用，別說失禮，只怕還要惹禍上身呢！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "這個……（奇怪，阿父教我的禮都跑到哪去了……）"));
			GameTalk.FlagON(4660);
		}
	}

	public IEnumerator RunQuest()
	{
		GameTalk.StartTalk(true);

		GameTalk.StartTalk(false);
		yield return null;
	}
	
	public IEnumerator ReportQuest()
	{
		GameTalk.StartTalk(true);

		GameTalk.StartTalk(false);
		yield return null;
	}
}
