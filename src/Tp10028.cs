/*
 * Fades, then changes map: to map 27001 when flag 18113 is on, clearing it so the next use goes to
 * map 1000 instead.
 */
using UnityEngine;
using System.Collections;

public class Tp10028 : MonoBehaviour {

	public Tp10028(){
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
		}else{
			GameTalk.ChangeMap ( 1000, 329, 18.9f, 608f, 140.0f);
		}
		GameTalk.StartTalk(false);
		yield return null;
	}


}
