/*
 * Each talk opens talk mode, waits for a fade, changes to map 12001 at a fixed spot and closes
 * talk mode.
 */
using UnityEngine;
using System.Collections;

public class Tp11011_1 : MonoBehaviour {
	public void OnTalk()
	{
                    StartCoroutine (DoTalk ());                
	}

	public IEnumerator DoTalk(){
		GameTalk.StartTalk (true);
        
        yield return StartCoroutine (GameTalk.WaitFadeTime (1, 0.5f));
		GameTalk.ChangeMap (12001, -105.5f, -12, -5, 0); 

        GameTalk.StartTalk (false);
		yield return 0;

	}    
}
