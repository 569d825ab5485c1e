/*
 * Talking waits for a fade and changes to map 3003 at fixed coordinates, between opening and
 * closing talk mode.
 */
using UnityEngine;
using System.Collections;

public class Tp11003 : MonoBehaviour {
	public void OnTalk()
	{
		StartCoroutine (DoTalk ());	
	}

	public IEnumerator DoTalk(){
		GameTalk.StartTalk (true);
		yield return StartCoroutine (GameTalk.WaitFadeTime (1, 0.5f));
		GameTalk.ChangeMap (3003, 52f, -83.3f, -170f, 255); 
		GameTalk.StartTalk (false);
		yield return 0;
	}
}
