/*
 * On talk, plays motion 2034 on role 4020 and waits for it, runs fight 578, then disables the
 * role, but only while flag 7020 is off.
 */
using UnityEngine;
using System.Collections;

public class Trap4020 : MonoBehaviour {
	public void OnTalk()
	{
		StartCoroutine(DoTalk());
	}

	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		if (!GameTalk.GetFlag(7020))
		{
			GameTalk.FlagON(7020);
			GameTalk.SetRoleMotion(4020, 2034);

			yield return StartCoroutine(GameTalk.WaitMotionFinished(4020, 2034));

			yield return StartCoroutine(GameTalk.CallFight(578));

			GameTalk.DisableRole(4020, true);
		}
		// Both branches reach this line, so the talk opened at the start is closed whether or not
		// the fight ran.
		GameTalk.StartTalk(false);

		yield return null;
	}
}
