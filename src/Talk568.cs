/*
 * Role 568 says one line wrapped in StartTalk(true)/StartTalk(false); DoRangeTalk only yields
 * once.
 */
using UnityEngine;
using System.Collections;

public class Talk568 : MonoBehaviour {
	
	public IEnumerator DoTalk()
	{
	    GameTalk.StartTalk(true);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(568, "啾啾。"));
		GameTalk.StartTalk(false);
		yield return null;
	}

	public IEnumerator DoRangeTalk()
	{
		yield return null;
	}
}
