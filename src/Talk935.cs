/*
 * Shows one fixed line for role 935 inside an opened and closed talk; DoRangeTalk does nothing.
 */
using UnityEngine;
using System.Collections;

public class Talk935 : MonoBehaviour {

	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk (true);
		yield return StartCoroutine(GameTalk.WaitTalkMsg (935,"汪嗚、汪嗚。"));
		GameTalk.StartTalk (false);
		yield return null;
	}
	public IEnumerator DoRangeTalk()
	{
		yield return null;
	}
}
