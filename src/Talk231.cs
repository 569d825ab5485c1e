/*
 * Festival dialogue chosen by stage flags 1003 to 1006. Each stage needs its own flag set and the
 * next one clear, only one line plays, and unmatched states just close the talk.
 */
using UnityEngine;
using System.Collections;

public class Talk231 : MonoBehaviour
{
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		if ( GameTalk.GetFlag(1003) && !GameTalk.GetFlag(1004))
		{
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 231, "奄國許久沒有舉辦這樣隆重的祭典了，我說甚麼都得上太山來看看。"));
		}
		else if ( GameTalk.GetFlag(1004) && !GameTalk.GetFlag(1005))
		{
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 231, "只有在看到這樣的祭典之後，我才能找回一絲昔日的榮光啊！"));
		}
		else if ( GameTalk.GetFlag(1005) && !GameTalk.GetFlag(1006))
		{
			// This is the third stage, so it requires flag 1005 set and 1006 clear.
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 231, "嗯，這次祭典雖然隆重，不過與之前相比，那還是差得遠了！"));
		}
		GameTalk.StartTalk(false);
		yield return null;		
	}
	
	public IEnumerator DoRangeTalk()
	{
		
		
		
		yield return null;		
	}
}
