/*
 * OnTalk starts nothing, and DoTalk only opens talk mode, waits for a fade and closes it.
 */
using UnityEngine;
using System.Collections;

public class Tp10053 : MonoBehaviour {
	public void OnTalk()
	{
		
	}

	public IEnumerator DoTalk(){
		GameTalk.StartTalk (true);
		yield return StartCoroutine (GameTalk.WaitFadeTime (1, 0.5f));
		GameTalk.StartTalk (false);
		yield return 0;
	}                  
}
