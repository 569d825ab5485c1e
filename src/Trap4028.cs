/*
 * While flag 7239 is off, talking sets it and plays motion 2007 on role 4039, with 2009 queued
 * after it.
 */
using UnityEngine;
using System.Collections;

public class Trap4028 : MonoBehaviour {
	public void OnTalk()
	{
		StartCoroutine(DoTalk());
	}

	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		if (!GameTalk.GetFlag(7239))
		{
			GameTalk.FlagON(7239);
			GameTalk.SetRoleMotion(4039, 2007);
			GameTalk.SetRoleQueuedMotion(4039, 2009);
		}
		GameTalk.StartTalk(false);

		yield return null;
	}
}
