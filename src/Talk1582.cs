/*
 * Speaker 1582 says one awaited line between StartTalk(true) and StartTalk(false); DoRangeTalk is
 * empty.
 */
using UnityEngine;
using System.Collections;

public class Talk1582 : MonoBehaviour {
	public IEnumerator DoTalk () {
		GameTalk.StartTalk (true);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1582, "嘶嘶。"));
		GameTalk.StartTalk(false);
		yield return null;
	}
	public IEnumerator DoRangeTalk () {
		yield return null;
	}	
}
