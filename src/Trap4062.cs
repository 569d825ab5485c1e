/*
 * Sets flags 7257 and 7261 on talk if they are off, giving roles 4057 and 4061 motion 2007
 * followed by queued 2009; it clears no flags.
 */
using UnityEngine;
using System.Collections;

public class Trap4062 : MonoBehaviour
{
	public void OnTalk()
	{
		StartCoroutine(DoTalk());		
	}

	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
	
		if(!GameTalk.GetFlag(7257))
		{
			GameTalk.FlagON(7257);
			GameTalk.SetRoleMotion(4057, 2007);			
			GameTalk.SetRoleQueuedMotion(4057, 2009);
		}
		
		if(!GameTalk.GetFlag(7261))
		{
			GameTalk.FlagON(7261);
			GameTalk.SetRoleMotion(4061, 2007);			
			GameTalk.SetRoleQueuedMotion(4061, 2009);
		}

		GameTalk.StartTalk(false);
		yield return null;
	}
}
