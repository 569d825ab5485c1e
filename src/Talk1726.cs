/*
 * Shows one fixed message from speaker 1726 inside the StartTalk pair, with no checks; DoRangeTalk
 * only yields.
 */
using UnityEngine;
using System.Collections;

public class Talk1726 : MonoBehaviour {
	public IEnumerator DoTalk () {
		GameTalk.StartTalk(true);
		
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1726, "嘶！嘶！"));
		
		GameTalk.StartTalk(false);
		yield return null;
	}
	
	public IEnumerator DoRangeTalk () {
		yield return null;
	}
}
