/*
 * On talk, sets flags 7255 and 7263 and clears flags 7266, 7267, 7268, 7270 and 7271. It plays an
 * entry motion and a queued follow-up on the role whose id is each changed flag minus 3200.
 */
using UnityEngine;
using System.Collections;

public class Trap4065 : MonoBehaviour
{
	public void OnTalk()
	{
		StartCoroutine(DoTalk());		
	}

	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
	
		// Example: a first talk with 7255 false sets it and plays 2007 then 2009 on role 4055; a
		// later talk finds it true and skips this block.
		if(!GameTalk.GetFlag(7255))
		{
			GameTalk.FlagON(7255);
			GameTalk.SetRoleMotion(4055, 2007);			
			GameTalk.SetRoleQueuedMotion(4055, 2009);
		}
		
		if(!GameTalk.GetFlag(7263))
		{
			GameTalk.FlagON(7263);
			GameTalk.SetRoleMotion(4063, 2007);			
			GameTalk.SetRoleQueuedMotion(4063, 2009);
		}

		if(GameTalk.GetFlag(7266))
		{
			GameTalk.FlagOFF(7266);
			GameTalk.SetRoleMotion(4066, 2008);			
			GameTalk.SetRoleQueuedMotion(4066, 601);
		}

		if(GameTalk.GetFlag(7267))
		{
			GameTalk.FlagOFF(7267);
			GameTalk.SetRoleMotion(4067, 2008);			
			GameTalk.SetRoleQueuedMotion(4067, 601);
		}

		if(GameTalk.GetFlag(7268))
		{
			GameTalk.FlagOFF(7268);
			GameTalk.SetRoleMotion(4068, 2008);			
			GameTalk.SetRoleQueuedMotion(4068, 601);
		}		
		
		if(GameTalk.GetFlag(7270))
		{
			GameTalk.FlagOFF(7270);
			GameTalk.SetRoleMotion(4070, 2008);			
			GameTalk.SetRoleQueuedMotion(4070, 601);
		}	
		
		if(GameTalk.GetFlag(7271))
		{
			GameTalk.FlagOFF(7271);
			GameTalk.SetRoleMotion(4071, 2008);			
			GameTalk.SetRoleQueuedMotion(4071, 601);
		}
		
		GameTalk.StartTalk(false);
		yield return null;
	}
}
