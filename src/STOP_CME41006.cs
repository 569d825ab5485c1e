/*
 * While flag 2054 is set, OnTalk starts DoTalk. DoTalk walks role -1 back to a fixed point and
 * then shows one of three refusal lines chosen by flags 2054 to 2056.
 */
using UnityEngine;
using System.Collections;

public class STOP_CME41006 : MonoBehaviour
{
	public void OnTalk()
	{
		if(GameTalk.GetFlag(2054))
		{
			StartCoroutine(DoTalk());
		}
	}
	
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		
		yield return StartCoroutine(StopWalk());
		
		// The first two branches each need the next flag clear, so one line plays per stage.
		if(GameTalk.GetFlag(2054) && !GameTalk.GetFlag(2055))
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "還不是離開的時候，必須要快點回去師父！"));			
		}
		else if(GameTalk.GetFlag(2055) && !GameTalk.GetFlag(2056))
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "不行，還不是離開的時候，必需替殷侯大人爭取更多的時間！"));
		}
		else if(GameTalk.GetFlag(2056))
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "姬克……這將是我們之間的最後一場戰鬥！"));			
		}
		
		GameTalk.StartTalk(false);
		yield return null;
	}
	
	public IEnumerator StopWalk()
	{
		GameTalk.SetMoveRole(-1, 295, 21.5f, 22, 1);
		yield return StartCoroutine(GameTalk.WaitMoveRole(-1));			
	}
}
