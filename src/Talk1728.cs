/*
 * Shows one fixed message from speaker 1728 inside the StartTalk pair, with no flags read or
 * changed.
 */
using UnityEngine;
using System.Collections;

public class Talk1728 : MonoBehaviour {
	public IEnumerator DoTalk () {
		GameTalk.StartTalk(true);
		
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1728, "嘶！嘶！嘶！"));
		
		GameTalk.StartTalk(false);
		yield return null;
	}
	
	public IEnumerator DoRangeTalk () {
		yield return null;
	}
}
