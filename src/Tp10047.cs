/*
 * Talking moves to map 22001 only when flag 2052 is set; otherwise it does nothing. The coroutine
 * waits for a fade, changes map, then closes talk mode.
 */
using UnityEngine;
using System.Collections;

public class Tp10047 : MonoBehaviour {
	public void OnTalk()
	{
		if (GameTalk.GetFlag (2052)) {
			StartCoroutine (DoTalk ());	
		}
		else {
		}
	}

	public IEnumerator DoTalk(){
		GameTalk.StartTalk (true);
		yield return StartCoroutine (GameTalk.WaitFadeTime (1, 0.5f));
		GameTalk.ChangeMap (22001, 297, 21.5f, 21, 0); 
		GameTalk.StartTalk (false);
		yield return 0;
	}                  
}
