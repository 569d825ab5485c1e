/*
 * Shows one fixed line for role 930 between opening and closing the talk state; DoRangeTalk does
 * nothing.
 */
using UnityEngine;
using System.Collections;

public class Talk930 : MonoBehaviour {

	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk (true);
		yield return StartCoroutine(GameTalk.WaitTalkMsg (930,"汪……汪嗚……"));
		GameTalk.StartTalk (false);
		yield return null;
	}
	public IEnumerator DoRangeTalk()
	{
		yield return null;
	}
}
