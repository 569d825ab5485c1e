/*
 * Sets flag 7266 and clears flags 7263, 7265, 7268, 7270 and 7271 when talked to. Each block acts
 * only when its flag is in the opposite state, so a repeated talk changes nothing once the flags
 * settle. Clearing uses motion 2008 with 601 queued.
 */
using UnityEngine;
using System.Collections;

public class Trap4067 : MonoBehaviour
{
	public void OnTalk()
	{
		StartCoroutine(DoTalk());		
	}

	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
	
		if(!GameTalk.GetFlag(7266))
		{
			GameTalk.FlagON(7266);
			GameTalk.SetRoleMotion(4066, 2007);			
			GameTalk.SetRoleQueuedMotion(4066, 2009);
		}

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
