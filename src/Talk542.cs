/*
 * Picks one line for NPC 542 by priority: 1451 first, then 5025, then 5023, with a default line
 * when none of them is on.
 */
using UnityEngine;
using System.Collections;

public class Talk542 : MonoBehaviour {
	public System.Collections.IEnumerator DoTalk() {
		GameTalk.StartTalk(true);
		if (GameTalk.GetFlag(1451)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(542, "最近，城裡是不是發生了甚麼大事？想不起來了……"));
		} else if (GameTalk.GetFlag(5025)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(542, "公子上次說，建議我吃什麼來著……我又忘了……"));
		} else if (GameTalk.GetFlag(5023)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(542, "下次不可以再忘東忘西的了……"));
		} else {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(542, "奇怪……我站在這裡做什麼？"));
		}
		GameTalk.StartTalk(false);
		yield return null;
	}
	
	public System.Collections.IEnumerator DoRangeTalk() {
		yield return null;
	}
}
