/*
 * Speaker 1586 says one awaited line between StartTalk(true) and StartTalk(false); DoRangeTalk is
 * empty.
 */
using UnityEngine;
using System.Collections;

public class Talk1586 : MonoBehaviour {
	public IEnumerator DoTalk () {
		GameTalk.StartTalk (true);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1586, "嘶呼！"));
		GameTalk.StartTalk(false);
		yield return null;
	}
	public IEnumerator DoRangeTalk () {
		yield return null;
	}	
}
