/*
 * Sets flags 7274 and 7281 and clears 7275, 7276 and 7277 on talk. For each flag that changes, it
 * starts a motion and queues a follow-up on the role numbered flag minus 3200.
 */
using UnityEngine;
using System.Collections;

public class Trap4073 : MonoBehaviour
{
	public void OnTalk()
	{
		StartCoroutine(DoTalk());		
	}

	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
	
		if(!GameTalk.GetFlag(7274))
		{
			GameTalk.FlagON(7274);
			GameTalk.SetRoleMotion(4074, 2007);			
			GameTalk.SetRoleQueuedMotion(4074, 2009);
		}
		
		if(!GameTalk.GetFlag(7281))
		{
			GameTalk.FlagON(7281);
			GameTalk.SetRoleMotion(4081, 2007);			
			GameTalk.SetRoleQueuedMotion(4081, 2009);
		}

		if(GameTalk.GetFlag(7275))
		{
			GameTalk.FlagOFF(7275);
			GameTalk.SetRoleMotion(4075, 2008);			
			GameTalk.SetRoleQueuedMotion(4075, 601);
		}

		if(GameTalk.GetFlag(7276))
		{
			GameTalk.FlagOFF(7276);
			GameTalk.SetRoleMotion(4076, 2008);			
			GameTalk.SetRoleQueuedMotion(4076, 601);
		}

		if(GameTalk.GetFlag(7277))
		{
			GameTalk.FlagOFF(7277);
			GameTalk.SetRoleMotion(4077, 2008);			
			GameTalk.SetRoleQueuedMotion(4077, 601);
		}		

		// No return precedes this call, so the talk mode opened above is closed on this path.
		GameTalk.StartTalk(false);
		yield return null;
	}
}
