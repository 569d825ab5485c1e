/*
 * Talking waits for a fade and changes to map 3003 at fixed coordinates, between opening and
 * closing talk mode.
 */
using UnityEngine;
using System.Collections;

public class Tp11006 : MonoBehaviour {
	public void OnTalk()
	{
		StartCoroutine (DoTalk ());	
	}

	public IEnumerator DoTalk(){
		GameTalk.StartTalk (true);
		yield return StartCoroutine (GameTalk.WaitFadeTime (1, 0.5f));
		GameTalk.ChangeMap (3003, -1.46f, -67f, -75.35f, 178.47f); 
		GameTalk.StartTalk (false);
		yield return 0;
	}
}
