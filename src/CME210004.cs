/*
 * Plays a one-time cutscene once 1802 is set and 1803 is not. It then moves the player, fades back
 * in and shows mission 9069's successor message.
 */
using UnityEngine;
using System.Collections;

public class CME210004 : MonoBehaviour {

    public CME210004() {
    }
	
	public void OnTalk() {
		if( GameTalk.GetFlag(1802)==true && GameTalk.GetFlag(1803)==false ) {
			StartCoroutine( DoTalk() );	
		}
	}
	
	public IEnumerator DoTalk() {
		GameTalk.StartTalk( true );
		// Flag 1803 is set before the first yield, which closes this gate at once and opens the
		// second branch of CME210002.
		GameTalk.FlagON( 1803 );
		GameTalk.FinishMission( 9069 );
		yield return StartCoroutine( GameTalk.WaitFadeTime(1,0.5f) );
		GameTalk.HidePlayer( true );
		
		GameTalk.PlayStory( 1003, "ME210004" );
		yield return StartCoroutine( GameTalk.IsPlayStoryEnd() );
		GameTalk.LockPlayer( true );
		
		GameTalk.HidePlayer( false );
		GameTalk.ChangeRoleMap( -1, 1003, -25.05f, 29.95f, 47.62f, 238.59f);
		yield return StartCoroutine( GameTalk.WaitFadeTime(0,0.5f) );
		
		GameTalk.ShowMissionMsg( 9070 );
		
		GameTalk.StartTalk( false );
		yield return null;
	}
}
