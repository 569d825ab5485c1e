/*
 * While flag 7240 is off, talking sets it and plays motion 2007 on role 4040, with 2009 queued
 * after it.
 */
using UnityEngine;
using System.Collections;

public class Trap4027 : MonoBehaviour {
	public void OnTalk()
	{
		StartCoroutine(DoTalk());
	}

	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		if (!GameTalk.GetFlag(7240))
		{
			GameTalk.FlagON(7240);
			GameTalk.SetRoleMotion(4040, 2007);
			GameTalk.SetRoleQueuedMotion(4040, 2009);
		}
		GameTalk.StartTalk(false);

		yield return null;
	}
}
