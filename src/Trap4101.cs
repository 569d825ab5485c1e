/*
 * Talking to this object switches flag 7300 on, with role 4100 playing motion 2007 and then queued
 * 2009. It switches flags 7298, 7299, 7302, 7304 and 7305 off, with their roles playing 2008 and
 * then 601, and leaves flags 7301 and 7303 as they are.
 */
using UnityEngine;

public class Trap4101 : MonoBehaviour
{
	public void OnTalk()
	{
		base.StartCoroutine(this.DoTalk());
	}

	public System.Collections.IEnumerator DoTalk()
	{
		// Every call runs in the coroutine's first step, before its single yield, so the whole
		// change happens in the frame OnTalk starts it.
		GameTalk.StartTalk(true);
		if (!GameTalk.GetFlag(7300))
		{
			GameTalk.FlagON(7300);
			GameTalk.SetRoleMotion(4100, 2007);
			GameTalk.SetRoleQueuedMotion(4100, 2009);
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
		if (GameTalk.GetFlag(7302))
		{
			GameTalk.FlagOFF(7302);
			GameTalk.SetRoleMotion(4102, 2008);
			GameTalk.SetRoleQueuedMotion(4102, 601);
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
