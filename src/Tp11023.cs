/*
 * Chooses one of four scenes involving role 1644 from flags 1751 to 1852 and plays it between
 * StartTalk(true) and StartTalk(false). Branch order matters: the 1758 test comes before the 1756
 * test. So when 1756 and 1758 are both on and 1808 is off, the second branch runs, not the third.
 * The third and fourth branches set 1757 and 1851, which end their own conditions. The first two
 * set nothing and repeat until the flags change.
 */
using UnityEngine;
using System.Collections;

public class Tp11023 : MonoBehaviour
{
	public void OnTalk() {
		StartCoroutine( DoTalk() );
	}
	
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk( true );

		if( GameTalk.GetFlag( 1751 ) && !GameTalk.GetFlag( 1756 ) )
		{
			GameTalk.FaceRoleDir(1644, -1, 300,195,194);
			// FaceRoleDir is called in both directions, 1644 toward -1 and -1 toward 1644; the
			// second call passes zeros for the last two arguments.
			GameTalk.FaceRoleDir(-1, 1644, 300,0,0);
			
			yield return StartCoroutine( GameTalk.WaitTalkMsg(1644, "嗯？沒見過的人……要進王宮，就把手諭交出來！") );
			yield return StartCoroutine( GameTalk.WaitTalkMsg(-1, "呃，不不，我只是路過而已……") );

			// The walk away finishes before the first-person thought line and before role 1644
			// turns back to 180.
			yield return StartCoroutine( StopWalk() );
			
			yield return StartCoroutine( GameTalk.WaitTalkMsg(-1, "（幸好沒被發現身份……）") );

			GameTalk.SetRoleDirSpeed(300);
			GameTalk.SetRoleDir(1644,180f,195,194);
		}
		else if( GameTalk.GetFlag( 1758 ) && !GameTalk.GetFlag( 1808 ) )
		{
			GameTalk.FaceRoleDir(1644, -1, 300,195,194);
			GameTalk.FaceRoleDir(-1, 1644, 300,0,0);
			
			yield return StartCoroutine( GameTalk.WaitTalkMsg(1644, "誰！要進王宮的話，就把手諭交出來！") );
			yield return StartCoroutine( GameTalk.WaitTalkMsg(-1, "我……呃，沒事。") );

			yield return StartCoroutine( StopWalk() );

			yield return StartCoroutine( GameTalk.WaitTalkMsg(-1, "（唉，和#姬#亭就只能這樣了吧……以後，還是不要再到這來好了。）") );

			GameTalk.SetRoleDirSpeed(300);
			GameTalk.SetRoleDir(1644,180f,195,194);
		}
		else if( GameTalk.GetFlag( 1756 ) && !GameTalk.GetFlag( 1757 ) )
		{
			yield return StartCoroutine( GameTalk.WaitFadeTime( 1, 0.5f ) );
		
			GameTalk.HidePlayer(true);
			GameTalk.FlagON( 1757 );
			
			GameTalk.FinishMission( 9065 );
			
			// Role 104 is moved onto map 12001 and given motion 1 before story ME29009 plays on
			// that map.
			GameTalk.ChangeRoleMap( 104, 12001, -0.09f, 6.62f, 229.93f, 181 );
			GameTalk.SetRoleMotion( 104, 1 );
			
			GameTalk.PlayStory( 12001, "ME29009" );
			yield return StartCoroutine( GameTalk.IsPlayStoryEnd() );
			GameTalk.LockPlayer(true);
			
			GameTalk.HidePlayer(false);
			yield return StartCoroutine( GameTalk.WaitFadeTime( 0, 0.5f ) );
			
			// Mission 9066 is the one Tp11024 finishes once flag 1757, set above, is on.
			GameTalk.ShowMissionMsg( 9066 );
		}
		else if( GameTalk.GetFlag( 1808 ) && !GameTalk.GetFlag( 1851 ) )
		{
			yield return StartCoroutine( GameTalk.WaitFadeTime( 1, 0.5f ) );

			GameTalk.HidePlayer(true);
			// Both 1851 and 1852 are set, but only 1851 is tested in this class, where it ends
			// this branch's condition.
			GameTalk.FlagON( 1851 );
			GameTalk.FlagON( 1852 );
			
			GameTalk.FinishMission( 9073 );

			GameTalk.PlayStory( 12001, "ME31002" );
			yield return StartCoroutine( GameTalk.IsPlayStoryEnd() );
			GameTalk.LockPlayer(true);

			GameTalk.HidePlayer(false);

			// Role -1 is moved to map 1000 after the story but before the fade-in. The third
			// branch instead places role 104 before its story.
			GameTalk.ChangeRoleMap( -1, 1000, 264, 19.1f, 584, 137 );
			yield return StartCoroutine( GameTalk.WaitFadeTime( 0, 0.5f ) );
			
			GameTalk.ShowMissionMsg( 9075 );
		}
		
		GameTalk.StartTalk( false );
		yield return null;
	}



	public IEnumerator StopWalk()
	{
		// Same pattern as the other StopWalk methods, with its own target point (-23.9, 0.04,
		// 96.9).
		GameTalk.SetMoveRole( -1, -23.9f, 0.04f, 96.9f, 1f );
		yield return StartCoroutine( GameTalk.WaitMoveRole( -1 ) );
	}
}
