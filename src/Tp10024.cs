/*
 * Fades and moves to a fixed point on map 1000 with no flag checks, then closes talk mode.
 */
using UnityEngine;
using System.Collections;

public class Tp10024 : MonoBehaviour {

	public Tp10024(){
	}

	public void OnTalk(){
		StartCoroutine (DoTalk());
	}

	public IEnumerator DoTalk(){

		GameTalk.StartTalk(true);
		yield return StartCoroutine (GameTalk.WaitFadeTime(1.0f, 0.5f));
		GameTalk.ChangeMap (1000, 581.0f, 19.1f, 502.0f, 300.0f );
		GameTalk.StartTalk(false);
		yield return null;
	}
}
