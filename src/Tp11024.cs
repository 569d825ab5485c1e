/*
 * Plays a one-time scene when flag 1757 is on and 1758 is off, which is the state the third branch
 * of Tp11023 leaves. In any other state DoTalk only opens and closes the talk.
 */
using UnityEngine;
using System.Collections;

public class Tp11024 : MonoBehaviour
{
	public void OnTalk() {
		StartCoroutine( DoTalk() );
	}
	
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk( true );
		
		if( GameTalk.GetFlag( 1757 ) && !GameTalk.GetFlag( 1758 ) )
		{
			GameTalk.FaceRoleDir(104,-1, 300,0,0 );
			GameTalk.FaceRoleDir(-1, 104, 300,0,0);
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 104, "待會見到那個人時，注意不要亂說話！" ) );
			GameTalk.CloseTalkMsg();
			// This fade-out passes 1 as its second argument, where the other fades in these files
			// pass 0.5.
			yield return StartCoroutine( GameTalk.WaitFadeTime( 1, 1 ) );
			
			
			GameTalk.ChangeRoleMap( 104, 28001, 0, 1, 0, 0 );
			GameTalk.HidePlayer(true);
			// Setting 1758 ends this branch and enables the 1758 checks in Tp11023 and in the
			// 11025 to 11027 triggers.
			GameTalk.FlagON( 1758 );
			
			
			// Role 1644 is shown and gets its collider back here; the _1 trigger classes hide it
			// again when they set 1808.
			GameTalk.HideRole( 1644, false );
			GameTalk.SetNoCollider( 1644, false );
			
			GameTalk.FinishMission( 9066 );
			GameTalk.PlayStory( 12001, "ME29010" );
			yield return StartCoroutine( GameTalk.IsPlayStoryEnd() );
			GameTalk.LockPlayer(true);
			
			GameTalk.HidePlayer(false);
			GameTalk.ChangeRoleMap( -1, 12001, 0, 0, -90, 0 );
			yield return StartCoroutine( GameTalk.WaitFadeTime( 0, 0.5f ) );
			
			GameTalk.ShowMissionMsg( 9067 );
		}
		
		GameTalk.StartTalk( false );		
		yield return null;
	}
}
