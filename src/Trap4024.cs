/*
 * On talk, plays motion 2034 on role 4024 and waits for it, runs fight 575, then disables the
 * role, but only while flag 7024 is off.
 */
using UnityEngine;
using System.Collections;

public class Trap4024 : MonoBehaviour {
	public void OnTalk()
	{
		StartCoroutine(DoTalk());
	}

	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		if (!GameTalk.GetFlag(7024))
		{
			// The flag is set before the first yield, so a talk started during the fight skips
			// this block.
			GameTalk.FlagON(7024);
			GameTalk.SetRoleMotion(4024, 2034);

			yield return StartCoroutine(GameTalk.WaitMotionFinished(4024, 2034));

			yield return StartCoroutine(GameTalk.CallFight(575));

			GameTalk.DisableRole(4024, true);
		}
		GameTalk.StartTalk(false);

		yield return null;
	}
}
