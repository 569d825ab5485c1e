/*
 * Role 929 greets, then opens shop 8 and waits for it before the talk state is closed.
 */
using UnityEngine;
using System.Collections;

public class Talk929 : MonoBehaviour {

	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk (true);
		yield return StartCoroutine(GameTalk.WaitTalkMsg (929,"本小店甚麼都有，甚麼都賣，請您盡管開口啊。"));
		yield return StartCoroutine(GameTalk.OpenShop (8));
		GameTalk.StartTalk (false);
		yield return null;
	}
	public IEnumerator DoRangeTalk()
	{
		yield return null;
	}
}
