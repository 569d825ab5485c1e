/*
 * Shows one fixed line for role 934 inside an opened and closed talk; DoRangeTalk does nothing.
 */
using UnityEngine;
using System.Collections;

public class Talk934 : MonoBehaviour {

	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk (true);
		yield return StartCoroutine(GameTalk.WaitTalkMsg (934,"嗚汪～嗚！"));
		GameTalk.StartTalk (false);
		yield return null;
	}
	public IEnumerator DoRangeTalk()
	{
		yield return null;
	}
}
