/*
 * Plays two fixed lines in order, the first from speaker 1207 and the reply from speaker 1186,
 * with no flag checks at all.
 */
using UnityEngine;
using System.Collections;

public class Talk1207 : MonoBehaviour
{
	public IEnumerator DoTalk()
    {
		GameTalk.StartTalk(true);
		
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1207,"乖小八，是我累你受苦了。朝歌城毀了，我們要一起努力活下去……"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1186,"嗚汪！嗚汪汪！"));
		
		GameTalk.StartTalk(false);
		
		yield return null;
	}
	
	public IEnumerator DoRangeTalk()
    {
		yield return null;
	}
}
