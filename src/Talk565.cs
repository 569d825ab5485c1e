/*
 * Role 565 and speaker ID -1 trade three lines in order between the StartTalk calls, each waiting
 * for the one before; DoRangeTalk only yields once.
 */
using UnityEngine;
using System.Collections;

public class Talk565 : MonoBehaviour {
	
	public IEnumerator DoTalk()
	{
	    GameTalk.StartTalk(true);
	    yield return StartCoroutine(GameTalk.WaitTalkMsg(565, "喵～"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "大花，好乖好乖。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(565, "喵嗚～"));
		GameTalk.StartTalk(false);
		yield return null;
	}

	public IEnumerator DoRangeTalk()
	{
		yield return null;
	}
}
