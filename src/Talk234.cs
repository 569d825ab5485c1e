/*
 * Festival dialogue that has lines for the first two stages only, keyed on flags 1003 to 1005. The
 * third-stage branch is empty, so in that stage, as in unmatched states, nothing is said.
 */
using UnityEngine;
using System.Collections;

public class Talk234 : MonoBehaviour
{
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		if ( GameTalk.GetFlag(1003) && !GameTalk.GetFlag(1004))
		{
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 234, "唉！我許久沒參加過祭典了，上山的時候差點迷了路，險些就趕不來了唷！"));
		}
		else if ( GameTalk.GetFlag(1004) && !GameTalk.GetFlag(1005))
		{
			// Runs when flag 1004 is set and 1005 is unset.
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 234, "好久沒看到這樣動人的舞蹈啦！我看神靈有感，一定會讓大商國勢轉好的！"));
		}
		else if ( GameTalk.GetFlag(1005) && !GameTalk.GetFlag(1006))
		{
		}
		GameTalk.StartTalk(false);
		yield return null;		
	}
	
	public IEnumerator DoRangeTalk()
	{
		
		
		
		yield return null;		
	}
}
