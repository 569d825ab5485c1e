/*
 * Picks a line by flag 5605. When the flag is set, a random value of 0 or 1 picks one of two
 * lines, and any other value shows nothing. When the flag is unset, one fixed line plays.
 */
using UnityEngine;
using System.Collections;

public class Talk2503 : MonoBehaviour
{
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		if ( GameTalk.GetFlag(5605) )
		{
			// With a value of 1, or with the flag unset, the same line is shown.
			int a = GameTalk.Rand(0, 2);
			if ( a == 0 )
				yield return StartCoroutine( GameTalk.WaitTalkMsg( 2503, "安全帽都交出去了……那以後我是要開車嗎？"));
			else if ( a == 1 )
				yield return StartCoroutine( GameTalk.WaitTalkMsg( 2503, "要知道，你今天能走能跳，都是因為我啊！"));
		}
		else
		{
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 2503, "要知道，你今天能走能跳，都是因為我啊！"));
		}
		GameTalk.StartTalk(false);
		yield return null;		
	}
	
	public IEnumerator DoRangeTalk()
	{
		
		
		
		yield return null;		
	}
}
