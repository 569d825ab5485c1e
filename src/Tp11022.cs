/*
 * Runs one talk whose content depends on how far flags 1452 to 1455 have progressed. OnTalk starts
 * DoTalk, which wraps every outcome between StartTalk(true) and StartTalk(false) and runs at most
 * one branch of its else-if chain. Two branches only turn role -1 away: roles 526 and 527 speak,
 * StopWalk moves role -1 to a fixed point and waits, then the two roles turn back to 270. The
 * other two branches each set the flag that ends their own condition, so the next talk moves on to
 * the following branch. Those two also hide the roles and player around a story playback and then
 * restore them.
 */
using UnityEngine;
using System.Collections;

public class Tp11022 : MonoBehaviour
{
	public void OnTalk()
	{
		StartCoroutine(DoTalk());
	}

	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk( true );

		// With 1452 off nothing else is tested, and this branch sets no flag, so it repeats on
		// every talk while 1452 stays off.
		if( !GameTalk.GetFlag( 1452 ) )
		{
			GameTalk.FaceRoleDir(526, -1, 300,195,194);
			GameTalk.FaceRoleDir(527, -1, 300,195,194);
			
			yield return StartCoroutine( GameTalk.WaitTalkMsg(526,"未得奄侯許可。") );
			yield return StartCoroutine( GameTalk.WaitTalkMsg(527,"不得進入王宮禁地。") );

			// StopWalk is awaited before the turns, so roles 526 and 527 turn to 270 only after
			// role -1 has reached its stop point.
			yield return StartCoroutine( StopWalk() );

			// The speed is set again before each SetRoleDir call, using the same 300 passed to
			// FaceRoleDir above.
			GameTalk.SetRoleDirSpeed(300);
			GameTalk.SetRoleDir(526,270,195,194);
			GameTalk.SetRoleDirSpeed(300);
			GameTalk.SetRoleDir(527,270,195,194);

			yield return StartCoroutine( GameTalk.WaitTalkMsg(-1,"（哇還好，差點就誤闖奄國宮殿了！幸好及時發現，不然就給阿父添麻煩了。）") );
		}
		else if( GameTalk.GetFlag( 1452 ) && !GameTalk.GetFlag( 1453 ) )
		{
			GameTalk.FaceRoleDir(526, -1, 300,195,194);
			GameTalk.FaceRoleDir(527, -1, 300,195,194);
			yield return StartCoroutine( GameTalk.WaitTalkMsg(-1,"鳳大夫之子#鳳#天凌求見奄侯。") );
			GameTalk.CloseTalkMsg();			
			yield return StartCoroutine( GameTalk.WaitFadeTime( 1, 0.5f ) );
		
			GameTalk.SetRoleDir(526,270,195,194);
			GameTalk.SetRoleDir(527,270,195,194);
			
			// Roles 526 and 527 and the player are hidden, and both roles lose their colliders,
			// only for the story; each call is undone with false after IsPlayStoryEnd.
			GameTalk.HideRole(526, true );
			GameTalk.SetNoCollider(526, true );
			
			GameTalk.HideRole(527, true );
			GameTalk.SetNoCollider(527, true );
			
			GameTalk.HidePlayer(true);
			// Once 1453 is on, this branch no longer matches; with 1454 still off, the next talk
			// takes the turn-away branch below.
			GameTalk.FlagON( 1453 );
			GameTalk.FinishMission( 9039 );
			
			// Role -1 is placed on map 1002 at (140, 0, -105.5), facing 270, before story 1002
			// plays, so it is already there when the fade-in runs.
			GameTalk.ChangeRoleMap( -1, 1002, 140, 0, -105.5f, 270 );
			GameTalk.PlayStory( 1002, "ME23006" );
			yield return StartCoroutine( GameTalk.IsPlayStoryEnd() );
			
			GameTalk.LockPlayer(true);
			
			GameTalk.HideRole(526, false );
			GameTalk.SetNoCollider(526, false );
			
			GameTalk.HideRole(527, false );
			GameTalk.SetNoCollider(527, false );
			
			GameTalk.HidePlayer(false);
			
			// Quests 113 and 114 are added while the screen is still faded; the mission message
			// and partner line come only after the fade-in finishes.
			GameTalk.AddQuest( 113 );
			GameTalk.AddQuest( 114 );
			yield return StartCoroutine( GameTalk.WaitFadeTime( 0, 0.5f ) );
			
			GameTalk.ShowMissionMsg( 9040 );
			GameTalk.PartnerTalkMsg( 10201, 2 );
		}
		else if( GameTalk.GetFlag( 1453 ) && !GameTalk.GetFlag( 1454 ) )
		{
			// The moves and turns are the same as in the first branch; only the closing
			// first-person line differs.
			GameTalk.FaceRoleDir(526, -1, 300,195,194);
			GameTalk.FaceRoleDir(527, -1, 300,195,194);
			yield return StartCoroutine( GameTalk.WaitTalkMsg(526,"未得奄侯許可。") );
			yield return StartCoroutine( GameTalk.WaitTalkMsg(527,"不得進入王宮禁地。") );

			yield return StartCoroutine( StopWalk() );

			GameTalk.SetRoleDirSpeed(300);
			GameTalk.SetRoleDir(526,270,195,194);
			GameTalk.SetRoleDirSpeed(300);
			GameTalk.SetRoleDir(527,270,195,194);

			yield return StartCoroutine( GameTalk.WaitTalkMsg(-1,"我就不信奄國之內除了國君，就沒人能救我阿父和哥哥！！") );
		}
		else if( GameTalk.GetFlag( 1454 ) && !GameTalk.GetFlag( 1455 ) )
		{
			// This branch starts the fade without any dialogue. Otherwise it mirrors the 1452
			// branch, with flag 1455, mission 9041 and story ME23008_plus4, and it adds no quests.
			yield return StartCoroutine( GameTalk.WaitFadeTime( 1, 0.5f ) );
		
			GameTalk.HideRole(526, true );
			GameTalk.SetNoCollider(526, true );
			
			GameTalk.HideRole(527, true );
			GameTalk.SetNoCollider(527, true );
			
			GameTalk.HidePlayer(true);
			GameTalk.FlagON( 1455 );
			GameTalk.FinishMission( 9041 );
			
			GameTalk.ChangeRoleMap( -1, 1002, 140, 0, -105.5f, 270 );
			GameTalk.PlayStory( 1002, "ME23008_plus4" );
			yield return StartCoroutine( GameTalk.IsPlayStoryEnd() );
			
			GameTalk.LockPlayer(true);
			
			GameTalk.HideRole(526, false );
			GameTalk.SetNoCollider(526, false );
			
			GameTalk.HideRole(527, false );
			GameTalk.SetNoCollider(527, false );
			
			GameTalk.HidePlayer(false);
			yield return StartCoroutine( GameTalk.WaitFadeTime( 0, 0.5f ) );
			
			GameTalk.ShowMissionMsg( 9101 );
			GameTalk.PartnerTalkMsg( 10202, 2 );
		}
		
		// Also reached when flags 1452 to 1455 are all on, because no branch matches then.
		GameTalk.StartTalk( false );
		yield return null;
	}
	
	public IEnumerator StopWalk()
	{
		// Walks role -1 to (143, 0, -106), then waits on WaitMoveRole(-1), so the caller resumes
		// only after the move ends.
		GameTalk.SetMoveRole( -1, 143, 0, -106f, 1f );
		yield return StartCoroutine( GameTalk.WaitMoveRole( -1 ) );
	}
}
