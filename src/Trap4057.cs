/*
 * Switches flag 7258 on and flags 7255, 7256 and 7259 through 7261 off when talked to. Each block
 * reads the flag before writing it, so a role's motion pair plays only on a real change and
 * repeated talks leave settled roles untouched.
 */
using UnityEngine;
using System.Collections;

public class Trap4057 : MonoBehaviour
{
	public void OnTalk()
	{
		StartCoroutine(DoTalk());		
	}

	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
	
		if(!GameTalk.GetFlag(7258))
		{
			GameTalk.FlagON(7258);
			GameTalk.SetRoleMotion(4058, 2007);			
			GameTalk.SetRoleQueuedMotion(4058, 2009);
		}
		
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

		if(GameTalk.GetFlag(7259))
		{
			GameTalk.FlagOFF(7259);
			GameTalk.SetRoleMotion(4059, 2008);			
			GameTalk.SetRoleQueuedMotion(4059, 601);
		}		
		
		if(GameTalk.GetFlag(7260))
		{
			GameTalk.FlagOFF(7260);
			GameTalk.SetRoleMotion(4060, 2008);			
			GameTalk.SetRoleQueuedMotion(4060, 601);
		}	
		
		if(GameTalk.GetFlag(7261))
		{
			GameTalk.FlagOFF(7261);
			GameTalk.SetRoleMotion(4061, 2008);			
			GameTalk.SetRoleQueuedMotion(4061, 601);
		}

		// Closes the talk mode opened at the start; no return sits between the two calls.
		GameTalk.StartTalk(false);
		yield return null;
	}
}
