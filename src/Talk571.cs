/*
 * Role 571 says one line wrapped in StartTalk(true)/StartTalk(false); DoRangeTalk only yields
 * once.
 */
using UnityEngine;
using System.Collections;

public class Talk571 : MonoBehaviour {
	
	public IEnumerator DoTalk()
	{
	    GameTalk.StartTalk(true);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(571, "嘰嘰，嘰嘰。"));
		GameTalk.StartTalk(false);
		yield return null;
	}

	public IEnumerator DoRangeTalk()
	{
		yield return null;
	}
}
