/*
 * Shows one awaited line from speaker 1566 inside a StartTalk(true)/StartTalk(false) pair;
 * DoRangeTalk does nothing.
 */
using UnityEngine;
using System.Collections;

public class Talk1566 : MonoBehaviour {
	public IEnumerator DoTalk () {
		GameTalk.StartTalk (true);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1566, "汪汪！"));
		GameTalk.StartTalk(false);
		yield return null;
	}
	public IEnumerator DoRangeTalk () {
		yield return null;
	}	
}
