/*
 * Role 1911 speaks one line between opening and closing the talk; DoRangeTalk only yields.
 */
using UnityEngine;
using System.Collections;

public class Talk1911 : MonoBehaviour {
	public Talk1911() {}
	public IEnumerator DoTalk() {
		GameTalk.StartTalk(true);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1911, "老夫雖老，壯心仍在；惡龍不除，人間將不得安寧……吾將一戰！"));
		GameTalk.StartTalk(false);
		yield return null;
	}
	public IEnumerator DoRangeTalk() {
		// 碰觸範圍時的對話
		yield return null;
	}
}
