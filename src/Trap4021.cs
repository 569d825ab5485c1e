/*
 * On talk, plays motion 2034 on role 4021 and waits for it, then runs fight 580, all gated by flag
 * 7021.
 */
using UnityEngine;
using System.Collections;

public class Trap4021 : MonoBehaviour {
	public void OnTalk()
	{
		StartCoroutine(DoTalk());
	}

	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		if (!GameTalk.GetFlag(7021))
		{
			GameTalk.FlagON(7021);
			GameTalk.SetRoleMotion(4021, 2034);

			yield return StartCoroutine(GameTalk.WaitMotionFinished(4021, 2034));

			yield return StartCoroutine(GameTalk.CallFight(580));

			// Once the fight ends, role 4084 plays motion 2007 with 2009 queued, and then role
			// 4021 is disabled.
			GameTalk.SetRoleMotion(4084, 2007);
			GameTalk.SetRoleQueuedMotion(4084, 2009);

			GameTalk.DisableRole(4021, true);
		}
		GameTalk.StartTalk(false);

		yield return null;
	}
}
