/*
 * Plays an exchange between roles 1906 and 1907, choosing a longer or shorter script by whether
 * flag 4943 or flag 4944 is set. DoRangeTalk does nothing but yield once.
 */
using UnityEngine;
using System.Collections;

public class Talk1906 : MonoBehaviour {
	public Talk1906() {}
	public IEnumerator DoTalk() {
		GameTalk.StartTalk(true);
		if ( GameTalk.GetFlag(4943) || GameTalk.GetFlag(4944) ) {  //如果前兩句對話看過
			// Both roles are turned toward each other before either speaks, and the same pair of
			// calls opens each branch.
			GameTalk.FaceRoleDir(1906, 1907, 300f, 0, 0);
			GameTalk.FaceRoleDir(1907, 1906, 300f, 0, 0);
			yield return StartCoroutine( GameTalk.WaitTalkMsg(1906, "認識了這麼多年，我今天想跟你說一句……") );
			yield return StartCoroutine( GameTalk.WaitTalkMsg(1907, "什麼？") );
			yield return StartCoroutine( GameTalk.WaitTalkMsg(1906, "我……") );
			yield return StartCoroutine( GameTalk.WaitTalkMsg(1906, "…………") );
			yield return StartCoroutine( GameTalk.WaitTalkMsg(1907, "什麼？什麼？？") );
			yield return StartCoroutine( GameTalk.WaitTalkMsg(1906, "沒事！哼！") );
			yield return StartCoroutine( GameTalk.WaitTalkMsg(1907, "哼什麼哼……哼！") );
		} else {
			GameTalk.FaceRoleDir(1906, 1907, 300f, 0, 0);
			GameTalk.FaceRoleDir(1907, 1906, 300f, 0, 0);
			yield return StartCoroutine( GameTalk.WaitTalkMsg(1906, "為什麼，為什麼你老愛跟我唱反調？都認識多少年了，為什麼你就不能讓我呢？") );
			yield return StartCoroutine( GameTalk.WaitTalkMsg(1907, "這句話，我也想反問你啊！") );
		}
		// The talk is closed here after whichever branch played.
		GameTalk.StartTalk(false);
		yield return null;
	}
	public IEnumerator DoRangeTalk() {
		// 碰觸範圍時的對話
		yield return null;
	}
}
