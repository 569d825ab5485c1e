/*
 * Role 928 speaks one line, then opens shop 7, waiting on it before closing the talk state.
 */
using UnityEngine;
using System.Collections;

public class Talk928 : MonoBehaviour {

	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk (true);
		yield return StartCoroutine(GameTalk.WaitTalkMsg (928,"身子要不舒服，可要記得買點藥來治，或是找傷醫甚麼的救治喔。"));
		yield return StartCoroutine(GameTalk.OpenShop (7));
		GameTalk.StartTalk (false);
		yield return null;
	}
	public IEnumerator DoRangeTalk()
	{
		yield return null;
	}
}
