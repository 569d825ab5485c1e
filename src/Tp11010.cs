/*
 * Talking waits for a fade, then goes to map 27001 if flag 18113 is set, clearing the flag so the
 * jump is used once. Otherwise it goes to map 4001.
 */
using UnityEngine;
using System.Collections;

public class Tp11010 : MonoBehaviour {
	public void OnTalk()
	{
		StartCoroutine (DoTalk ());	
	}

	public IEnumerator DoTalk(){
		GameTalk.StartTalk (true);
		yield return StartCoroutine (GameTalk.WaitFadeTime (1, 0.5f));
		if (GameTalk.GetFlag (18113)) {
			GameTalk.FlagOFF (18113);
			GameTalk.ChangeMap (27001, 43.7f,-22.919f,-36.9f,350); 
		} else {
			GameTalk.ChangeMap (4001, -5.3f, -1.1f, 78.09f, 180); 
		}
		GameTalk.StartTalk (false);
		yield return 0;
	}
}
