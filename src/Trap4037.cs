/*
 * On talk, sets flags 7235 and 7236 and plays 2007, then 2009, on roles 4035 and 4036 if they were
 * off, then resets flags 7238 to 7242.
 */
using UnityEngine;
using System.Collections;

public class Trap4037 : MonoBehaviour {
	public void OnTalk()
	{
		StartCoroutine(DoTalk());
	}

	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		if (!GameTalk.GetFlag(7235))
		{
			GameTalk.FlagON(7235);
			GameTalk.SetRoleMotion(4035, 2007);
			GameTalk.SetRoleQueuedMotion(4035, 2009);
		}
		// Each of the two checks is separate, so one flag already being on does not keep the other
		// role from animating.
		if (!GameTalk.GetFlag(7236))
		{
			GameTalk.FlagON(7236);
			GameTalk.SetRoleMotion(4036, 2007);
			GameTalk.SetRoleQueuedMotion(4036, 2009);
		}
		// Same reset as in Trap4035: each set flag from 7238 to 7242 is cleared, and its paired
		// role, 4038 to 4042, plays 2008, then 601.
		if (GameTalk.GetFlag(7238))
		{
			GameTalk.FlagOFF(7238);
			GameTalk.SetRoleMotion(4038, 2008);
			GameTalk.SetRoleQueuedMotion(4038, 601);
		}
		if (GameTalk.GetFlag(7239))
		{
			GameTalk.FlagOFF(7239);
			GameTalk.SetRoleMotion(4039, 2008);
			GameTalk.SetRoleQueuedMotion(4039, 601);
		}
		if (GameTalk.GetFlag(7240))
		{
			GameTalk.FlagOFF(7240);
			GameTalk.SetRoleMotion(4040, 2008);
			GameTalk.SetRoleQueuedMotion(4040, 601);
		}
		if (GameTalk.GetFlag(7241))
		{
			GameTalk.FlagOFF(7241);
			GameTalk.SetRoleMotion(4041, 2008);
			GameTalk.SetRoleQueuedMotion(4041, 601);
		}
		if (GameTalk.GetFlag(7242))
		{
			GameTalk.FlagOFF(7242);
			GameTalk.SetRoleMotion(4042, 2008);
			GameTalk.SetRoleQueuedMotion(4042, 601);
		}
		GameTalk.StartTalk(false);

		yield return null;
	}
}
