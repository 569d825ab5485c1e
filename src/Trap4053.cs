/*
 * Talking to this object turns flag 7251 on if it is off and turns flags 7243 and 7246 through
 * 7249 off if they are on. Each change also starts a motion on the paired role, whose id is the
 * flag minus 3200, with a second motion queued behind it.
 */
using UnityEngine;
using System.Collections;

public class Trap4053 : MonoBehaviour
{
	public void OnTalk()
	{
		StartCoroutine(DoTalk());		
	}

	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);

		if(!GameTalk.GetFlag(7251))
		{
			GameTalk.FlagON(7251);
			GameTalk.SetRoleMotion(4051, 2007);			
			GameTalk.SetRoleQueuedMotion(4051, 2009);
		}
		

		// A flag that is already cleared skips its block, so that role keeps its current motion.
		if(GameTalk.GetFlag(7243))
		{
			GameTalk.FlagOFF(7243);
			GameTalk.SetRoleMotion(4043, 2008);			
			GameTalk.SetRoleQueuedMotion(4043, 601);
		}

		if(GameTalk.GetFlag(7246))
		{
			GameTalk.FlagOFF(7246);
			GameTalk.SetRoleMotion(4046, 2008);			
			GameTalk.SetRoleQueuedMotion(4046, 601);
		}

		if(GameTalk.GetFlag(7247))
		{
			GameTalk.FlagOFF(7247);
			GameTalk.SetRoleMotion(4047, 2008);			
			GameTalk.SetRoleQueuedMotion(4047, 601);
		}		
		
		if(GameTalk.GetFlag(7248))
		{
			GameTalk.FlagOFF(7248);
			GameTalk.SetRoleMotion(4048, 2008);			
			GameTalk.SetRoleQueuedMotion(4048, 601);
		}	
		
		if(GameTalk.GetFlag(7249))
		{
			GameTalk.FlagOFF(7249);
			GameTalk.SetRoleMotion(4049, 2008);			
			GameTalk.SetRoleQueuedMotion(4049, 601);
		}
		
		GameTalk.StartTalk(false);
		yield return null;
	}
}
