/*
 * Sets flags 7263 and 7271 if they are off when talked to, playing motion 2007 then queued 2009 on
 * roles 4063 and 4071; no flag is cleared.
 */
using UnityEngine;
using System.Collections;

public class Trap4064 : MonoBehaviour
{
	public void OnTalk()
	{
		StartCoroutine(DoTalk());		
	}

	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
	
		if(!GameTalk.GetFlag(7263))
		{
			GameTalk.FlagON(7263);
			GameTalk.SetRoleMotion(4063, 2007);			
			GameTalk.SetRoleQueuedMotion(4063, 2009);
		}
		
		if(!GameTalk.GetFlag(7271))
		{
			GameTalk.FlagON(7271);
			GameTalk.SetRoleMotion(4071, 2007);			
			GameTalk.SetRoleQueuedMotion(4071, 2009);
		}

		GameTalk.StartTalk(false);
		yield return null;
	}
}
