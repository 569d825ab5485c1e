/*
 * Speaker 1584 says one awaited line between StartTalk(true) and StartTalk(false); DoRangeTalk is
 * empty.
 */
using UnityEngine;
using System.Collections;

public class Talk1584 : MonoBehaviour {
	public IEnumerator DoTalk () {
		GameTalk.StartTalk (true);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1584, "嘶呼！嘶呼！"));
		GameTalk.StartTalk(false);
		yield return null;
	}
	public IEnumerator DoRangeTalk () {
		yield return null;
	}	
}
