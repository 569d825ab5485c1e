/*
 * Switches flag 7255 on and flags 7257 through 7261 off on talk, animating only roles whose flag
 * actually changes. In every block here the role id is the flag minus 3200.
 */
using UnityEngine;
using System.Collections;

public class Trap4056 : MonoBehaviour
{
	public void OnTalk()
	{
		StartCoroutine(DoTalk());		
	}

	/// <summary>
	/// Returns an iterator, so calling DoTalk directly instead of through StartCoroutine runs none
	/// of its body until the enumerator is advanced.
	/// </summary>
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
	
		if(!GameTalk.GetFlag(7255))
		{
			GameTalk.FlagON(7255);
			GameTalk.SetRoleMotion(4055, 2007);			
			GameTalk.SetRoleQueuedMotion(4055, 2009);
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
		
		GameTalk.StartTalk(false);
		yield return null;
	}
}
