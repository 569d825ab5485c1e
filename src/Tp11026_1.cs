/*
 * Copy of Tp11025_1: it fades out first, then runs story ME31001 only if flag 1807 is still on and
 * 1808 still off after the wait.
 */
using UnityEngine;
using System.Collections;

public class Tp11026_1 : MonoBehaviour
{
	public void OnTalk() {
		if( GameTalk.GetFlag( 1807 ) && !GameTalk.GetFlag( 1808 ) )
			StartCoroutine( DoTalk() );
	}
	
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk( true );
		yield return StartCoroutine( GameTalk.WaitFadeTime( 1, 0.5f ) );
		if( GameTalk.GetFlag( 1807 ) && !GameTalk.GetFlag( 1808 ) )
		{
			GameTalk.HidePlayer(true);
			// Setting 1808 makes OnTalk in this class and its copies stop starting DoTalk.
			GameTalk.FlagON( 1808 );
			
			// Hides role 1644, which Tp11024 made visible again.
			GameTalk.HideRole( 1644, true );
			GameTalk.SetNoCollider( 1644, true );
			GameTalk.FinishMission( 9072 );
			
			GameTalk.PlayStory( 9001, "ME31001" );
			yield return StartCoroutine( GameTalk.IsPlayStoryEnd() );
			GameTalk.LockPlayer(true);
			
			GameTalk.HidePlayer(false);
			
			GameTalk.ChangeRoleMap( -1, 9001, 83, 0.1f, -64f, 180 );
			yield return StartCoroutine( GameTalk.WaitFadeTime( 0, 0.5f ) );
			
			// Shows 9073, the mission that Tp11023's fourth branch later finishes.
			GameTalk.ShowMissionMsg( 9073 );
			GameTalk.AddAchievement( 9 );
		}
		
		GameTalk.StartTalk( false );
		yield return null;
	}
}
