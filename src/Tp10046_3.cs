/*
 * Talking starts a coroutine that opens talk mode, waits for a fade, changes to map 1000 and
 * closes talk mode.
 */
using UnityEngine;
using System.Collections;

public class Tp10046_3 : MonoBehaviour {
	public void OnTalk()
	{		
		StartCoroutine (DoTalk ());
	}
	
	public IEnumerator DoTalk()
	{			
		GameTalk.StartTalk (true);
		yield return StartCoroutine (GameTalk.WaitFadeTime (1, 0.5f));
		GameTalk.ChangeMap (1000, 541, 19.1f, 608, 260); 
		GameTalk.StartTalk (false);
		yield return 0;
	}
}
