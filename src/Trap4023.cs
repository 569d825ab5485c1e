/*
 * On talk, plays motion 2034 on role 4023 and waits for it, then runs fight 573, all gated by flag
 * 7023.
 */
using UnityEngine;
using System.Collections;

public class Trap4023 : MonoBehaviour {
	public void OnTalk()
	{
		StartCoroutine(DoTalk());
	}

	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		GameTalk.StartTalk(true);
		if (!GameTalk.GetFlag(7023))
		{
			GameTalk.FlagON(7023);
			GameTalk.SetRoleMotion(4023, 2034);

			yield return StartCoroutine(GameTalk.WaitMotionFinished(4023, 2034));

			yield return StartCoroutine(GameTalk.CallFight(573));

			// Once the fight ends, role 4096 plays motion 2007 with 2009 queued, and then role
			// 4023 is disabled.
			GameTalk.SetRoleMotion(4096, 2007);
			GameTalk.SetRoleQueuedMotion(4096, 2009);

			GameTalk.DisableRole(4023, true);
		}
		GameTalk.StartTalk(false);

		yield return null;
	}
}
