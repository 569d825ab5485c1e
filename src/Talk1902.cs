/*
 * Shows one line from speaker 1902, chosen in priority order: flag 4864 first, then quest 4023 via
 * HasQuest, otherwise a default line. No state is changed.
 */
using UnityEngine;
using System.Collections;

public class Talk1902 : MonoBehaviour {
	public IEnumerator DoTalk () {
		GameTalk.StartTalk(true);
		
		if (GameTalk.GetFlag(4864)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1902, "為區區一個奴隸丟了官職……我怎麼這麼苦命！"));
		} else if (GameTalk.HasQuest(4023)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1902, "你……你來這裡做什麼？"));
		} else {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1902, "那個奴隸……怎麼還不回來！？"));
		}
		
		GameTalk.StartTalk(false);
		yield return null;
	}
	
	public IEnumerator DoRangeTalk () {
		yield return null;
	}
}
