/*
 * On talk, sets flag 4048's partner flag 7248 and animates role 4048 if it was off, then resets
 * every set flag from 7238 to 7242.
 */
using UnityEngine;
using System.Collections;

public class Trap4035 : MonoBehaviour {
	public void OnTalk()
	{
		StartCoroutine(DoTalk());
	}

	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		if (!GameTalk.GetFlag(7248))
		{
			GameTalk.FlagON(7248);
			GameTalk.SetRoleMotion(4048, 2007);
			GameTalk.SetRoleQueuedMotion(4048, 2009);
		}
		// Flags 7238 to 7242 pair with roles 4038 to 4042, and each flag that is on is turned off
		// while its role plays 2008, then 601; Trap4027 and Trap4028 set 7240 and 7239.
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
