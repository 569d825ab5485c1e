/*
 * On talk, plays motion 2034 on role 4026 and waits for it, runs fight 579, then disables the
 * role, but only while flag 7026 is off.
 */
using UnityEngine;
using System.Collections;

public class Trap4026 : MonoBehaviour {
	public void OnTalk()
	{
		StartCoroutine(DoTalk());
	}

	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		if (!GameTalk.GetFlag(7026))
		{
			// Setting the flag before yielding keeps a repeat talk from rerunning the fight.
			GameTalk.FlagON(7026);
			GameTalk.SetRoleMotion(4026, 2034);

			yield return StartCoroutine(GameTalk.WaitMotionFinished(4026, 2034));

			yield return StartCoroutine(GameTalk.CallFight(579));

			GameTalk.DisableRole(4026, true);
		}
		GameTalk.StartTalk(false);

		yield return null;
	}
}
