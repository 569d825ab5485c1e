/*
 * Shows one fixed line for role 939 inside an opened and closed talk; DoRangeTalk does nothing.
 */
using UnityEngine;
using System.Collections;

public class Talk939 : MonoBehaviour {

	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk (true);
		yield return StartCoroutine(GameTalk.WaitTalkMsg (939,"汪汪。"));
		GameTalk.StartTalk (false);
		yield return null;
	}
	public IEnumerator DoRangeTalk()
	{
		yield return null;
	}
}
