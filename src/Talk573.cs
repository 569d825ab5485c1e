/*
 * Role 573 says one line wrapped in StartTalk(true)/StartTalk(false); DoRangeTalk only yields
 * once.
 */
using UnityEngine;
using System.Collections;

public class Talk573 : MonoBehaviour {
	
	public IEnumerator DoTalk()
	{
	    GameTalk.StartTalk(true);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(573, "汪汪～"));
		GameTalk.StartTalk(false);
		yield return null;
	}

	public IEnumerator DoRangeTalk()
	{
		yield return null;
	}
}
