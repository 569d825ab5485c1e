/*
 * Plays the remarks of speaker id 512 as a Unity coroutine. It picks one stage from ordered
 * story-flag ranges, and most stages are a single speaker talking. The boundary flags include
 * 1151, 1453 and 1456, so the stages do not line up with those of speaker 511. One stage uses flag
 * 3132 to play a long exchange once and a short one after that. Depending on flag 3131, that stage
 * may also close the message window early.
 */
using UnityEngine;
using System.Collections;

public class Talk512 : MonoBehaviour
{
	// Talk接口
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		// The first true test wins. With 1051 set, 1151 splits the span before 1201 into two
		// stages here.
		if (!GameTalk.GetFlag(1051))
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(512, "我家公子好文不好武，又生性恬靜，要不是天寅公子常與他往來，只怕公子連個朋友都沒有。"));
		}
		else if (GameTalk.GetFlag(1051) && !GameTalk.GetFlag(1151))
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(512, "公子老是跟天寅公子談論詩文，多少耽擱了天寅公子練劍……"));
		}
		else if (GameTalk.GetFlag(1151) && !GameTalk.GetFlag(1201))
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(512, "我家大夫老盼公子能像天寅公子那般文武雙全，把公子逼得可緊了！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "這可苦了傅大哥……（好在阿父從不逼我學文，哈哈！）"));
		}
		else if (GameTalk.GetFlag(1201) && !GameTalk.GetFlag(1451))
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(512, "虧得天寅公子近來常陪公子練劍，要不然，公子一定把自己弄得滿身傷。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "嗯，我能想見那有多兇險，哈哈！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(512, "可不是！連我們都跟著擔憂呢，就怕公子不小心，把劍招呼到天寅公子身上了。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "放心吧！我哥哥那樣的身手，傅大哥傷不著他的！"));
		}
		else if (GameTalk.GetFlag(1451) && !GameTalk.GetFlag(1453))
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(512, "#鳳……#鳳公子，您回來了啊？"));
		}
		else if (GameTalk.GetFlag(1453) && !GameTalk.GetFlag(1456))
		{
			#region
			// Flag 3132 is set before any line plays, so stopping the coroutine midway still
			// leaves only the short version for later visits.
			if (!GameTalk.GetFlag(3132))
			{
				GameTalk.FlagON(3132);
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "侍書，傅大夫在嗎？我有很重要的事要找傅大夫幫忙。"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(512, "我家主人……出門遠遊，不知何時回來。"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "那傅大哥呢？"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(512, "我家公子……呃……"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(512, "#鳳公子，您別再問了！公子給我家大夫訓斥了一頓，現在不許他外出，把他看得可緊了。"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(512, "我家大夫已經明擺著說不見您，您就別叫我們難做了吧！"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "……"));

				// Flag 3132 was set just above, so this test depends only on 3131. When 3131 is
				// also set, the message window closes right after the last line, before talk mode
				// is turned off below.
				if (GameTalk.GetFlag(3131) && GameTalk.GetFlag(3132))
				{
					GameTalk.CloseTalkMsg();
				}
			}
			else
			{
				// Every visit after the first in this stage gets this two-line exchange.
				yield return StartCoroutine(GameTalk.WaitTalkMsg(512, "對不起，#鳳公子……"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "……"));
			}
			#endregion
		}
		else if (GameTalk.GetFlag(1456) && !GameTalk.GetFlag(1601))
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(512, "前些日子我家大夫派人日夜看著公子，也不准我們幫著打探天寅公子的消息……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(512, "好不容易聽聞國君願意施救，他才把公子放出來，要不我哪敢跟您說話……"));
		}
		else if (GameTalk.GetFlag(1601) && !GameTalk.GetFlag(1802))
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(512, "自從天寅公子被抓走，公子習文練武都沒人陪，總是他獨自一人。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(512, "不過公子近來倒是比較少讀詩文，都在練劍，不知道是不是想去救天寅公子……"));
		}
		else if (GameTalk.GetFlag(1802) && !GameTalk.GetFlag(1953))
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(512, "前些日子，公子本想上太山求子囂先生收他為徒，誰知道子囂先生醉得不省人事，壓根聽不見公子說話。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(512, "結果公子竟然自己偷偷練起武，把自己弄得滿身是口子，大夫擔心得不得了，可是也只能由著他去……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(512, "好在公子近日來武藝長進了不少，要不他身上可沒塊好皮肉啦！"));
		}
		else if (GameTalk.GetFlag(1953) && !GameTalk.GetFlag(2051))
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(512, "這次公子總算見著子囂先生了，可子囂先生不願收公子為徒，只是看在天寅公子的份上，答允指點公子一二。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(512, "公子自從得知鳳大夫跟天寅公子的事之後，練武練得比以前還勤快，不知他有甚麼打算……"));
		}
		else if (GameTalk.GetFlag(2051))
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(512, "公子說要投身戰場，大夫也只得由著他去，只是我們半夜經過大夫房前，總是聽見他壓低的哭聲……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "傅大夫幹嘛夜半偷哭？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(512, "唉！大夫就這麼個獨生子，自然心裡捨不得啦！"));
		}

		// Every branch reaches this point, so talk mode is turned off on all paths, including
		// after the early CloseTalkMsg.
		GameTalk.StartTalk(false);
		yield return null;
	}

	// RangeTalk接口
	public IEnumerator DoRangeTalk()
	{
		// Range talk is empty for this speaker and ends after one frame.
		yield return null;
	}
}
