/*
 * Shows one awaited line from speaker 1583 inside a StartTalk(true)/StartTalk(false) pair;
 * DoRangeTalk does nothing.
 */
using UnityEngine;
using System.Collections;

public class Talk1583 : MonoBehaviour {
	public IEnumerator DoTalk () {
		GameTalk.StartTalk (true);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1583, "嘶呼！"));
		GameTalk.StartTalk(false);
		yield return null;
	}
	public IEnumerator DoRangeTalk () {
		yield return null;
	}	
}
