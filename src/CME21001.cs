/*
 * Handles two flag states with one talk entry. With 1251 set and 1301 unset, the player is moved
 * by StopWalk and shown a single line. No flag changes, so this repeats on every talk. With 1302
 * set and 1351 unset, the story plays in map 7002, and the player ends in map 7001 with missions
 * 9024 and 9025 finished.
 */
using UnityEngine;
using System.Collections;

public class CME21001 : MonoBehaviour {

    public CME21001() {
    }
	
	public void OnTalk() {
		if( GameTalk.GetFlag(1251)==true && GameTalk.GetFlag(1301)==false ) {
			StartCoroutine( DoTalk() );	
		}
		else if( GameTalk.GetFlag(1302)==true && GameTalk.GetFlag(1351)==false ) {
			StartCoroutine( DoTalk() );	
		}
	}
	
	public IEnumerator DoTalk() {
		GameTalk.StartTalk( true );
		if( GameTalk.GetFlag(1251)==true && GameTalk.GetFlag(1301)==false ) {
		    // The move must finish before the message appears.
		    yield return StartCoroutine( StopWalk() );
		    yield return StartCoroutine( GameTalk.WaitTalkMsg(-1,"這裡的霧看起來好濃厚，都看不清前方了，還是走別條路吧。") );
		}
		else if( GameTalk.GetFlag(1302)==true && GameTalk.GetFlag(1351)==false ) {
			yield return StartCoroutine( GameTalk.WaitFadeTime(1,0.5f) );
			GameTalk.HidePlayer( true );
			GameTalk.FlagON( 1351 );
			GameTalk.FinishMission( 9024 );
			// Large values are passed to each of the three restore arguments.
			GameTalk.RestorePartyHealth( 99999, 99999, 99999 );
			
			GameTalk.PlayStory( 7002, "ME21001" );
			yield return StartCoroutine( GameTalk.IsPlayStoryEnd() );
			GameTalk.LockPlayer( true );
			
			GameTalk.HidePlayer( false );
			GameTalk.ChangeRoleMap( -1, 7001, 8f, 27.6f, 95f );
			yield return StartCoroutine( GameTalk.WaitFadeTime(0,0.5f) );
			
			GameTalk.FinishMission( 9025 );
		}
		
		GameTalk.StartTalk( false );
		yield return null;
	}
	
	/// <summary>
	/// Starts a move for role -1 and returns only after WaitMoveRole reports it done.
	/// </summary>
	public IEnumerator StopWalk() {
		GameTalk.SetMoveRole( -1, 25f, -24.7f, 68f, 1f );
		yield return StartCoroutine( GameTalk.WaitMoveRole(-1) );
	}
}
