/*
 * Runs a one-time story event when flag 1553 is set and 1554 is not. It fades, hides role 238 and
 * the player, marks completion, restores the party, finishes mission 9045, and plays a story
 * sequence to its end. It then moves the player to map 9001 before fading back.
 */
using UnityEngine;
using System.Collections;

public class Talk238 : MonoBehaviour
{
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		if ( GameTalk.GetFlag(1553) && !GameTalk.GetFlag(1554) )
		{
			yield return StartCoroutine( GameTalk.WaitFadeTime(1.0f, 0.5f));

			GameTalk.HideRole(238, true );
			GameTalk.SetNoCollider(238, true );
			GameTalk.HidePlayer(true);

			// Setting 1554 here makes the entry condition false on later talks, so the event runs
			// once.
			GameTalk.FlagON(1554);
			GameTalk.RestorePartyHealth( 99999, 99999, 99999 );

			GameTalk.FinishMission( 9045 );
			GameTalk.PlayStory(9001, "ME25005");
			// The map change below waits until the story coroutine reports its end.
			yield return StartCoroutine( GameTalk.IsPlayStoryEnd());

			GameTalk.LockPlayer( true );
			GameTalk.HidePlayer( false );
			// Moves role -1 to map 9001 at x 83, y 0.1, z -64, with 180.0 passed as the last
			// argument.
			GameTalk.ChangeRoleMap(-1, 9001, 83.0f, 0.1f, -64.0f, 180.0f );
			yield return StartCoroutine( GameTalk.WaitFadeTime(0.0f, 0.5f));
			GameTalk.ShowMissionMsg( 9046 );
		}
		GameTalk.StartTalk(false);
		yield return null;		
	}
	
	public IEnumerator DoRangeTalk()
	{
		
		
		
		yield return null;		
	}
}
