/*
 * Scripts quest 3502's offer, in-progress and report dialogue as coroutines that run between
 * StartTalk(true) and StartTalk(false). Declining sets flag 4813, which skips the six opening
 * lines on later offers. Accepting adds the quest, sets 4811, and may play a partner exchange.
 * That exchange and its one-time favorability award are gated by flags 3 and 8033.
 */
using System.Collections;
using UnityEngine;

public class Quest3502 : MonoBehaviour
{
	public IEnumerator GiveQuest()
	{
		GameTalk.StartTalk(true);
		if (GameTalk.GetFlag(4813) == false)
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1707, "最近物資都無法及時送達，該怎麼辦呢……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "怎麼回事？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1707, "#鳳大夫！是這樣的，在我運送物資的路途中，常常出現一大群狐精。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1707, "每次看到她們我總是會……喪失神智、糊糊塗塗地跟在她們後面，甚至無法知道自己到底做了些什麼……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1707, "最後我總是一回過神來就在不知名的地方，遺失了物資，再這樣下去我一定會被將軍殺掉的……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（看樣子是遇到了善惑人心的狐精。）"));
		}
		// This line and the menu play on every offer, whether or not the opening block ran.
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1707, "不知道有甚麼辦法，讓我不受狐精的迷惑……"));
		GameTalk.ShowQuestMenu(3502);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（不準時送達物資可不行，要不要出手幫他解決狐精這件事呢？）"));
		if (GameTalk.IsGetQuest())
		{
			// AddQuest runs as soon as the choice is read, before the acceptance lines.
			GameTalk.AddQuest(3502);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "你別擔心，這事本公子會幫你處理好的。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1707, "我聽隊上都說#鳳大夫武功高強又富有正義感，此話真是一點也不假！太感謝您了！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "把她們統統消滅就好了吧？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1707, "啊？你……你要殺害她們嗎？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "不然該怎麼解決你的問題？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1707, "我……那……不然就把她們抓來吧？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "抓來？好吧。那麼到底有幾隻？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1707, "呃……嗯……五隻，五隻就夠了！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "唔？"));
			// The dialogue box is closed before the partner exchange, which plays only when flag 3
			// is on.
			GameTalk.CloseTalkMsg();
			GameTalk.FlagON(4811);
			if (GameTalk.GetFlag(3) == true)
			{
				GameTalk.PartnerTalkMsg(4033, 0.5f);
				// 8033 is turned on first, so the award is given only once: the pairs (1, 3) and
				// (3, 1) each gain 10 favorability. After a one-second wait, two system messages
				// are shown in turn.
				if (GameTalk.GetFlag(8033) == false)
				{
					GameTalk.FlagON(8033);
					GameTalk.AddFavorability(1, 3, 10);
					GameTalk.AddFavorability(3, 1, 10);
					yield return StartCoroutine(GameTalk.WaitTime(1f));
					yield return StartCoroutine(GameTalk.ShowSystemMsg(95002, true));
					yield return StartCoroutine(GameTalk.ShowSystemMsg(95009, true));
				}
			}
		}
		else
		{
			// Declining sets 4813 every time, with no check first.
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（這是他份內的事，我還是別插手吧！）"));
			GameTalk.FlagON(4813);
		}
		GameTalk.StartTalk(false);
		yield return null;
	}

	public IEnumerator RunQuest()
	{
		GameTalk.StartTalk(true);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1707, "受到狐精的迷惑，真是令人困擾……"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1707, "可是……又想繼續見到她們……"));
		GameTalk.StartTalk(false);
		yield return null;
	}

	public IEnumerator ReportQuest()
	{
		GameTalk.StartTalk(true);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "你之前就是被這些狐精的迷魂術所迷惑，現在已不用擔心，本公子將她們全抓起來了。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1707, "呵呵！感謝#鳳大夫的幫忙，這樣就不用擔心物資延遲了……啊！請收下這些禮物！"));
		// The report sets no flags; FinishQuest is its only state change.
		GameTalk.FinishQuest(3502);
		GameTalk.StartTalk(false);
		yield return null;
	}
}
