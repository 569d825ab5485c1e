/*
 * Shopkeeper 927 greets, then opens shop 6, waiting on it before the talk state is closed.
 */
using UnityEngine;
using System.Collections;

public class Talk927 : MonoBehaviour {

	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk (true);
		yield return StartCoroutine(GameTalk.WaitTalkMsg (927,"小店專賣上好防具，請您慢慢挑，慢慢選。"));
		yield return StartCoroutine(GameTalk.OpenShop (6));
		GameTalk.StartTalk (false);
		yield return null;
	}
	public IEnumerator DoRangeTalk()
	{
		yield return null;
	}
}
