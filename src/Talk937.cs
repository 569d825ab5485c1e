/*
 * Role 937 speaks one fixed line between opening and closing the talk; DoRangeTalk only yields.
 */
using UnityEngine;
using System.Collections;

public class Talk937 : MonoBehaviour {

	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk (true);
		yield return StartCoroutine(GameTalk.WaitTalkMsg (937,"咪嗚～咪嗚。"));
		GameTalk.StartTalk (false);
		yield return null;
	}
	public IEnumerator DoRangeTalk()
	{
		yield return null;
	}
}
