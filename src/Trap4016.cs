/*
 * On talk, plays motion 2034 on role 4016 and waits for it, runs fight 580, then disables the
 * role, but only while flag 7016 is off.
 */
using UnityEngine;
using System.Collections;

public class Trap4016 : MonoBehaviour {
	public void OnTalk()
	{
		StartCoroutine(DoTalk());
	}

	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		if (!GameTalk.GetFlag(7016))
		{
			// The flag is set before the first yield, so a talk started during the fight skips
			// this block.
			GameTalk.FlagON(7016);
			GameTalk.SetRoleMotion(4016, 2034);

			yield return StartCoroutine(GameTalk.WaitMotionFinished(4016, 2034));

			yield return StartCoroutine(GameTalk.CallFight(580));

			GameTalk.DisableRole(4016, true);
		}
		GameTalk.StartTalk(false);

		yield return null;
	}
}
