/*
 * Quest 2019 is added and finished inside the same GiveQuest call, between StartTalk(true) and
 * StartTalk(false), with two messages in between. RunQuest and ReportQuest only open and close the
 * talk.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class Quest2019 : MonoBehaviour
{
	public IEnumerator GiveQuest()
	{
		GameTalk.StartTalk(true);

		GameTalk.AddQuest(2019);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1205,"看不出你這樣有本事？賽大象你可稱得上行家了。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1205,"了不起、了不起。讓我好好表揚你一下！"));
		GameTalk.FinishQuest(2019);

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
