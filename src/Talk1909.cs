/*
 * Role 1909 says two fixed lines in one talk session and then closes it; nothing depends on flags
 * or quests, and DoRangeTalk only yields.
 */
using UnityEngine;
using System.Collections;

public class Talk1909 : MonoBehaviour {
	public Talk1909() {}
	public IEnumerator DoTalk() {
		GameTalk.StartTalk(true);
		yield return StartCoroutine( GameTalk.WaitTalkMsg(1909, "長右那種東西，天生會騙人，不知有多少妖怪因為受騙，而死在牠們手上……") );
		yield return StartCoroutine( GameTalk.WaitTalkMsg(1909, "我們狐精素日跟牠們互不相犯，可牠傷了我的好友，可不能別過不算！") );
		GameTalk.StartTalk(false);
		yield return null;
	}
	public IEnumerator DoRangeTalk() {
		// 碰觸範圍時的對話
		yield return null;
	}
}
