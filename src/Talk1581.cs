/*
 * Shows one awaited line from speaker 1581 inside a StartTalk(true)/StartTalk(false) pair;
 * DoRangeTalk does nothing.
 */
using UnityEngine;
using System.Collections;

public class Talk1581 : MonoBehaviour {
	public IEnumerator DoTalk () {
		GameTalk.StartTalk (true);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1581, "嘶呼！嘶！"));
		GameTalk.StartTalk(false);
		yield return null;
	}
	public IEnumerator DoRangeTalk () {
		yield return null;
	}	
}
