/*
 * DoTalk only opens and closes the talk with StartTalk, then yields once.
 */
using UnityEngine;
using System.Collections;

public class ATp11022 : MonoBehaviour {
	
	public void OnTalk () {
	
	}
	
	public System.Collections.IEnumerator DoTalk() {
		GameTalk.StartTalk( true );
		
		GameTalk.StartTalk( false );
		yield return null;
	}
	
}
