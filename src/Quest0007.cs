/*
 * Quest script for 103. GiveQuest offers quest menu 103 and branches on the answer. RunQuest shows
 * (1140, 31), and ReportQuest shows (1140, 30) and finishes 103. No AddQuest call appears in this
 * script.
 */
using UnityEngine;
using System.Collections;

public class Quest0007 : MonoBehaviour
{
	public IEnumerator GiveQuest()
	{
		GameTalk.StartTalk(true);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1140, 27));
		GameTalk.ShowQuestMenu(103);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1, 28));
		// Shows reply 27 if IsGetQuest is true after the menu, otherwise 29. Mission message 9001,
		// flag 210 and the partner line follow in both cases.
		if (GameTalk.IsGetQuest())
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1, 27));
		}
		else
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1, 29));
		}
		GameTalk.ShowMissionMsg(9001);
		GameTalk.FlagON(210);
		GameTalk.PartnerTalkMsg(4, 1.5f);
		GameTalk.StartTalk(false);
		yield return null;
	}

	public IEnumerator RunQuest()
	{
		GameTalk.StartTalk(true);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1140, 31));
		GameTalk.StartTalk(false);
		yield return null;
	}

	public IEnumerator ReportQuest()
	{
		GameTalk.StartTalk(true);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1140, 30));
		GameTalk.FinishQuest(103);
		GameTalk.StartTalk(false);
		yield return null;
	}
}
