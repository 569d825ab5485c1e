/*
 * On talk, plays motion 2034 on role 4019 and waits for it, then runs fight 576, all gated by flag
 * 7019.
 */
using UnityEngine;
using System.Collections;

public class Trap4019 : MonoBehaviour {
	public void OnTalk()
	{
		StartCoroutine(DoTalk());
	}

	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		if (!GameTalk.GetFlag(7019))
		{
			GameTalk.FlagON(7019);
			GameTalk.SetRoleMotion(4019, 2034);

			yield return StartCoroutine(GameTalk.WaitMotionFinished(4019, 2034));

			yield return StartCoroutine(GameTalk.CallFight(576));

			// Once the fight ends, role 4069 plays motion 2007 with 2009 queued, and then role
			// 4019 is disabled.
			GameTalk.SetRoleMotion(4069, 2007);
			GameTalk.SetRoleQueuedMotion(4069, 2009);

			GameTalk.DisableRole(4019, true);
		}
		GameTalk.StartTalk(false);

		yield return null;
	}
}
