/*
 * Shows one fixed message from speaker 1904 inside the StartTalk pair; no flags or quests affect
 * it.
 */
using UnityEngine;
using System.Collections;

public class Talk1904 : MonoBehaviour {
	public IEnumerator DoTalk () {
		GameTalk.StartTalk(true);
		
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1904, "曾聽人說，權朱在外仗勢欺人，沒想到竟是真的！"));
		
		GameTalk.StartTalk(false);
		yield return null;
	}
	
	public IEnumerator DoRangeTalk () {
		yield return null;
	}
}
