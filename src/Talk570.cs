/*
 * Role 570 says one line wrapped in StartTalk(true)/StartTalk(false); DoRangeTalk only yields
 * once.
 */
using UnityEngine;
using System.Collections;

public class Talk570 : MonoBehaviour {
	
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(570, "咯咯咯。"));
		GameTalk.StartTalk(false);
		yield return null;
	}
	
	public IEnumerator DoRangeTalk()
	{
		yield return null;
	}
}
