/*
 * Runs a one-time scene: OnTalk needs flag 1101 on and 1102 off, then starts DoTalk, which fades,
 * places roles through MovieNPC, plays story 3005 and waits for it to end. It then moves role -1
 * to map 3005, fades again and shows mission message 9013.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class CME13005 : MonoBehaviour
{
	public CME13005()
	{
	}

	public void OnTalk()
	{
		if (GameTalk.GetFlag(1101) && !GameTalk.GetFlag(1102))
		{
			base.StartCoroutine(this.DoTalk());
		}
	}

	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		yield return base.StartCoroutine(GameTalk.WaitFadeTime(1f, 0.5f));
		this.MovieNPC();
		GameTalk.HidePlayer(true);
		// The OnTalk guard needs 1102 off, so turning it on here stops later calls from starting
		// the scene again.
		GameTalk.FlagON(1102);
		GameTalk.FinishMission(9012);
		GameTalk.PlayStory(3005, "ME13005");
		yield return base.StartCoroutine(GameTalk.IsPlayStoryEnd());
		GameTalk.LockPlayer(true);
		GameTalk.HidePlayer(false);
		GameTalk.ChangeRoleMap(-1, 3005, 48f, 9f, 66.5f, 90f);
		yield return base.StartCoroutine(GameTalk.WaitFadeTime(0f, 0.5f));
		GameTalk.ShowMissionMsg(9013);
		GameTalk.StartTalk(false);
		yield return null;
	}

	/// <summary>
	/// Called by DoTalk after the first fade wait and before the story plays; it places role 102
	/// and roles 419 to 424 at fixed maps and coordinates.
	/// </summary>
	public void MovieNPC()
	{
		GameTalk.RoleHideItem(102, 655, 1);
		GameTalk.SetRoleMotion(102, 1);
		GameTalk.ChangeRoleMap(102, 28001, 0f, 1f, 0f, 0f);
		GameTalk.ChangeRoleMap(419, 28001, 154f, 35f, 104.5f, 0f);
		GameTalk.ChangeRoleMap(420, 3001, 228f, 36.3f, 163.5f, 0f);
		GameTalk.ChangeRoleMap(421, 3001, 214.3f, 33.4f, 102.3f, 0f);
		GameTalk.ChangeRoleMap(422, 3001, 163f, 34f, 105.2f, 0f);
		GameTalk.ChangeRoleMap(423, 3001, 171f, 34f, 123.3f, 0f);
		GameTalk.ChangeRoleMap(424, 3001, 118.7f, 35.6f, 83.85f, 0f);
	}
}
