/*
 * Sets flags 7268, 7271 and 7276 and clears flags 7263, 7265, 7266 and 7267 on talk. Setting a
 * flag plays motion 2007 on its role and queues 2009. Clearing plays 2008 and queues 601. The role
 * id is the flag minus 3200.
 */
using UnityEngine;
using System.Collections;

public class Trap4070 : MonoBehaviour
{
	public void OnTalk()
	{
		StartCoroutine(DoTalk());		
	}

	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
	
		if(!GameTalk.GetFlag(7268))
		{
			GameTalk.FlagON(7268);
			GameTalk.SetRoleMotion(4068, 2007);			
			GameTalk.SetRoleQueuedMotion(4068, 2009);
		}

		if(!GameTalk.GetFlag(7271))
		{
			GameTalk.FlagON(7271);
			GameTalk.SetRoleMotion(4071, 2007);			
			GameTalk.SetRoleQueuedMotion(4071, 2009);
		}
		
		// 7276 lies outside the 7263 to 7271 range of the other blocks here but follows the same
		// set-if-off rule.
		if(!GameTalk.GetFlag(7276))
		{
			GameTalk.FlagON(7276);
			GameTalk.SetRoleMotion(4076, 2007);			
			GameTalk.SetRoleQueuedMotion(4076, 2009);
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
