/*
 * Plays the scene after CME16001, gated on 1251 on and 1301 off: it restores party health, plays
 * story 7002, then moves role -1 to map 7003 and shows mission message 9023.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class CME17001 : MonoBehaviour
{
	public CME17001()
	{
	}

	public void OnTalk()
	{
		if (GameTalk.GetFlag(1251) && !GameTalk.GetFlag(1301))
		{
			base.StartCoroutine(this.DoTalk());
		}
	}

	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		yield return base.StartCoroutine(GameTalk.WaitFadeTime(1f, 0.5f));
		GameTalk.HidePlayer(true);
		// 1301 blocks a repeat of this scene and is the flag the CME17009 scene waits for.
		GameTalk.FlagON(1301);
		GameTalk.FinishMission(9022);
		GameTalk.RestorePartyHealth(99999, 99999, 99999);
		GameTalk.PlayStory(7002, "ME17001");
		yield return base.StartCoroutine(GameTalk.IsPlayStoryEnd());
		GameTalk.LockPlayer(true);
		GameTalk.HidePlayer(false);
		GameTalk.ChangeRoleMap(-1, 7003, 8f, 28.7f, 95f, 180f);
		yield return base.StartCoroutine(GameTalk.WaitFadeTime(0f, 0.5f));
		GameTalk.ShowMissionMsg(9023);
		GameTalk.StartTalk(false);
		yield return null;
	}
}
