/*
 * Sets flags 7270, 7275 and 7277 and clears 7273 and 7274 on talk, animating the matching roles
 * only on an actual state change.
 */
using UnityEngine;
using System.Collections;

public class Trap4076 : MonoBehaviour
{
	public void OnTalk()
	{
		StartCoroutine(DoTalk());		
	}

	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
	
		if(!GameTalk.GetFlag(7270))
		{
			GameTalk.FlagON(7270);
			GameTalk.SetRoleMotion(4070, 2007);			
			GameTalk.SetRoleQueuedMotion(4070, 2009);
		}
		
		if(!GameTalk.GetFlag(7275))
		{
			GameTalk.FlagON(7275);
			GameTalk.SetRoleMotion(4075, 2007);			
			GameTalk.SetRoleQueuedMotion(4075, 2009);
		}		

		if(!GameTalk.GetFlag(7277))
		{
			GameTalk.FlagON(7277);
			GameTalk.SetRoleMotion(4077, 2007);			
			GameTalk.SetRoleQueuedMotion(4077, 2009);
		}

		// Example: with 7273 true, it is cleared and role 4073 plays 2008 then queues 601.
		if(GameTalk.GetFlag(7273))
		{
			GameTalk.FlagOFF(7273);
			GameTalk.SetRoleMotion(4073, 2008);			
			GameTalk.SetRoleQueuedMotion(4073, 601);
		}

		if(GameTalk.GetFlag(7274))
		{
			GameTalk.FlagOFF(7274);
			GameTalk.SetRoleMotion(4074, 2008);			
			GameTalk.SetRoleQueuedMotion(4074, 601);
		}
		
		GameTalk.StartTalk(false);
		yield return null;
	}
}
