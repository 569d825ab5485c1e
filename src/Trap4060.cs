/*
 * Turns flags 7246, 7259 and 7261 on and flags 7255 through 7258 off on talk. Each changed flag
 * drives the role numbered flag minus 3200 through 2007 then 2009 when set, or through 2008 then
 * 601 when cleared.
 */
using UnityEngine;
using System.Collections;

public class Trap4060 : MonoBehaviour
{
	public void OnTalk()
	{
		StartCoroutine(DoTalk());		
	}

	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
	
		if(!GameTalk.GetFlag(7246))
		{
			GameTalk.FlagON(7246);
			GameTalk.SetRoleMotion(4046, 2007);			
			GameTalk.SetRoleQueuedMotion(4046, 2009);
		}
		
		if(!GameTalk.GetFlag(7259))
		{
			GameTalk.FlagON(7259);
			GameTalk.SetRoleMotion(4059, 2007);			
			GameTalk.SetRoleQueuedMotion(4059, 2009);
		}

		if(!GameTalk.GetFlag(7261))
		{
			GameTalk.FlagON(7261);
			GameTalk.SetRoleMotion(4061, 2007);			
			GameTalk.SetRoleQueuedMotion(4061, 2009);
		}
		
		// The set and clear groups share no flag, so their order does not affect the final flag
		// state.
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
