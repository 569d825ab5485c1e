/*
 * Shows one awaited line from speaker 1585 inside a StartTalk(true)/StartTalk(false) pair;
 * DoRangeTalk does nothing.
 */
using UnityEngine;
using System.Collections;

public class Talk1585 : MonoBehaviour {
	public IEnumerator DoTalk () {
		GameTalk.StartTalk (true);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1585, "嘶！嘶！"));
		GameTalk.StartTalk(false);
		yield return null;
	}
	public IEnumerator DoRangeTalk () {
		yield return null;
	}	
}
