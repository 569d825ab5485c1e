/*
 * Sets flags 7275, 7276 and 7288 and clears 7273 and 7274 when talked to. Each changed flag pairs
 * with the role whose id is the flag minus 3200, so 7288 drives role 4088.
 */
using UnityEngine;
using System.Collections;

public class Trap4077 : MonoBehaviour
{
	public void OnTalk()
	{
		StartCoroutine(DoTalk());		
	}

	/// <summary>
	/// Returns an iterator, so calling DoTalk without StartCoroutine changes no flags until the
	/// enumerator is advanced.
	/// </summary>
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
	
		if(!GameTalk.GetFlag(7275))
		{
			GameTalk.FlagON(7275);
			GameTalk.SetRoleMotion(4075, 2007);			
			GameTalk.SetRoleQueuedMotion(4075, 2009);
		}
		
		if(!GameTalk.GetFlag(7276))
		{
			GameTalk.FlagON(7276);
			GameTalk.SetRoleMotion(4076, 2007);			
			GameTalk.SetRoleQueuedMotion(4076, 2009);
		}		

		if(!GameTalk.GetFlag(7288))
		{
			GameTalk.FlagON(7288);
			GameTalk.SetRoleMotion(4088, 2007);			
			GameTalk.SetRoleQueuedMotion(4088, 2009);
		}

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
