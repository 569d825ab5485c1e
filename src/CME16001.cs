/*
 * Plays a one-time scene gated on flag 1205 on and 1251 off: story 7001, then role -1 moves to map
 * 7002 and mission message 9022 appears after the fade.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class CME16001 : MonoBehaviour
{
	public CME16001()
	{
	}

	public void OnTalk()
	{
		if (GameTalk.GetFlag(1205) && !GameTalk.GetFlag(1251))
		{
			base.StartCoroutine(this.DoTalk());
		}
	}

	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		yield return base.StartCoroutine(GameTalk.WaitFadeTime(1f, 0.5f));
		GameTalk.HidePlayer(true);
		// Setting 1251 ends this scene's guard and meets the guard of the CME17001 scene.
		GameTalk.FlagON(1251);
		GameTalk.FinishMission(9021);
		GameTalk.PlayStory(7001, "ME16001");
		yield return base.StartCoroutine(GameTalk.IsPlayStoryEnd());
		GameTalk.LockPlayer(true);
		GameTalk.HidePlayer(false);
		GameTalk.ChangeRoleMap(-1, 7002, 22f, 24f, 34f, 0f);
		yield return base.StartCoroutine(GameTalk.WaitFadeTime(0f, 0.5f));
		GameTalk.ShowMissionMsg(9022);
		GameTalk.StartTalk(false);
		yield return null;
	}
}
