/*
 * Scripts quest 4001 as coroutines for the offer, the in-progress line and the report, each
 * wrapped in StartTalk(true) and StartTalk(false) with every line awaited in turn. Flag 4855 is
 * set once on a decline and removes four of the offer's lines on later offers while keeping the
 * rest; 4851 marks acceptance. The report turns roles 1902 and 1903 toward each other and sets
 * 4853 partway through. It then calls ChangeRoleMap for 1902 between two screen fades before
 * finishing the quest.
 */
using System.Collections;
using UnityEngine;

public class Quest4001 : MonoBehaviour
{
	public IEnumerator GiveQuest()
	{
		GameTalk.StartTalk(true);
		// 4855 gates two separate pieces, these three lines and the single question below; the
		// lines between them play on every offer.
		if (GameTalk.GetFlag(4855) == false)
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1901, "請注意、請小心！唉唷！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "你這人是怎麼了，怎麼坐在路中間……咦，你是不是受了傷？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1901, "是、是！我這傷不礙事的，只是被野獸咬了幾口而已，一會就好，不要緊的！我休息一會就繼續去找東西！"));
		}
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "你都受傷了還找甚麼東西？我先幫你急救一下，然後你立刻回家去歇著。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1901, "您不明白，權朱等著我把東西交給他，他說傷得再重也得找。我不能空手回去啊，我怎麼敢回去！"));
		if (GameTalk.GetFlag(4855) == false)
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "權朱是誰？你為什麼要聽他的？"));
		}
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1901, "我是奴隸，不聽主人的還能聽誰的？請您不用擔心我了，我等等就去把東西找到……"));
		// The choice is read by IsGetQuest only after the next line has finished.
		GameTalk.ShowQuestMenu(4001);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（看他傷得不輕，又非找到東西不可，要不要幫他找呢？）"));
		if (GameTalk.IsGetQuest())
		{
			GameTalk.AddQuest(4001);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "你要找甚麼，我替你找就是，你趕快回家休養。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1901, "真……真的嗎？您願意屈尊幫我？我得找到權朱要的「碧青木魄」，沒拿回去，我可不敢想他會怎麼對付我……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "我還以為是甚麼呢，原來是碧青木魄，這事你交給我就對了，回去吧！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1901, "我……再休息一下。請您找到碧青木魄之後轉交給我母親，她也在這密林中。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "找到碧青木魄後轉交給你母親。行，我記下了。"));
			GameTalk.FlagON(4851);
		}
		else
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（別人主僕間的事，還是別插手了吧。）"));
			// Set only the first time the offer is declined.
			if (GameTalk.GetFlag(4855) == false)
			{
				GameTalk.FlagON(4855);
			}
		}
		GameTalk.StartTalk(false);
		yield return null;
	}

	public IEnumerator RunQuest()
	{
		GameTalk.StartTalk(true);
		// RunQuest plays one line by role 1903 and changes no state.
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1903, "天養……怎麼還不回來……"));
		GameTalk.StartTalk(false);
		yield return null;
	}

	public IEnumerator ReportQuest()
	{
		GameTalk.StartTalk(true);
		// Both calls are needed so that 1902 and 1903 each turn toward the other; the later turns
		// for -1 and 1902 reuse the same 300f value.
		GameTalk.FaceRoleDir(1902, 1903, 300f, 0, 0);
		GameTalk.FaceRoleDir(1903, 1902, 300f, 0, 0);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1902, "妳兒子天養上哪去啦？碧青木魄找到沒有？"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1903, "回您的話，他今兒一早就替您找碧青木魄去了，我也不知甚麼時候回來。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1902, "喔？說得倒勤快，他最好真是找東西去了。妳跟他說，別想把我交辦的事丟在一旁不管！沒給我拿碧青木魄回來，他就休想有好日子過！"));
		GameTalk.FaceRoleDir(-1, 1902, 300f, 5, 601);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "你身有官職，竟然這樣喝斥個老人家？碧青木魄是不是？我替天養拿來了！"));
		GameTalk.FaceRoleDir(1902, -1, 300f, 0, 0);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1902, "交代他的事，他找別人去辦呢。哼！時局大不同囉！奴隸比主人還威風唷！瞧瞧，能指使人做事了。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "我是因為他受傷了才會幫他，才不是他指使甚麼的。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1902, "拿來！"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "甚麼？"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1902, "裝傻呢？碧青木魄啊！難不成你想私吞？"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "誰要私吞？別把別人想得跟你一樣！"));
		// 4853 is set between two lines, so it is already on when 1902's last line plays and
		// before the closing steps run.
		GameTalk.FlagON(4853);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1902, "呵呵！有了碧青木魄，我就能回朝歌呈給主子了。這個權當你的跑腿費吧！"));
		GameTalk.CloseTalkMsg();
		// ChangeRoleMap runs between the two WaitFadeTime calls, so role 1902 changes while the
		// fade is in effect; FinishQuest runs only after the second fade completes.
		yield return StartCoroutine(GameTalk.WaitFadeTime(1f, 1f));
		GameTalk.ChangeRoleMap(1902, 28001, 0f, 1f, 0f, 0f);
		yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 1.5f));
		GameTalk.FinishQuest(4001);
		GameTalk.StartTalk(false);
		yield return null;
	}
}
