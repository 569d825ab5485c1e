/*
 * Plays one of two cutscenes when the player talks, chosen by story flags. OnTalk starts DoTalk
 * only when 1801 is set and 1802 is not, or when 1803 is set and 1804 is not. After the fade-out,
 * DoTalk tests the same pairs again to pick the scene. Each branch sets its closing flag before
 * its story plays, so that scene cannot start a second time.
 */
using UnityEngine;
using System.Collections;

public class CME210002 : MonoBehaviour {

    public CME210002() {
    }
	
	public void OnTalk() {
		if( GameTalk.GetFlag(1801)==true && GameTalk.GetFlag(1802)==false ) {
			StartCoroutine( DoTalk() );	
		}
		else if( GameTalk.GetFlag(1803)==true && GameTalk.GetFlag(1804)==false ) {
			StartCoroutine( DoTalk() );	
		}
	}
	
	public IEnumerator DoTalk() {
		GameTalk.StartTalk( true );
		yield return StartCoroutine( GameTalk.WaitFadeTime(1,0.5f) );
		GameTalk.HidePlayer( true );
		
		// This is tested before the 1803 pair, as in OnTalk, so when both pairs hold only this
		// scene plays.
		if( GameTalk.GetFlag(1801)==true && GameTalk.GetFlag(1802)==false ) {
			GameTalk.FinishMission( 9068 );
			GameTalk.FlagON( 1802 );
			GameTalk.HideRole( 107, true );
		
			GameTalk.PlayStory( 9001, "ME210002" );
			yield return StartCoroutine( GameTalk.IsPlayStoryEnd() );
			GameTalk.LockPlayer( true );
			
			// Role 107 was hidden at the start of this branch only for the length of the story.
			GameTalk.HideRole( 107, false );
			GameTalk.HidePlayer( false );
			GameTalk.ChangeRoleMap( -1, 9001, 69f, 0.3f, -41, 90 );
			yield return StartCoroutine( GameTalk.WaitFadeTime(0,0.5f) );
			
			GameTalk.ShowMissionMsg( 9069 );
			GameTalk.PartnerTalkMsg( 11803, 1 );
		}
		else if( GameTalk.GetFlag(1803)==true && GameTalk.GetFlag(1804)==false ) {
			GameTalk.FinishMission( 9070 );
			GameTalk.RemovePartner( 3, false );
			GameTalk.RemovePartner( 4, false );
			GameTalk.AddItem( 737, 1, false );
			GameTalk.FlagON( 1804 );
			GameTalk.ChangeRoleMap( 107, 28001, 0f, 1f, 0f, 0f );
			
			GameTalk.PlayStory( 9001, "ME210005" );
			yield return StartCoroutine( GameTalk.IsPlayStoryEnd() );
			GameTalk.LockPlayer( true );
			
			GameTalk.HidePlayer( false );
			GameTalk.ChangeRoleMap( -1, 9001, 69f, 0.3f, -41, 90 );
			yield return StartCoroutine( GameTalk.WaitFadeTime(0,0.5f) );
			
			GameTalk.ShowMissionMsg( 9071 );
		}
		
		GameTalk.StartTalk( false );
		yield return null;
	}
}
