/*
 * Quest script for quest 1139. GiveQuest waits on talk message (1139, 20), sets flag 0x1f8 (504)
 * and adds the quest. RunQuest repeats that message. ReportQuest shows (1, 21) and (1138, 22),
 * then finishes the quest. Each method brackets its steps with StartTalk(true) and
 * StartTalk(false).
 */
using UnityEngine;
using System.Collections;

public class Quest0005 : MonoBehaviour
{
	public IEnumerator GiveQuest()
	{
		GameTalk.StartTalk(true);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1139, 20));
		GameTalk.FlagON(0x1f8);
		GameTalk.AddQuest(1139);
		GameTalk.StartTalk(false);
		yield return null;
	}

	public IEnumerator RunQuest()
	{
		GameTalk.StartTalk(true);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1139, 20));
		GameTalk.StartTalk(false);
		yield return null;
	}

	public IEnumerator ReportQuest()
	{
		GameTalk.StartTalk(true);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1, 21));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1138, 22));
		GameTalk.FinishQuest(1139);
		GameTalk.StartTalk(false);
		yield return null;
	}
}
