/*
 * Talking starts a coroutine that opens talk mode, waits for a fade, changes to map 1000 at fixed
 * coordinates and closes talk mode.
 */
using UnityEngine;
using System.Collections;

public class Tp10050 : MonoBehaviour {
	public void OnTalk()
	{
		StartCoroutine (DoTalk ());	
	}

	public IEnumerator DoTalk(){
		GameTalk.StartTalk (true);
		yield return StartCoroutine (GameTalk.WaitFadeTime (1, 0.5f));
		GameTalk.ChangeMap (1000, 907.5f, 19.1f, 607, 274); 
		GameTalk.StartTalk (false);
		yield return 0;
	}                  
}
