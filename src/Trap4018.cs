/*
 * On talk, plays motion 2034 on role 4018 and waits for it, runs fight 574, then disables the
 * role, but only while flag 7018 is off.
 */
using UnityEngine;
using System.Collections;

public class Trap4018 : MonoBehaviour {
	public void OnTalk()
	{
		StartCoroutine(DoTalk());
	}

	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		if (!GameTalk.GetFlag(7018))
		{
			// Setting the flag before yielding keeps a repeat talk from rerunning the fight.
			GameTalk.FlagON(7018);
			GameTalk.SetRoleMotion(4018, 2034);

			yield return StartCoroutine(GameTalk.WaitMotionFinished(4018, 2034));

			yield return StartCoroutine(GameTalk.CallFight(574));

			GameTalk.DisableRole(4018, true);
		}
		GameTalk.StartTalk(false);

		yield return null;
	}
}
