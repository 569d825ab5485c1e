/*
 * Role 933 speaks one fixed line between opening and closing the talk; DoRangeTalk only yields.
 */
using UnityEngine;
using System.Collections;

public class Talk933 : MonoBehaviour {

	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk (true);
		yield return StartCoroutine(GameTalk.WaitTalkMsg (933,"嘶嘶。"));
		GameTalk.StartTalk (false);
		yield return null;
	}
	public IEnumerator DoRangeTalk()
	{
		yield return null;
	}
}
