/*
 * Wraps speaker 1180's single line in talk mode on and off; DoRangeTalk returns after one yielded
 * frame.
 */
using UnityEngine;
using System.Collections;

public class Talk1180 : MonoBehaviour {
	public IEnumerator DoTalk() {
		GameTalk.StartTalk(true);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1180,"噢喔喔……噢喔喔……"));
		GameTalk.StartTalk(false);
		yield return null;
	}
	public IEnumerator DoRangeTalk() {
		yield return null;
	}
}
