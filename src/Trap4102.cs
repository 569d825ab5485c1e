/*
 * Talking to this object switches flags 7304 and 7305 on and flags 7298 through 7301 off. Each
 * role switched on plays motion 2007 and then queued 2009, and each role switched off plays 2008
 * and then 601.
 */
using UnityEngine;

public class Trap4102 : MonoBehaviour
{
	public void OnTalk()
	{
		base.StartCoroutine(this.DoTalk());
	}

	public System.Collections.IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		// Each flag is tested before it is switched, so talking again with the state unchanged
		// replays no motions.
		if (!GameTalk.GetFlag(7304))
		{
			GameTalk.FlagON(7304);
			GameTalk.SetRoleMotion(4104, 2007);
			GameTalk.SetRoleQueuedMotion(4104, 2009);
		}
		if (!GameTalk.GetFlag(7305))
		{
			GameTalk.FlagON(7305);
			GameTalk.SetRoleMotion(4105, 2007);
			GameTalk.SetRoleQueuedMotion(4105, 2009);
		}
		if (GameTalk.GetFlag(7298))
		{
			GameTalk.FlagOFF(7298);
			GameTalk.SetRoleMotion(4098, 2008);
			GameTalk.SetRoleQueuedMotion(4098, 601);
		}
		if (GameTalk.GetFlag(7299))
		{
			GameTalk.FlagOFF(7299);
			GameTalk.SetRoleMotion(4099, 2008);
			GameTalk.SetRoleQueuedMotion(4099, 601);
		}
		if (GameTalk.GetFlag(7300))
		{
			GameTalk.FlagOFF(7300);
			GameTalk.SetRoleMotion(4100, 2008);
			GameTalk.SetRoleQueuedMotion(4100, 601);
		}
		if (GameTalk.GetFlag(7301))
		{
			GameTalk.FlagOFF(7301);
			GameTalk.SetRoleMotion(4101, 2008);
			GameTalk.SetRoleQueuedMotion(4101, 601);
		}
		GameTalk.StartTalk(false);
		yield return null;
	}
}
