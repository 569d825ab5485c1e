/*
 * Waits on a fade, then calls ChangeMap for map 1000 with 874, 19.1f and 710, the same values
 * Tp10004's StopWalk passes to SetMoveRole.
 */
using UnityEngine;
using System.Collections;

public class Tp10003 : MonoBehaviour {
	
	public void OnTalk () {
		StartCoroutine( DoTalk() );
	}
	
	public System.Collections.IEnumerator DoTalk() {
		GameTalk.StartTalk( true );
		yield return StartCoroutine( GameTalk.WaitFadeTime( 1.0f, 0.5f )  );
		GameTalk.ChangeMap( 1000, 874,19.1f , 710 , 200 );
		GameTalk.StartTalk( false );
		yield return null;
	}
}
