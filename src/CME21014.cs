/*
 * Runs once when 1356 is set and 1357 is not. It plays story ME21014 in map 6001 with role 447
 * hidden and its collider off. After the story, role 447 is sent to map 28001 and the player to
 * map 6001, both with the same four numbers.
 */
using UnityEngine;
using System.Collections;

public class CME21014 : MonoBehaviour {

    public CME21014() {
    }
	
	public void OnTalk() {
		if( GameTalk.GetFlag(1356)==true && GameTalk.GetFlag(1357)==false ) {
			StartCoroutine( DoTalk() );	
		}
	}
	
	public IEnumerator DoTalk() {
		GameTalk.StartTalk( true );
		yield return StartCoroutine( GameTalk.WaitFadeTime(1,0.5f) );
		GameTalk.HidePlayer( true );
		
		GameTalk.FlagON( 1357 );
		GameTalk.FinishMission( 9033 );
		GameTalk.HideRole( 447, true );
		GameTalk.SetNoCollider( 447, true );
			
		GameTalk.PlayStory( 6001, "ME21014" );
		yield return StartCoroutine( GameTalk.IsPlayStoryEnd() );
		GameTalk.LockPlayer( true );
		
		// Role 447 is moved before the player is shown and before the fade-in.
		GameTalk.ChangeRoleMap( 447, 28001, 40f, 91.3f, -12f, 90f );
		GameTalk.HidePlayer( false );
		GameTalk.ChangeRoleMap( -1, 6001, 40f, 91.3f, -12f, 90f );
		yield return StartCoroutine( GameTalk.WaitFadeTime(0,0.5f) );
		GameTalk.ShowMissionMsg( 9034 );
		
		GameTalk.StartTalk( false );
		yield return null;
	}
}
