/*
 * Role 1907 speaks two fixed lines inside a talk opened with StartTalk(true) and closed with
 * StartTalk(false); no flags are checked, and DoRangeTalk only yields.
 */
using UnityEngine;
using System.Collections;

public class Talk1907 : MonoBehaviour {
	public Talk1907() {}
	public IEnumerator DoTalk() {
		GameTalk.StartTalk(true);
		yield return StartCoroutine( GameTalk.WaitTalkMsg(1907, "我跟我兄弟一向是過命的交情，可偏偏他就老愛跟我在眼光上比個高低。") );
		yield return StartCoroutine( GameTalk.WaitTalkMsg(1907, "我們都認識多少年了，為什麼他就老愛跟我爭呢。") );
		GameTalk.StartTalk(false);
		yield return null;
	}
	public IEnumerator DoRangeTalk() {
		// 碰觸範圍時的對話
		yield return null;
	}
}
