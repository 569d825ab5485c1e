/*
 * Runs once when flag 3011 is set and 1354 is not. Role 901 is hidden with its collider off during
 * story ME21007. After the story the role is restored and placed, and the player is placed, before
 * the fade-in. The player then waits on the delete-item message for item 1516 before mission
 * message 9031.
 */
using UnityEngine;
using System.Collections;

public class CME21007 : MonoBehaviour {

    public CME21007() {
    }
	
	public void OnTalk() {
		if( GameTalk.GetFlag( 3011 )==true && GameTalk.GetFlag(1354)==false ) {
			StartCoroutine( DoTalk() );	
		}
	}
	
	public IEnumerator DoTalk() {
		GameTalk.StartTalk( true );
		
		yield return StartCoroutine( GameTalk.WaitFadeTime(1,0.5f) );
		GameTalk.ChangeRoleMap( 410, 5001 );
		GameTalk.HidePlayer( true );
		GameTalk.HideRole( 901, true );
		GameTalk.SetNoCollider( 901, true );
		
		GameTalk.FlagON( 1354 );
		GameTalk.FinishMission( 9030 );
		
		GameTalk.PlayStory( 5001, "ME21007" );
		yield return StartCoroutine( GameTalk.IsPlayStoryEnd() );
		GameTalk.LockPlayer( true );
		
		GameTalk.HideRole( 901, false );
		GameTalk.SetNoCollider( 901, false );
		GameTalk.ChangeRoleMap( 901, 5001, 62.82f, 0.72f, 31.65f, 270f );
		GameTalk.HidePlayer( false );
		GameTalk.ChangeRoleMap( -1, 5001, 48f, 0.29f, 32f, 270f );
		
		yield return StartCoroutine( GameTalk.WaitFadeTime(0,0.5f) );
		// This yields, so the mission message waits until the item message ends.
		yield return StartCoroutine( GameTalk.ShowDeleteItemMsg( 1516, 1, true ) );
		
		GameTalk.ShowMissionMsg( 9031 );
		
		GameTalk.StartTalk( false );
		yield return null;
	}
}
