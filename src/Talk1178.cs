/*
 * Shows one fixed line for speaker 1178 between opening and closing talk mode, checking no flags.
 */
using UnityEngine;
using System.Collections;

public class Talk1178 : MonoBehaviour {
	public IEnumerator DoTalk() {
		GameTalk.StartTalk(true);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1178,"噢喔喔喔……"));
		GameTalk.StartTalk(false);
		yield return null;
	}
	public IEnumerator DoRangeTalk() {
		yield return null;
	}
}
