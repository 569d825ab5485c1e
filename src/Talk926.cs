/*
 * Shopkeeper 926 greets, opens shop 5 and waits for it to finish before the talk state is closed.
 */
using UnityEngine;
using System.Collections;

public class Talk926 : MonoBehaviour {

	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk (true);
		yield return StartCoroutine(GameTalk.WaitTalkMsg (926,"小店專賣上好兵器，請您慢慢挑，慢慢選。"));
		yield return StartCoroutine(GameTalk.OpenShop (5));
		GameTalk.StartTalk (false);
		yield return null;
	}
	public IEnumerator DoRangeTalk()
	{
		GameTalk.StartTalk (false);
		yield return null;
	}
}
