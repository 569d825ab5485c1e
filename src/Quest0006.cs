/*
 * Same pattern for quest 1140. GiveQuest and RunQuest both show talk message (1138, 24), and
 * GiveQuest also sets flag 0x1f9 (505) and adds the quest. ReportQuest shows (1, 25) and (1139,
 * 26) before finishing it.
 */
using UnityEngine;
using System.Collections;

public class Quest0006 : MonoBehaviour
{
	public IEnumerator GiveQuest()
	{
		GameTalk.StartTalk(true);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1138, 24));
		GameTalk.FlagON(0x1f9);
		GameTalk.AddQuest(1140);
		GameTalk.StartTalk(false);
		yield return null;
	}

	public IEnumerator RunQuest()
	{
		GameTalk.StartTalk(true);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1138, 24));
		GameTalk.StartTalk(false);
		yield return null;
	}

	public IEnumerator ReportQuest()
	{
		GameTalk.StartTalk(true);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1, 25));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1139, 26));
		GameTalk.FinishQuest(1140);
		GameTalk.StartTalk(false);
		yield return null;
	}
}
