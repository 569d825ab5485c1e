/*
 * Plays a one-time scene gated on 1358, which CME21016 sets, and on 1401 off: it restores party
 * health, plays story 7003, then moves role -1 to map 7001 and shows mission message 9036.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class CME22001 : MonoBehaviour
{
	public CME22001()
	{
	}

	public void OnTalk()
	{
		if (GameTalk.GetFlag(1358) && !GameTalk.GetFlag(1401))
		{
			base.StartCoroutine(this.DoTalk());
		}
	}

	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		yield return base.StartCoroutine(GameTalk.WaitFadeTime(1f, 0.5f));
		GameTalk.HidePlayer(true);
		// With 1401 on, the OnTalk guard fails on later calls, so the scene runs once.
		GameTalk.FlagON(1401);
		GameTalk.FinishMission(9035);
		GameTalk.RestorePartyHealth(99999, 99999, 99999);
		GameTalk.PlayStory(7003, "ME22001");
		yield return base.StartCoroutine(GameTalk.IsPlayStoryEnd());
		GameTalk.LockPlayer(true);
		GameTalk.HidePlayer(false);
		GameTalk.ChangeRoleMap(-1, 7001, 50f, 8.1f, -50f, 230f);
		yield return base.StartCoroutine(GameTalk.WaitFadeTime(0f, 0.5f));
		GameTalk.ShowMissionMsg(9036);
		GameTalk.StartTalk(false);
		yield return null;
	}
}
