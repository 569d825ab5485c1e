/*
 * Runs when flag 1301 or 1351 is on. In the 1301-on, 1351-off window, it walks role -1 back and
 * shows a message. Otherwise it fades and changes to map 1000.
 */
using UnityEngine;
using System.Collections;

public class Tp10011 : MonoBehaviour
{
	public void OnTalk()
	{
		// Both branches start DoTalk, so it runs when 1301 or 1351 is on, and DoTalk checks the
		// same window again.
		if (GameTalk.GetFlag(1301) && !GameTalk.GetFlag(1351))
		{
			StartCoroutine(DoTalk());
		}
		else if (GameTalk.GetFlag(1351))
		{
			StartCoroutine(DoTalk());
		}
	}
	
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		

		
		if (GameTalk.GetFlag(1301) && !GameTalk.GetFlag(1351))
		{
			yield return StartCoroutine(StopWalk());
			
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "#姬#亭傷重，眼前最要緊的是前往太山取藥才是！"));
		}
		else
		{		
			yield return StartCoroutine(GameTalk.WaitFadeTime(1f, 0.5f));
			
			GameTalk.ChangeMap(1000, 960, 19.1f, 797, 345);
		}
		
		GameTalk.StartTalk(false);

		yield return null;
	}
	
	public IEnumerator StopWalk()
	{
		GameTalk.SetMoveRole(-1, -12f, 27.4f, 104f, 1);
		
		yield return StartCoroutine(GameTalk.WaitMoveRole(-1));
	}	
}
