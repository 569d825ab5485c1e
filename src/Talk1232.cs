/*
 * Plays one fixed line from speaker 1232 between StartTalk(true) and StartTalk(false); DoRangeTalk
 * only yields once.
 */
using UnityEngine;
using System.Collections;

//追逐孩童1
public class Talk1232 : MonoBehaviour
{
	public IEnumerator DoTalk()
    {
		GameTalk.StartTalk(true);
		
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1232, "哈哈，來追我呀～～～"));
		
		GameTalk.StartTalk(false);
		
		yield return null;
	}
	
	public IEnumerator DoRangeTalk()
    {
		yield return null;
	}
}
