/*
 * Fades and moves to a fixed point on map 1000 without checking any flag, then closes talk mode.
 */
using UnityEngine;
using System.Collections;

public class Tp10026 : MonoBehaviour {

	public Tp10026(){
	}

	public void OnTalk(){
		StartCoroutine (DoTalk());
	}

	public IEnumerator DoTalk(){

		GameTalk.StartTalk(true);
		yield return StartCoroutine (GameTalk.WaitFadeTime(1.0f, 0.5f));
		GameTalk.ChangeMap (1000, 624.0f, 18.7f, 823.5f, 230.0f );
		GameTalk.StartTalk(false);
		yield return null;
	}
}
