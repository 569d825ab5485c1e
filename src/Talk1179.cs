/*
 * Opens talk mode, plays speaker 1179's one line to completion, then closes talk mode; DoRangeTalk
 * just yields once.
 */
using UnityEngine;
using System.Collections;

public class Talk1179 : MonoBehaviour {
	public IEnumerator DoTalk() {
		GameTalk.StartTalk(true);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1179,"噢喔喔喔……噢喔喔喔……"));
		GameTalk.StartTalk(false);
		yield return null;
	}
	public IEnumerator DoRangeTalk() {
		yield return null;
	}
}
