/*
 * Third copy of the same trigger, differing only in its StopWalk x value of 72.5. OnTalk and
 * DoTalk test the same three flag conditions, so the talk opens only when a branch will run. The
 * first and third branches repeat, because neither sets a flag. The second sets 1554, which ends
 * it for good.
 */
using UnityEngine;
using System.Collections;

public class Tp11027 : MonoBehaviour
{
	public void OnTalk() {
		if( !GameTalk.GetFlag( 1553 ) )
			StartCoroutine( DoTalk() );
		else if( GameTalk.GetFlag( 1553 ) && !GameTalk.GetFlag( 1554 ) )
			StartCoroutine( DoTalk() );
		else if( GameTalk.GetFlag( 1758 ) && !GameTalk.GetFlag( 1801 ) )
			StartCoroutine( DoTalk() );
	}
	
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk( true );
		if( !GameTalk.GetFlag( 1553 ) )
		{
			// Role -1 is walked to (72.5, 0.1, -64) and the wait finishes before the line appears.
			yield return StartCoroutine( StopWalk() );
			yield return StartCoroutine( GameTalk.WaitTalkMsg( -1, "現在最重要的是求見殷侯，還是不要隨便亂闖吧。" ) );
		}
		else if( GameTalk.GetFlag( 1553 ) && !GameTalk.GetFlag( 1554 ) )
		{
			yield return StartCoroutine( GameTalk.WaitFadeTime( 1, 0.5f ) );
			GameTalk.HidePlayer(true);
			// Setting 1554 first means a repeat trigger falls past this branch. Role 238 is hidden
			// without a collider, and health is restored with 99999 three times.
			GameTalk.FlagON( 1554 );
			GameTalk.HideRole( 238, true );
			GameTalk.SetNoCollider( 238, true );
			GameTalk.RestorePartyHealth(99999,99999,99999);
			GameTalk.FinishMission( 9045 );
			GameTalk.PlayStory( 9001, "ME25005" );
			yield return StartCoroutine( GameTalk.IsPlayStoryEnd() );
			GameTalk.LockPlayer(true);
			GameTalk.HidePlayer(false);
			
			// Role -1 is placed on map 9001 at x 83, facing 0, before the fade-in, regardless of
			// which trigger copy ran.
			GameTalk.ChangeRoleMap( -1, 9001, 83, 0.1f, -64f, 0 );
			yield return StartCoroutine( GameTalk.WaitFadeTime( 0, 0.5f ) );
			
			GameTalk.ShowMissionMsg( 9046 );
		}
		else if( GameTalk.GetFlag( 1758 ) && !GameTalk.GetFlag( 1801 ) )
		{
			yield return StartCoroutine( StopWalk() );
			yield return StartCoroutine( GameTalk.WaitTalkMsg( -1, "現在最重要的，是將那人的事告知殷侯大人，還是先去宮殿，別回行館了。" ) );
		}
		GameTalk.StartTalk( false );
		yield return null;
	}
	
	public IEnumerator StopWalk()
	{
		GameTalk.SetMoveRole( -1, 72.5f, 0.1f, -64f, 1f );
		yield return StartCoroutine( GameTalk.WaitMoveRole( -1 ) );
	}
}
