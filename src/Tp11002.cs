/*
 * Talking waits for a fade, then changes to map 1002 when flag 1451 is set and to map 1001
 * otherwise. Both targets use the same position and facing.
 */
using UnityEngine;
using System.Collections;

public class Tp11002 : MonoBehaviour {
	public void OnTalk()
	{
		StartCoroutine (DoTalk ());	
	}

	public IEnumerator DoTalk(){
		GameTalk.StartTalk (true);
		yield return StartCoroutine (GameTalk.WaitFadeTime (1, 0.5f));
			if (GameTalk.GetFlag (1451)) {
				GameTalk.ChangeMap (1002, 92.6f, 0f, -17f, 180f); 
			} else {
				GameTalk.ChangeMap (1001, 92.6f, 0f, -17f, 180f); 
			}
		GameTalk.StartTalk (false);
		yield return 0;
	}
}
