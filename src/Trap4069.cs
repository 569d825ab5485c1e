/*
 * When talked to, sets flags 7267 and 7268 if they are off, giving roles 4067 and 4068 motion 2007
 * with 2009 queued; no flag is cleared.
 */
using UnityEngine;
using System.Collections;

public class Trap4069 : MonoBehaviour
{
	public void OnTalk()
	{
		StartCoroutine(DoTalk());		
	}

	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
	
		if(!GameTalk.GetFlag(7267))
		{
			GameTalk.FlagON(7267);
			GameTalk.SetRoleMotion(4067, 2007);			
			GameTalk.SetRoleQueuedMotion(4067, 2009);
		}		

		if(!GameTalk.GetFlag(7268))
		{
			GameTalk.FlagON(7268);
			GameTalk.SetRoleMotion(4068, 2007);			
			GameTalk.SetRoleQueuedMotion(4068, 2009);
		}

		GameTalk.StartTalk(false);
		yield return null;
	}
}
