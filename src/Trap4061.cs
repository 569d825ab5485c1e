/*
 * Sets flags 7259 and 7260 and clears 7255 through 7258 when talked to. For every flag that
 * changes, it starts the paired role's motion and queues a follow-up.
 */
using UnityEngine;
using System.Collections;

public class Trap4061 : MonoBehaviour
{
	public void OnTalk()
	{
		StartCoroutine(DoTalk());		
	}

	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
	
		if(!GameTalk.GetFlag(7259))
		{
			GameTalk.FlagON(7259);
			GameTalk.SetRoleMotion(4059, 2007);			
			GameTalk.SetRoleQueuedMotion(4059, 2009);
		}

		if(!GameTalk.GetFlag(7260))
		{
			GameTalk.FlagON(7260);
			GameTalk.SetRoleMotion(4060, 2007);			
			GameTalk.SetRoleQueuedMotion(4060, 2009);
		}

		// Example: if 7255 is true, it becomes false and role 4055 plays 2008 followed by 601;
		// calling again finds it false and skips.
		if(GameTalk.GetFlag(7255))
		{
			GameTalk.FlagOFF(7255);
			GameTalk.SetRoleMotion(4055, 2008);			
			GameTalk.SetRoleQueuedMotion(4055, 601);
		}

		if(GameTalk.GetFlag(7256))
		{
			GameTalk.FlagOFF(7256);
			GameTalk.SetRoleMotion(4056, 2008);			
			GameTalk.SetRoleQueuedMotion(4056, 601);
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

		GameTalk.StartTalk(false);
		yield return null;
	}
}
