/*
 * Runs the quest 1501 puzzle between a child (speaker 903) and the player (speaker -1): there are
 * ten fruits, each turn takes one to three, and whoever takes the last one wins. After the quest
 * is accepted in GiveQuest, ShowPage1 and ShowPage2 record the first and second picks as flags
 * 4337 to 4342. ShowPage3 reads that pair to tell how many fruits remain. Only the pair leaving
 * four finishes the quest; every other pair goes to ShowPage4, which fails it.
 */
using System.Collections;
using UnityEngine;

public class Quest1501 : MonoBehaviour
{
	//得到任務
	public IEnumerator GiveQuest()
	{
		GameTalk.StartTalk(true);
		// Flag 4343 is set only when the player declines below, so after one refusal the opening
		// crying lines are skipped.
		if (!GameTalk.GetFlag(4343))
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(903, "嗚嗚嗚……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "你為甚麼要哭？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(903, "院子那邊有一棵樹果子很好吃，我常常去採來吃，每次好不容易採好了果子，茂茂總是要跟我比賽拿果子……但是我每次都輸，嗚嗚……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "為何每次都輸？你跟大哥哥說說你們怎麼比賽。"));
		}
		yield return StartCoroutine(GameTalk.WaitTalkMsg(903, "我們一次採十顆果子，然後輪流拿果子，一次最多拿三顆，拿到最後一顆就能把十顆都帶走，可是每次我都拿不到。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "這應該跟算學有關吧……"));

		GameTalk.ShowQuestMenu(1501);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(903, "大哥哥懂嗎？可不可以教教我怎麼辦？"));
		// Read after the message that follows ShowQuestMenu; accepting adds quest 1501 and starts
		// the menus, declining plays the refusal lines.
		if (GameTalk.IsGetQuest())
		{
			GameTalk.AddQuest(1501);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "呵～這很簡單，大哥哥教你。該怎麼拿比較好呢？我看看……"));

			yield return StartCoroutine(ShowPage1());//選單展開1
		}
		else
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "這種事還是要你自己想清楚，贏得比賽才會有意思嘛。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(903, "嗚嗚嗚……人家就是想不清楚嘛……"));

			if (!GameTalk.GetFlag(4343))
			{
				GameTalk.FlagON(4343);
			}

		}
		GameTalk.StartTalk(false);
		yield return null;
	}

	//選單1
	public IEnumerator ShowPage1()
	{
		// Ids 1, 2 and 3 mean taking three, two or one fruit first and set flags 4337, 4338 or
		// 4339 respectively.
		GameTalk.SetTalkSelectText(1, "先拿三顆");
		GameTalk.SetTalkSelectText(2, "先拿兩顆");
		GameTalk.SetTalkSelectText(3, "先拿一顆");

		yield return StartCoroutine(GameTalk.ShowTalkSelectMenu("怎麼做才會贏呢？"));

		// Any id outside 1 to 3 matches no branch, so no flag is set and the chain ends without
		// finishing or failing the quest.
		int select = GameTalk.GetTalkSelectID();

		if (select == 1)
		{
			if (!GameTalk.GetFlag(4337))
			{
				GameTalk.FlagON(4337);
			}

			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "先拿三顆。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(903, "大哥哥，為什麼要這樣拿？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "先別急，聽我的就對了。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(903, "如果茂茂接著拿三顆呢？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "那就……"));
			
			yield return StartCoroutine(ShowPage2());//繼續選單
		}
		else if (select == 2)
		{
			if (!GameTalk.GetFlag(4338))
			{
				GameTalk.FlagON(4338);
			}

			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "先拿兩顆。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(903, "大哥哥，為什麼要這樣拿？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（總不能說直覺吧？本公子的顏面可就沒了。）先別急，聽我的就對了。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(903, "如果茂茂接著拿兩顆呢？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "那就……"));
			
			yield return StartCoroutine(ShowPage2());//繼續選單
		}
		else if (select == 3)
		{
			if (!GameTalk.GetFlag(4339))
			{
				GameTalk.FlagON(4339);
			}

			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "先拿一顆。"));//選一顆
			yield return StartCoroutine(GameTalk.WaitTalkMsg(903, "大哥哥，拿一顆不會太少嗎？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "呃，你先別急……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(903, "如果茂茂接著拿一顆呢？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "那就……"));
			
			yield return StartCoroutine(ShowPage2());//繼續選單
		}
	}

	//選單2
	public IEnumerator ShowPage2()
	{
		GameTalk.SetTalkSelectText(1, "再拿三顆");
		GameTalk.SetTalkSelectText(2, "再拿兩顆");
		GameTalk.SetTalkSelectText(3, "再拿一顆");

		yield return StartCoroutine(GameTalk.ShowTalkSelectMenu("怎麼做才會贏呢？"));

		// Ids 1, 2 and 3 here mean taking three, two or one more and set 4340, 4341 or 4342; any
		// other id again ends the chain.
		int select2 = GameTalk.GetTalkSelectID();
		if (select2 == 1)
		{
			if (!GameTalk.GetFlag(4340))
			{
				GameTalk.FlagON(4340);
			}

			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "再拿三顆。"));
			yield return StartCoroutine(ShowPage3());//繼續

		}
		else if (select2 == 2)
		{
			if (!GameTalk.GetFlag(4341))
			{
				GameTalk.FlagON(4341);
			}

			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "再拿兩顆。"));
			yield return StartCoroutine(ShowPage3());//繼續

		}
		else if (select2 == 3)
		{
			if (!GameTalk.GetFlag(4342))
			{
				GameTalk.FlagON(4342);
			}

			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "再拿一顆。"));
			yield return StartCoroutine(ShowPage3());//繼續

		}
	}

	//繼續
	public IEnumerator ShowPage3()
	{
		yield return StartCoroutine(GameTalk.WaitTalkMsg(903, "這樣子的話……"));

		// Remaining fruits = 10 − first pick − the same count taken by the other child − second
		// pick; one then one gives 10 − 1 − 1 − 1 = 7. Branches are tested in order and the first
		// whose flags are on wins, so if more than one first-pick or second-pick flag is on,
		// earlier branches take precedence.
		if (GameTalk.GetFlag(4339) && GameTalk.GetFlag(4342))
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(903, "總共剩下七顆……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "如果茂茂再拿三顆，剩四顆，你拿一到三顆他都可以拿到最後一顆。呃……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(903, "大哥哥，我這樣根本贏不了嘛！"));
			
			yield return StartCoroutine(ShowPage4());
		}
		else if (GameTalk.GetFlag(4339) && GameTalk.GetFlag(4341))
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(903, "總共剩下六顆……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "如果茂茂再拿兩顆，剩四顆，你拿一到三顆他都可以拿到最後一顆。呃……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(903, "大哥哥，我這樣根本贏不了嘛！"));

			yield return StartCoroutine(ShowPage4());
		}
		else if ((GameTalk.GetFlag(4338) && GameTalk.GetFlag(4342)) || (GameTalk.GetFlag(4339) && GameTalk.GetFlag(4340)))
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(903, "總共剩下五顆……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "如果茂茂再拿一顆，剩四顆，你拿一到三顆他都可以拿到最後一顆。呃……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(903, "大哥哥，我這樣根本贏不了嘛！"));

			yield return StartCoroutine(ShowPage4());
		}
		else if (GameTalk.GetFlag(4338) && GameTalk.GetFlag(4341))
		{
			// Two then two gives 10 − 2 − 2 − 2 = 4; from four, any take of one to three leaves
			// the last fruit to the player's side, so this is the only success branch.
			yield return StartCoroutine(GameTalk.WaitTalkMsg(903, "總共剩下四顆……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "這樣茂茂不管再拿一顆、兩顆還三顆，你都可以拿到最後一顆。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(903, "真的耶！大哥哥好厲害！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "哈哈，沒什麼、沒什麼～～"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(903, "這些東西是答對的獎品，送給大哥哥！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（……哇，小孩子怎麼會有這些東西？）"));
			
			// The quest is finished and the message window closed before the partner bonus, which
			// needs flags 2, 3, 4 and 5 all on.
			GameTalk.FinishQuest(1501);
			GameTalk.CloseTalkMsg();
			if (GameTalk.GetFlag(2) && GameTalk.GetFlag(3) && GameTalk.GetFlag(4) && GameTalk.GetFlag(5))
			{
				GameTalk.PartnerTalkMsg(4008, 0.5f);

				//夥伴好感度
				if (!GameTalk.GetFlag(8008))
				{
					// Flag 8008 makes the seven favorability grants, each of 10, and the seven
					// awaited system messages a one-time award.
					GameTalk.FlagON(8008);
					GameTalk.AddFavorability(1, 2, 10);
					GameTalk.AddFavorability(1, 3, 10);
					GameTalk.AddFavorability(2, 3, 10);
					GameTalk.AddFavorability(2, 4, 10);
					GameTalk.AddFavorability(3, 5, 10);
					GameTalk.AddFavorability(4, 2, 10);
					GameTalk.AddFavorability(5, 4, 10);
					// One second passes between the grants and the first system message.
					yield return StartCoroutine(GameTalk.WaitTime(1f));

					yield return StartCoroutine(GameTalk.ShowSystemMsg(95001, true));
					yield return StartCoroutine(GameTalk.ShowSystemMsg(95002, true));
					yield return StartCoroutine(GameTalk.ShowSystemMsg(95006, true));
					yield return StartCoroutine(GameTalk.ShowSystemMsg(95007, true));
					yield return StartCoroutine(GameTalk.ShowSystemMsg(95012, true));
					yield return StartCoroutine(GameTalk.ShowSystemMsg(95014, true));
					yield return StartCoroutine(GameTalk.ShowSystemMsg(95020, true));
				}
			}
		}
		else if ((GameTalk.GetFlag(4337) && GameTalk.GetFlag(4342)) || (GameTalk.GetFlag(4338) && GameTalk.GetFlag(4340)))
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(903, "總共剩下三顆……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "呃，那茂茂拿完就贏了……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(903, "大哥哥……"));

			yield return StartCoroutine(ShowPage4());
		}
		else if (GameTalk.GetFlag(4337) && GameTalk.GetFlag(4341))
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(903, "總共剩下兩顆……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "呃，那茂茂拿完就贏了……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(903, "大哥哥……"));

			yield return StartCoroutine(ShowPage4());
		}
		else
		{
			// Reached when no earlier pair matched, which covers three then three: 10 − 3 − 3 − 3
			// = 1.
			yield return StartCoroutine(GameTalk.WaitTalkMsg(903, "總共剩下一顆……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "呃，那茂茂拿完就贏了……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(903, "大哥哥……"));

			yield return StartCoroutine(ShowPage4());
		}
		
	}

	public IEnumerator ShowPage4()
	{
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "咳咳，本公子平時算學還行，只是今日趕路趕得累了－－"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(903, "嗚～～大哥哥真沒用！"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "竟敢說我沒用！只不過是一時算錯了而已嘛……"));

		// Every losing pick pair ends here, failing quest 1501 after the three closing lines.
		GameTalk.FailQuest(1501);
	}


	//執行任務
	public IEnumerator RunQuest()
	{
		// RunQuest and ReportQuest only open and close the talk state; the quest is given, won or
		// lost entirely inside GiveQuest and its menu pages.
		GameTalk.StartTalk(true);

		GameTalk.StartTalk(false);
		yield return null;
	}

	//繳回任務
	public IEnumerator ReportQuest()
	{
		GameTalk.StartTalk(true);

		GameTalk.StartTalk(false);
		yield return null;
	}


}
