/*
 * Mirrors CME210008 for role 103 and flag 1806. It hides role 103, turns its collider off and
 * plays story ME210009. Whichever of the two scripts runs second finds both 1805 and 1806 set.
 * That script then moves roles 102 and 103 and plays the CME210010 scene, which sets 1807.
 */
using UnityEngine;
using System.Collections;

public class CME210009 : MonoBehaviour {
	public CME210009() {
    }
	
	public void OnTalk() {

	}
	
	public IEnumerator DoTalk() {
		GameTalk.StartTalk( true );
		yield return StartCoroutine( GameTalk.WaitFadeTime(1,0.5f) );
		GameTalk.HidePlayer( true );
		
		GameTalk.FlagON( 1806 );
		GameTalk.HideRole( 103, true );
		GameTalk.SetNoCollider( 103, true );
			
		GameTalk.PlayStory( 9001, "ME210009" );
		yield return StartCoroutine( GameTalk.IsPlayStoryEnd() );
		GameTalk.LockPlayer( true );
		
		// Flag 1806 was just set, so this in effect asks whether CME210008 set 1805 earlier.
		if( GameTalk.GetFlag(1805)==true && GameTalk.GetFlag(1806)==true ) {
			GameTalk.ChangeRoleMap( 102, 9001 );
			GameTalk.ChangeRoleMap( 103, 9001 );
			yield return StartCoroutine( CME210010() );
		}
		else {
			GameTalk.HidePlayer( false );
			yield return StartCoroutine( GameTalk.WaitFadeTime(0,0.5f) );
		}
		
		GameTalk.StartTalk( false );
		yield return null;
	}
	
	public IEnumerator CME210010() {
			yield return StartCoroutine( GameTalk.WaitFadeTime(1,0.5f) );
			GameTalk.HidePlayer( true );
			
			GameTalk.FlagON( 1807 );
			GameTalk.FinishMission( 9071 );
			
			GameTalk.PlayStory( 9001, "ME210010" );
			yield return StartCoroutine( GameTalk.IsPlayStoryEnd() );
			GameTalk.LockPlayer( true );
			GameTalk.HidePlayer( false );
			
			GameTalk.ChangeRoleMap( -1, 9001, 82, 0.1f, -30.5f, 180 );
			yield return StartCoroutine( GameTalk.WaitFadeTime(0,0.5f) );
	}
}
