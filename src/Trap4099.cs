/*
 * Talking to this object runs one scripted step between StartTalk(true) and StartTalk(false) that
 * sets and clears shared flags and plays a motion pair on each matching role. Flags 7241 and 7298
 * are switched on and flags 7300 through 7305 off. Each role id is its flag minus 3200, so flag
 * 7300 pairs with role 4100. The other trap scripts switch several of the same flags.
 */
using UnityEngine;

public class Trap4099 : MonoBehaviour
{
	public void OnTalk()
	{
		base.StartCoroutine(this.DoTalk());
	}

	public System.Collections.IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		if (!GameTalk.GetFlag(7241))
		{
			GameTalk.FlagON(7241);
			GameTalk.SetRoleMotion(4041, 2007);
			GameTalk.SetRoleQueuedMotion(4041, 2009);
		}
		if (!GameTalk.GetFlag(7298))
		{
			GameTalk.FlagON(7298);
			GameTalk.SetRoleMotion(4098, 2007);
			GameTalk.SetRoleQueuedMotion(4098, 2009);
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
		if (GameTalk.GetFlag(7302))
		{
			GameTalk.FlagOFF(7302);
			GameTalk.SetRoleMotion(4102, 2008);
			GameTalk.SetRoleQueuedMotion(4102, 601);
		}
		if (GameTalk.GetFlag(7303))
		{
			GameTalk.FlagOFF(7303);
			GameTalk.SetRoleMotion(4103, 2008);
			GameTalk.SetRoleQueuedMotion(4103, 601);
		}
		if (GameTalk.GetFlag(7304))
		{
			GameTalk.FlagOFF(7304);
			GameTalk.SetRoleMotion(4104, 2008);
			GameTalk.SetRoleQueuedMotion(4104, 601);
		}
		if (GameTalk.GetFlag(7305))
		{
			GameTalk.FlagOFF(7305);
			GameTalk.SetRoleMotion(4105, 2008);
			GameTalk.SetRoleQueuedMotion(4105, 601);
		}
		GameTalk.StartTalk(false);
		yield return null;
	}
}
