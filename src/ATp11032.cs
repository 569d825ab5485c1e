/*
 * Runs only while flag 1952 is set and 9084 unset; unlike the other talks shown here,
 * RestorePartyHealth is called before the fade wait, not after it.
 */
using UnityEngine;
using System.Collections;

public class ATp11032 : MonoBehaviour {
	
	public void OnTalk () {
		if( GameTalk.GetFlag( 1952 ) && !GameTalk.GetFlag( 9084 ) ){
			StartCoroutine( DoTalk() );
		}
	}
	
	public System.Collections.IEnumerator DoTalk() {
		GameTalk.StartTalk( true );
		GameTalk.RestorePartyHealth( 99999, 99999, 99999 );
		yield return StartCoroutine( GameTalk.WaitFadeTime( 0.0f, 0.5f )  );
		GameTalk.ShowMissionMsg( 9084 );
		
		GameTalk.StartTalk( false );
		yield return null;
	}
}
