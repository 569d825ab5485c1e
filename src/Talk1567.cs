/*
 * Speaker 1567 says one awaited line between StartTalk(true) and StartTalk(false); DoRangeTalk is
 * empty.
 */
using UnityEngine;
using System.Collections;

public class Talk1567 : MonoBehaviour {
	public IEnumerator DoTalk () {
		GameTalk.StartTalk (true);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1567, "汪，汪汪！"));
		GameTalk.StartTalk(false);
		yield return null;
	}
	public IEnumerator DoRangeTalk () {
		yield return null;
	}	
}
