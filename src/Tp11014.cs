/*
 * Runs a fixed sequence when talked to: OnTalk starts DoTalk, which plays OpenDoor, StopWalk and
 * CloseDoor one after another between StartTalk(true) and StartTalk(false).
 */
using UnityEngine;
using System.Collections;

// 奴隸2
public class Tp11014 : MonoBehaviour {

	public void OnTalk() 
	{
		StartCoroutine(DoTalk());
	}
	
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		
		// Each yield return StartCoroutine pauses DoTalk until the nested coroutine finishes, so
		// the door motions and the walk never overlap.
		yield return StartCoroutine(OpenDoor());
		yield return StartCoroutine(StopWalk());
		yield return StartCoroutine(CloseDoor());
		GameTalk.StartTalk(false);
		yield return null;		
	}
	
	public IEnumerator OpenDoor()
	{
		GameTalk.SetRoleMotion(4107, 2007);
		// Role 4107 gets motion 2009 only after motion 2007 has finished; CloseDoor does the same
		// with 2008 and then 2010.
		yield return StartCoroutine(GameTalk.WaitMotionFinished(4107, 2007));
		GameTalk.SetRoleMotion(4107, 2009);
	}
	
	public IEnumerator CloseDoor()
	{
		GameTalk.SetRoleMotion(4107, 2008);
		yield return StartCoroutine(GameTalk.WaitMotionFinished(4107, 2008));
		GameTalk.SetRoleMotion(4107, 2010);
	}
	
	public IEnumerator StopWalk()
	{
		GameTalk.SetMoveRole(-1, -41f, 1.74f, -22.5f, 1f);
		yield return StartCoroutine(GameTalk.WaitMoveRole(-1));		
	}
	
}
