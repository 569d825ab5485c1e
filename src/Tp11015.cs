/*
 * Shows one of two player lines when talked to, chosen by flag 1755, and walks the player role
 * (-1) to a fixed point with StopWalk, all between StartTalk(true) and StartTalk(false).
 */
using UnityEngine;
using System.Collections;

// 鐵門
public class Tp11015 : MonoBehaviour {

	public void OnTalk() 
	{
		StartCoroutine(DoTalk());
	}
	
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		// While flag 1755 is off, the player is walked back before the line is shown. In both
		// branches StopWalk runs again after the message.
		if(GameTalk.GetFlag(1755) == false)
		{
			yield return StartCoroutine(StopWalk());
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "現在應該先找出那些銅鼎的所在位置。"));
		}
		else
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "咦，好像打不開。"));
		}
		yield return StartCoroutine(StopWalk());
		
		GameTalk.StartTalk(false);
		yield return null;		
	}
	
	public IEnumerator StopWalk()
	{
		GameTalk.SetMoveRole(-1, -41f, 1.74f, -22.5f, 1f);
		yield return StartCoroutine(GameTalk.WaitMoveRole(-1));		
	}	
	
	public IEnumerator OpenDoor()
	{
		GameTalk.SetRoleMotion(4107, 2007);
		yield return StartCoroutine(GameTalk.WaitMotionFinished(4107, 2007));
		GameTalk.SetRoleMotion(4107, 2009);
	}
	
	public IEnumerator CloseDoor()
	{
		GameTalk.SetRoleMotion(4107, 2008);
		yield return StartCoroutine(GameTalk.WaitMotionFinished(4107, 2008));
		GameTalk.SetRoleMotion(4107, 2010);
	}	
}
