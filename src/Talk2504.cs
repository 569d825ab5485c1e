/*
 * Shows two fixed lines from speaker 2504 in sequence and then closes the talk.
 */
using UnityEngine;
using System.Collections;

public class Talk2504 : MonoBehaviour
{
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		yield return StartCoroutine( GameTalk.WaitTalkMsg( 2504, "想猜猜看誰是全軒轅劍世界中，最最最強的人嗎？"));
		yield return StartCoroutine( GameTalk.WaitTalkMsg( 2504, "傳說中有位少女比軒轅劍還強。喔啦喔啦～喔啦喔啦～"));
		GameTalk.StartTalk(false);
		yield return null;		
	}
	
	public IEnumerator DoRangeTalk()
	{
		
		
		
		yield return null;		
	}
}
