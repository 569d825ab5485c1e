/*
 * Plays one fixed line from speaker 1233 between StartTalk(true) and StartTalk(false); DoRangeTalk
 * only yields once.
 */
using UnityEngine;
using System.Collections;

//追逐孩童2
public class Talk1233 : MonoBehaviour
{
	public IEnumerator DoTalk()
    {
		GameTalk.StartTalk(true);
		
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1233, "我在這裡！我在這裡！"));
		
		GameTalk.StartTalk(false);
		
		yield return null;
	}
	
	public IEnumerator DoRangeTalk()
    {
		yield return null;
	}
}
