/*
 * Shows a quest-specific line while quest 703 is held and flag 3006 is unset. Otherwise it hands
 * off to the generic TalkMsg() coroutine, and the talk is closed after either path.
 */
using UnityEngine;
using System.Collections;

public class Talk2102 : MonoBehaviour
{
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		if ( GameTalk.HasQuest(703) && !GameTalk.GetFlag(3006))
		{
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 2102, "發霉了，所以丟掉了呢！"));
		}
		else
			yield return StartCoroutine( GameTalk.TalkMsg());
		GameTalk.StartTalk(false);
		yield return null;		
	}
	
	public IEnumerator DoRangeTalk()
	{
		
		
		
		yield return null;		
	}
}
