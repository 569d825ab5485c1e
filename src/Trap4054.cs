/*
 * On talk, sets flags 7247 and 7253 if unset, playing motion 2007 then queued 2009 on roles 4047
 * and 4053; nothing is cleared here.
 */
using UnityEngine;
using System.Collections;

public class Trap4054 : MonoBehaviour
{
	public void OnTalk()
	{
		StartCoroutine(DoTalk());		
	}

	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
	
		if(!GameTalk.GetFlag(7247))
		{
			GameTalk.FlagON(7247);
			GameTalk.SetRoleMotion(4047, 2007);			
			GameTalk.SetRoleQueuedMotion(4047, 2009);
		}
		
		if(!GameTalk.GetFlag(7253))
		{
			GameTalk.FlagON(7253);
			GameTalk.SetRoleMotion(4053, 2007);			
			GameTalk.SetRoleQueuedMotion(4053, 2009);
		}

		GameTalk.StartTalk(false);
		yield return null;
	}
}
