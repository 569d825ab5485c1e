/*
 * Moves role -1 between two fade waits: SetRolePos and SetRoleDir run after the first wait, which
 * passes 1.0f, and before the second, which passes 0.0f.
 */
using UnityEngine;
using System.Collections;

public class ReturnMelletra : MonoBehaviour {
	
	public void OnTalk () {
		StartCoroutine( DoTalk() );
	}
	
	public System.Collections.IEnumerator DoTalk() {
		GameTalk.StartTalk( true );
		yield return StartCoroutine( GameTalk.WaitFadeTime( 1.0f, 0.5f )  );
		GameTalk.SetRolePos( -1, 35, -12, 19.5f  );
		GameTalk.SetRoleDir( -1, 250, 0 , 601 );
		yield return StartCoroutine( GameTalk.WaitFadeTime( 0.0f, 0.5f )  );
		GameTalk.StartTalk( false );
		yield return null;
	}
	
}
