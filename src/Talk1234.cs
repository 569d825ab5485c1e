/*
 * Plays one fixed line from speaker 1234 between StartTalk(true) and StartTalk(false); DoRangeTalk
 * only yields once.
 */
using UnityEngine;
using System.Collections;

//追逐孩童3
public class Talk1234 : MonoBehaviour
{
	public IEnumerator DoTalk()
    {
		GameTalk.StartTalk(true);
		
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1234, "你看得到我，抓不到我！"));
		
		GameTalk.StartTalk(false);
		
		yield return null;
	}
	
	public IEnumerator DoRangeTalk()
    {
		yield return null;
	}
}
