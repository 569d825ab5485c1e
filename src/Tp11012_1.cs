/*
 * Talking waits for a fade and changes to map 12001 at a fixed spot, between opening and closing
 * talk mode.
 */
using UnityEngine;
using System.Collections;

public class Tp11012_1 : MonoBehaviour {
	public void OnTalk()
	{
		StartCoroutine (DoTalk ());	
	}

	public IEnumerator DoTalk(){
		GameTalk.StartTalk (true);
		yield return StartCoroutine (GameTalk.WaitFadeTime (1, 0.5f));
		GameTalk.ChangeMap (12001, -103.5f, 0.2f, -38, 180); 
		GameTalk.StartTalk (false);
		yield return 0;
	}
}
