/*
 * Only with flag 1754 set does talking wait for a fade and change to map 12002. Without the flag,
 * nothing happens.
 */
using UnityEngine;
using System.Collections;

public class Tp11011 : MonoBehaviour {
	public void OnTalk()
	{
			if(GameTalk.GetFlag(1754)){
					StartCoroutine (DoTalk ());	
			}
	}
    
	public IEnumerator DoTalk(){
		GameTalk.StartTalk (true);
        
        yield return StartCoroutine (GameTalk.WaitFadeTime (1, 0.5f));
		GameTalk.ChangeMap (12002, 68f,-7.2f,48f,180); 

        GameTalk.StartTalk (false);
		yield return 0;

	}        
}
