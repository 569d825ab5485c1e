/*
 * Sets flags 7256 and 7265 and clears flags 7257 through 7261 when talked to, giving each role
 * whose flag changed an entry motion and a queued follow-up. Turning a flag on uses motions 2007
 * then 2009, and turning one off uses 2008 then 601.
 */
using UnityEngine;
using System.Collections;

public class Trap4055 : MonoBehaviour
{
	public void OnTalk()
	{
		StartCoroutine(DoTalk());		
	}

	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
	
		// Example: with 7256 false, the flag becomes true and role 4056 plays 2007 with 2009
		// queued; with 7256 already true nothing happens.
		if(!GameTalk.GetFlag(7256))
		{
			GameTalk.FlagON(7256);
			GameTalk.SetRoleMotion(4056, 2007);			
			GameTalk.SetRoleQueuedMotion(4056, 2009);
		}
		
		if(!GameTalk.GetFlag(7265))
		{
			GameTalk.FlagON(7265);
			GameTalk.SetRoleMotion(4065, 2007);			
			GameTalk.SetRoleQueuedMotion(4065, 2009);
		}

		if(GameTalk.GetFlag(7257))
		{
			GameTalk.FlagOFF(7257);
			GameTalk.SetRoleMotion(4057, 2008);			
			GameTalk.SetRoleQueuedMotion(4057, 601);
		}

		if(GameTalk.GetFlag(7258))
		{
			GameTalk.FlagOFF(7258);
			GameTalk.SetRoleMotion(4058, 2008);			
			GameTalk.SetRoleQueuedMotion(4058, 601);
		}

		if(GameTalk.GetFlag(7259))
		{
			GameTalk.FlagOFF(7259);
			GameTalk.SetRoleMotion(4059, 2008);			
			GameTalk.SetRoleQueuedMotion(4059, 601);
		}		
		
		if(GameTalk.GetFlag(7260))
		{
			GameTalk.FlagOFF(7260);
			GameTalk.SetRoleMotion(4060, 2008);			
			GameTalk.SetRoleQueuedMotion(4060, 601);
		}	
		
		if(GameTalk.GetFlag(7261))
		{
			GameTalk.FlagOFF(7261);
			GameTalk.SetRoleMotion(4061, 2008);			
			GameTalk.SetRoleQueuedMotion(4061, 601);
		}
		
		GameTalk.StartTalk(false);
		yield return null;
	}
}
