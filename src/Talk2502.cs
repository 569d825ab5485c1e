/*
 * Speaks two fixed lines from speaker 2502 every time it is triggered, then closes the talk.
 */
using UnityEngine;
using System.Collections;

public class Talk2502 : MonoBehaviour
{
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		yield return StartCoroutine( GameTalk.WaitTalkMsg( 2502, "光明和黑暗是一體的兩面啊！"));
		yield return StartCoroutine( GameTalk.WaitTalkMsg( 2502, "你這偽君子，我要你記住，沒有黑暗何來的光明。"));
		GameTalk.StartTalk(false);
		yield return null;		
	}
	
	public IEnumerator DoRangeTalk()
	{
		
		
		
		yield return null;		
	}
}
