/*
 * On talk, plays motion 2034 on role 4017 and waits for it, then runs fight 572, all gated by flag
 * 7017.
 */
using UnityEngine;
using System.Collections;

public class Trap4017 : MonoBehaviour {
	public void OnTalk()
	{
		StartCoroutine(DoTalk());
	}

	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		if (!GameTalk.GetFlag(7017))
		{
			GameTalk.FlagON(7017);
			GameTalk.SetRoleMotion(4017, 2034);

			yield return StartCoroutine(GameTalk.WaitMotionFinished(4017, 2034));

			yield return StartCoroutine(GameTalk.CallFight(572));

			// Once the fight ends, role 4062 plays motion 2007 with 2009 queued, and then role
			// 4017 is disabled.
			GameTalk.SetRoleMotion(4062, 2007);
			GameTalk.SetRoleQueuedMotion(4062, 2009);

			GameTalk.DisableRole(4017, true);
		}
		GameTalk.StartTalk(false);

		yield return null;
	}
}
