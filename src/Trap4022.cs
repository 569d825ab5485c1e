/*
 * On talk, plays motion 2034 on role 4022 and waits for it, then runs fight 571, all gated by flag
 * 7022.
 */
using UnityEngine;
using System.Collections;

public class Trap4022 : MonoBehaviour {
	public void OnTalk()
	{
		StartCoroutine(DoTalk());
	}

	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		GameTalk.StartTalk(true);
		if (!GameTalk.GetFlag(7022))
		{
			GameTalk.FlagON(7022);
			GameTalk.SetRoleMotion(4022, 2034);

			yield return StartCoroutine(GameTalk.WaitMotionFinished(4022, 2034));

			yield return StartCoroutine(GameTalk.CallFight(571));

			// Once the fight ends, role 4086 plays motion 2007 with 2009 queued, and then role
			// 4022 is disabled.
			GameTalk.SetRoleMotion(4086, 2007);
			GameTalk.SetRoleQueuedMotion(4086, 2009);

			GameTalk.DisableRole(4022, true);
		}
		GameTalk.StartTalk(false);

		yield return null;
	}
}
