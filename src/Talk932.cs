/*
 * Role 932 speaks one fixed line between opening and closing the talk; DoRangeTalk only yields.
 */
using UnityEngine;
using System.Collections;

public class Talk932 : MonoBehaviour {

	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk (true);
		yield return StartCoroutine(GameTalk.WaitTalkMsg (932,"嘶呼～"));
		GameTalk.StartTalk (false);
		yield return null;
	}
	public IEnumerator DoRangeTalk()
	{
		yield return null;
	}
}
