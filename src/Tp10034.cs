/*
 * Fades and changes map; flag 18113 redirects to map 27001 and is cleared there, otherwise the
 * destination is a fixed point on map 1000.
 */
using UnityEngine;
using System.Collections;

public class Tp10034 : MonoBehaviour {

	public Tp10034(){
	}

	public void OnTalk(){
		StartCoroutine (DoTalk());
	}

	public IEnumerator DoTalk(){

		GameTalk.StartTalk(true);
		yield return StartCoroutine (GameTalk.WaitFadeTime(1.0f, 0.5f));

		if (GameTalk.GetFlag (18113)) {
			GameTalk.FlagOFF (18113);
			GameTalk.ChangeMap (27001, 43.7f, -22.919f, -36.9f, 350.0f);
		} else {
			GameTalk.ChangeMap (1000, 808.5f, 19.4f, 896.5f, 182.0f);
		}
		GameTalk.StartTalk(false);
		yield return null;
	}
}
