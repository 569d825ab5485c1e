/*
 * Shows one fixed message from speaker 1727 between StartTalk(true) and StartTalk(false); nothing
 * is checked or set.
 */
using UnityEngine;
using System.Collections;

public class Talk1727 : MonoBehaviour {
	public IEnumerator DoTalk () {
		GameTalk.StartTalk(true);
		
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1727, "嘶！"));
		
		GameTalk.StartTalk(false);
		yield return null;
	}
	
	public IEnumerator DoRangeTalk () {
		yield return null;
	}
}
