/*
 * Switches flags 7264 and 7265 on and flags 7266, 7267, 7268, 7270 and 7271 off on talk. The role
 * whose id is each changed flag minus 3200 gets an entry motion and a queued follow-up.
 */
using UnityEngine;
using System.Collections;

public class Trap4063 : MonoBehaviour
{
	public void OnTalk()
	{
		StartCoroutine(DoTalk());		
	}

	/// <summary>
	/// Runs straight through to the final yield, so by the time StartCoroutine in OnTalk returns,
	/// every flag is already updated and talk mode is closed again.
	/// </summary>
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
	
		if(!GameTalk.GetFlag(7264))
		{
			GameTalk.FlagON(7264);
			GameTalk.SetRoleMotion(4064, 2007);			
			GameTalk.SetRoleQueuedMotion(4064, 2009);
		}
		
		if(!GameTalk.GetFlag(7265))
		{
			GameTalk.FlagON(7265);
			GameTalk.SetRoleMotion(4065, 2007);			
			GameTalk.SetRoleQueuedMotion(4065, 2009);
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
