/*
 * Shows one fixed line for role 931 inside an opened and closed talk; DoRangeTalk does nothing.
 */
using UnityEngine;
using System.Collections;

public class Talk931 : MonoBehaviour {

	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk (true);
		yield return StartCoroutine(GameTalk.WaitTalkMsg (931,"汪汪汪汪。"));
		GameTalk.StartTalk (false);
		yield return null;
	}
	public IEnumerator DoRangeTalk()
	{
		yield return null;
	}
}
