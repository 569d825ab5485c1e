/*
 * On talk, plays motion 2034 on role 4025 and waits for it, then runs fight 577, all gated by flag
 * 7025.
 */
using UnityEngine;
using System.Collections;

public class Trap4025 : MonoBehaviour {
	public void OnTalk()
	{
		StartCoroutine(DoTalk());
	}

	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		if (!GameTalk.GetFlag(7025))
		{
			GameTalk.FlagON(7025);
			GameTalk.SetRoleMotion(4025, 2034);

			yield return StartCoroutine(GameTalk.WaitMotionFinished(4025, 2034));

			yield return StartCoroutine(GameTalk.CallFight(577));

			// Once the fight ends, role 4103 plays motion 2007 with 2009 queued, and then role
			// 4025 is disabled.
			GameTalk.SetRoleMotion(4103, 2007);
			GameTalk.SetRoleQueuedMotion(4103, 2009);

			GameTalk.DisableRole(4025, true);
		}
		GameTalk.StartTalk(false);

		yield return null;
	}
}
