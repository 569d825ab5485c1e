/*
 * Plays a one-time scene when flag 1153 is on and 1154 off. DoTalk hides role 101 during story
 * 1003, then brings roles 202 and 101 to map 28001 and role -1 to map 1003 before the closing fade
 * and messages.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class CME14005 : MonoBehaviour
{
	public CME14005()
	{
	}

	public void OnTalk()
	{
		if (GameTalk.GetFlag(1153) && !GameTalk.GetFlag(1154))
		{
			base.StartCoroutine(this.DoTalk());
		}
	}

	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		yield return base.StartCoroutine(GameTalk.WaitFadeTime(1f, 0.5f));
		GameTalk.HidePlayer(true);
		GameTalk.FlagON(1154);
		GameTalk.FinishMission(9016);
		// Role 101 is hidden and loses its collider only for the story; both are undone after it
		// ends, before role 101 is moved.
		GameTalk.HideRole(101, true);
		GameTalk.SetNoCollider(101, true);
		GameTalk.PlayStory(1003, "ME14005");
		yield return base.StartCoroutine(GameTalk.IsPlayStoryEnd());
		GameTalk.LockPlayer(true);
		GameTalk.ChangeRoleMap(202, 28001, 1f, 1f, 1f, 0f);
		GameTalk.HideRole(101, false);
		GameTalk.SetNoCollider(101, false);
		GameTalk.ChangeRoleMap(101, 28001, 1f, 1f, 1f, 0f);
		GameTalk.HidePlayer(false);
		GameTalk.ChangeRoleMap(-1, 1003, -6f, 30f, 60f, 180f);
		yield return base.StartCoroutine(GameTalk.WaitFadeTime(0f, 0.5f));
		GameTalk.ShowMissionMsg(9017);
		GameTalk.PartnerTalkMsg(10303, 2f);
		GameTalk.StartTalk(false);
		yield return null;
	}
}
