/*
 * Shows one fixed line for role 938 inside an opened and closed talk; DoRangeTalk does nothing.
 */
using UnityEngine;
using System.Collections;

public class Talk938 : MonoBehaviour {

	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk (true);
		yield return StartCoroutine(GameTalk.WaitTalkMsg (938,"咪嗚～"));
		GameTalk.StartTalk (false);
		yield return null;
	}
	public IEnumerator DoRangeTalk()
	{
		yield return null;
	}
}
