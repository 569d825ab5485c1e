/*
 * Shows one awaited line from speaker 1568 inside a StartTalk(true)/StartTalk(false) pair;
 * DoRangeTalk does nothing.
 */
using UnityEngine;
using System.Collections;

public class Talk1568 : MonoBehaviour {
	public IEnumerator DoTalk () {
		GameTalk.StartTalk (true);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1568, "嗚汪汪！"));
		GameTalk.StartTalk(false);
		yield return null;
	}
	public IEnumerator DoRangeTalk () {
		yield return null;
	}	
}
