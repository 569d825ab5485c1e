/*
 * Plays a one-time scene gated on flag 1202 on and 1203 off, playing story 4002 and afterwards
 * moving role -1 to map 4002 before fading back and showing mission message 9020.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class CME15004 : MonoBehaviour
{
	public CME15004()
	{
	}

	public void OnTalk()
	{
		if (GameTalk.GetFlag(1202) && !GameTalk.GetFlag(1203))
		{
			base.StartCoroutine(this.DoTalk());
		}
	}

	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		yield return base.StartCoroutine(GameTalk.WaitFadeTime(1f, 0.5f));
		GameTalk.HidePlayer(true);
		// Turning on 1203 blocks this scene from repeating and meets the guard of the CME15006
		// scene.
		GameTalk.FlagON(1203);
		GameTalk.FinishMission(9019);
		GameTalk.PlayStory(4002, "ME15004");
		yield return base.StartCoroutine(GameTalk.IsPlayStoryEnd());
		GameTalk.LockPlayer(true);
		GameTalk.HidePlayer(false);
		GameTalk.ChangeRoleMap(-1, 4002, 0f, 26.6f, -25f, 180f);
		yield return base.StartCoroutine(GameTalk.WaitFadeTime(0f, 0.5f));
		GameTalk.ShowMissionMsg(9020);
		GameTalk.StartTalk(false);
		yield return null;
	}
}
