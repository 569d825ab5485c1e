/*
 * Runs a talk sequence that toggles a fixed set of global flags. It animates the role tied to a
 * flag only when that flag actually changes. Role ids are the flag number minus 3200, so flag 7250
 * pairs with role 4050.
 */
using UnityEngine;
using System.Collections;

public class Trap4051 : MonoBehaviour
{
	public void OnTalk()
	{
		StartCoroutine(DoTalk());		
	}

	public IEnumerator DoTalk()
	{
		// Every flag write and motion call below sits between StartTalk(true) and
		// StartTalk(false). All of it runs before the coroutine's only yield.
		GameTalk.StartTalk(true);
	
		// The flag is read before it is written, so once 7250 is set a repeat talk skips this
		// block and role 4050 is not replayed.
		if(!GameTalk.GetFlag(7250))
		{
			GameTalk.FlagON(7250);
			GameTalk.SetRoleMotion(4050, 2007);			
			GameTalk.SetRoleQueuedMotion(4050, 2009);
		}
		
		if(!GameTalk.GetFlag(7253))
		{
			GameTalk.FlagON(7253);
			GameTalk.SetRoleMotion(4053, 2007);			
			GameTalk.SetRoleQueuedMotion(4053, 2009);
		}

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
