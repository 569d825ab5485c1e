/*
 * Waits on a fade passing 1.0f and 0.5f, then calls ChangeMap for map 1000 and closes the talk.
 */
using UnityEngine;
using System.Collections;

public class Tp10005 : MonoBehaviour {
	
	public void OnTalk () {
		StartCoroutine( DoTalk() );
	}
	
	public System.Collections.IEnumerator DoTalk() {
		GameTalk.StartTalk( true );
		yield return StartCoroutine( GameTalk.WaitFadeTime( 1.0f, 0.5f )  );
		GameTalk.ChangeMap( 1000, 878,19.1f , 720 , 20 );
		
		GameTalk.StartTalk( false );
		yield return null;
	}
}
