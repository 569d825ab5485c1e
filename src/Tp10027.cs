/*
 * While flag 1701 is on, a talk fades and changes to map 15001; with it off, OnTalk does nothing.
 */
using UnityEngine;
using System.Collections;

public class Tp10027 : MonoBehaviour {

	public Tp10027(){
	}

	public void OnTalk(){
		if (GameTalk.GetFlag(1701)) {
			StartCoroutine (DoTalk());
		}else{
		}
	}

	public IEnumerator DoTalk(){

		GameTalk.StartTalk(true);
		yield return StartCoroutine (GameTalk.WaitFadeTime(1.0f, 0.5f));
		GameTalk.ChangeMap (15001, 237.4f, 40.0f, 377.0f, 165.5f );
		GameTalk.StartTalk(false);
		yield return null;
	}
}
