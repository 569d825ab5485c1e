/*
 * Opens a talk session, waits for speaker 1177's single line to finish, then closes it.
 */
using UnityEngine;
using System.Collections;

public class Talk1177 : MonoBehaviour {
	public IEnumerator DoTalk() {
		GameTalk.StartTalk(true);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1177,"噢喔……噢喔……"));
		GameTalk.StartTalk(false);
		yield return null;
	}
	public IEnumerator DoRangeTalk() {
		yield return null;
	}
}
