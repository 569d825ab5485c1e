/*
 * Handles quest 2502 with a two-choice talk menu rather than ShowQuestMenu. Choice 1 adds the
 * quest, sets flag 4920 and finishes the quest in one pass. Then, if flags 2, 3 and 5 are all on,
 * it plays a partner line and applies a one-time set of favorability changes guarded by flag 8021.
 * Choice 2 sets flag 4617, which hides the opening lines on later offers. RunQuest and ReportQuest
 * only open and close the talk.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class Quest2502 : MonoBehaviour
{
	public IEnumerator GiveQuest()
	{
		GameTalk.StartTalk(true);
		if (GameTalk.GetFlag(4617) == false)
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1303, "這可怎麼辦才好……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1303, "小岑子近來老在山上迷路，該不會是給山裡神靈看上了，要招他去做隨身侍童？那怎麼行！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1303, "我得想法子，在他身上做個記認……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1303, "欸？公子，您身上這是……？可以給我嗎？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "你在說甚麼？要我給你甚麼啊！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1303, "是，我糊塗了！說不仔細。您身上這條青絲帶可以給我嗎？"));
		}
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1303, "我的孫兒常常上山去找柴火，雖說他自小在這長大，近來卻常常迷路。我聽說那是教神靈困住了，若是繫上青絲帶才能脫困……"));
		GameTalk.SetTalkSelectText(1, "拿著絲帶也沒用，就給他吧。");
		GameTalk.SetTalkSelectText(2, "我想留著這絲帶。");
		yield return StartCoroutine(GameTalk.ShowTalkSelectMenu("（聽起來青絲帶對他很有幫助，要給他嗎？）"));
		// Only IDs 1 and 2 are handled; any other value skips both branches and the conversation
		// just closes.
		int select = GameTalk.GetTalkSelectID();
		if (select == 1) // 給予
		{
			GameTalk.AddQuest(2502);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "我明白了，這絲帶就送你吧！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1303, "那怎麼使得？我不能白拿您的東西。這樣吧，我這竹杖就給您當作謝禮，如何？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "好，我收了就是，多謝啦。"));
			GameTalk.FlagON(4920);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1303, "有了這青絲帶，我就不用怕我家小岑子又迷路了。"));
			GameTalk.FinishQuest(2502);
			// The talk window is closed before the partner message and the favorability block run.
			GameTalk.CloseTalkMsg();
			//好感度
			if (GameTalk.GetFlag(2) && GameTalk.GetFlag(3) && GameTalk.GetFlag(5))
			{
				GameTalk.PartnerTalkMsg(4021, 0.5f);

				// Flag 8021 is turned on first, so the changes below apply at most once even if
				// this branch runs again; the partner line above is outside this guard.
				if (GameTalk.GetFlag(8021) == false)
				{
					GameTalk.FlagON(8021);
					GameTalk.AddFavorability(1, 3, 10);
					GameTalk.AddFavorability(2, 3, 10);
					GameTalk.AddFavorability(3, 1, 10);
					GameTalk.AddFavorability(3, 2, 10);
					GameTalk.DelFavorability(5, 1, 5);
					GameTalk.DelFavorability(5, 3, 10);
					// A one-second wait separates the favorability changes from the six system
					// messages, each of which is awaited in turn.
					yield return StartCoroutine(GameTalk.WaitTime(1f));
					yield return StartCoroutine(GameTalk.ShowSystemMsg(95002, true));
					yield return StartCoroutine(GameTalk.ShowSystemMsg(95006, true));
					yield return StartCoroutine(GameTalk.ShowSystemMsg(95009, true));
					yield return StartCoroutine(GameTalk.ShowSystemMsg(95010, true));
					yield return StartCoroutine(GameTalk.ShowSystemMsg(95037, true));
					yield return StartCoroutine(GameTalk.ShowSystemMsg(95039, true));
				}
			}
		}
		else if (select == 2) // 不給
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "這絲帶看起來比竹杖有用。我不換！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1303, "唉，只好找別的辦法了……"));
			if (GameTalk.GetFlag(4617) == false) GameTalk.FlagON(4617);
		}
		GameTalk.StartTalk(false);
		yield return null;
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
