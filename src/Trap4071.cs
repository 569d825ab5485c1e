/*
 * Sets flags 7264, 7268 and 7270 and clears 7263, 7265, 7266 and 7267 when talked to, animating
 * each role whose flag changes.
 */
using UnityEngine;
using System.Collections;

public class Trap4071 : MonoBehaviour
{
	public void OnTalk()
	{
		StartCoroutine(DoTalk());		
	}

	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
	
		if(!GameTalk.GetFlag(7264))
		{
			GameTalk.FlagON(7264);
			GameTalk.SetRoleMotion(4064, 2007);			
			GameTalk.SetRoleQueuedMotion(4064, 2009);
		}
		
		if(!GameTalk.GetFlag(7268))
		{
			GameTalk.FlagON(7268);
			GameTalk.SetRoleMotion(4068, 2007);			
			GameTalk.SetRoleQueuedMotion(4068, 2009);
		}		

		if(!GameTalk.GetFlag(7270))
		{
			GameTalk.FlagON(7270);
			GameTalk.SetRoleMotion(4070, 2007);			
			GameTalk.SetRoleQueuedMotion(4070, 2009);
		}

		// The four clear blocks share no flag with the three set blocks above, so running them
		// afterwards undoes none of those settings. Example: 7263 true becomes false, and role
		// 4063 plays 2008 then queues 601.
		if(GameTalk.GetFlag(7263))
		{
			GameTalk.FlagOFF(7263);
			GameTalk.SetRoleMotion(4063, 2008);			
			GameTalk.SetRoleQueuedMotion(4063, 601);
		}

		if(GameTalk.GetFlag(7265))
		{
			GameTalk.FlagOFF(7265);
			GameTalk.SetRoleMotion(4065, 2008);			
			GameTalk.SetRoleQueuedMotion(4065, 601);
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
		
		GameTalk.StartTalk(false);
		yield return null;
	}
}
