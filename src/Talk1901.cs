/*
 * Shows two fixed messages from speaker 1901 in order, waiting for each to finish before the next,
 * inside the StartTalk pair; no flags are read.
 */
using UnityEngine;
using System.Collections;

public class Talk1901 : MonoBehaviour {
	public IEnumerator DoTalk () {
		GameTalk.StartTalk(true);
		
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1901, "身上好疼啊……"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1901, "再、再讓我休息一下，我就回去……"));
		
		GameTalk.StartTalk(false);
		yield return null;
	}
	
	public IEnumerator DoRangeTalk () {
		yield return null;
	}
}
