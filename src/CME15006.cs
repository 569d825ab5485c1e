/*
 * Runs the scene that follows CME15004, gated on 1203, which that scene sets, and on 1204 off. It
 * removes partners 2 and 3, plays story 4002, then moves role -1 to map 7001 and shows mission
 * message 9102.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class CME15006 : MonoBehaviour
{
	public CME15006()
	{
	}

	public void OnTalk()
	{
		if (GameTalk.GetFlag(1203) && !GameTalk.GetFlag(1204))
		{
			base.StartCoroutine(this.DoTalk());
		}
	}

	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		yield return base.StartCoroutine(GameTalk.WaitFadeTime(1f, 0.5f));
		GameTalk.HidePlayer(true);
		GameTalk.FlagON(1204);
		GameTalk.FinishMission(9020);
		// Both partners are removed before the story plays and before the player is shown again.
		GameTalk.RemovePartner(2, false);
		GameTalk.RemovePartner(3, false);
		GameTalk.PlayStory(4002, "ME15006");
		yield return base.StartCoroutine(GameTalk.IsPlayStoryEnd());
		GameTalk.LockPlayer(true);
		GameTalk.HidePlayer(false);
		GameTalk.ChangeRoleMap(-1, 7001, -25f, 10.7f, -81f, 50f);
		yield return base.StartCoroutine(GameTalk.WaitFadeTime(0f, 0.5f));
		GameTalk.ShowMissionMsg(9102);
		GameTalk.StartTalk(false);
		yield return null;
	}
}
