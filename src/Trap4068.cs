/*
 * Sets flags 7270 and 7271 and clears 7263, 7265, 7266 and 7267 on talk. Whenever a flag changes
 * state, the paired role (flag minus 3200) runs its motion pair.
 */
using UnityEngine;
using System.Collections;

public class Trap4068 : MonoBehaviour
{
	public void OnTalk()
	{
		StartCoroutine(DoTalk());		
	}

	public IEnumerator DoTalk()
	{
		// StartTalk(true) brackets every flag write and motion call below, and StartTalk(false)
		// closes it before the coroutine's only yield.
		GameTalk.StartTalk(true);
	
		if(!GameTalk.GetFlag(7270))
		{
			GameTalk.FlagON(7270);
			GameTalk.SetRoleMotion(4070, 2007);			
			GameTalk.SetRoleQueuedMotion(4070, 2009);
		}

		if(!GameTalk.GetFlag(7271))
		{
			GameTalk.FlagON(7271);
			GameTalk.SetRoleMotion(4071, 2007);			
			GameTalk.SetRoleQueuedMotion(4071, 2009);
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
