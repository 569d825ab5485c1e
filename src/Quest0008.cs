/*
 * Quest script for 104. GiveQuest plays talk messages 32, 33 and 35 from 1140 in order, then adds
 * the quest. RunQuest shows (1, 39), and ReportQuest shows (1, 38) then (1, 40) and finishes 104.
 * StartTalk(false) comes after each quest change.
 */
using UnityEngine;
using System.Collections;

public class Quest0008 : MonoBehaviour
{
	public IEnumerator GiveQuest()
	{
		GameTalk.StartTalk(true);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1140, 32));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1140, 33));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1140, 35));
		GameTalk.AddQuest(104);
		GameTalk.StartTalk(false);
		yield return null;
	}

	public IEnumerator RunQuest()
	{
		GameTalk.StartTalk(true);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1, 39));
		GameTalk.StartTalk(false);
		yield return null;
	}

	public IEnumerator ReportQuest()
	{
		GameTalk.StartTalk(true);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1, 38));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1, 40));
		GameTalk.FinishQuest(104);
		GameTalk.StartTalk(false);
		yield return null;
	}
}
