/*
 * Follows CME27002: it needs flag 1652, which that scene sets, with 1653 off. DoTalk sets 1653,
 * finishes mission 9053, plays story ME27004, places role -1 in map 14001 and shows 9054.
 */
using UnityEngine;
using System.Collections;

public class CME27004 : MonoBehaviour
{
	public void OnTalk()
	{
			if ( GameTalk.GetFlag(1652) && !GameTalk.GetFlag(1653) )
			{
				StartCoroutine( DoTalk() );
			}
	}
	
	public IEnumerator DoTalk()
	{
			GameTalk.StartTalk( true );
			yield return StartCoroutine( GameTalk.WaitFadeTime(1.0f, 0.5f) );
			
			GameTalk.HidePlayer(true);
			GameTalk.FlagON(1653);
			GameTalk.FinishMission(9053);
			
			// Role 129, which CME27002 unhid, is hidden and sent to map 28001 before the story
			// starts.
			GameTalk.HideRole(129, true);
			GameTalk.ChangeRoleMap(129, 28001, 0 ,1 ,0, 0);
			GameTalk.PlayStory(14001,"ME27004");
			yield return StartCoroutine( GameTalk.IsPlayStoryEnd() );
			GameTalk.LockPlayer(true);
			GameTalk.HidePlayer(false);

			GameTalk.ChangeRoleMap(-1,14001,159f,94.2f,124f,240f);
			yield return StartCoroutine( GameTalk.WaitFadeTime(0f, 0.5f) );
			GameTalk.ShowMissionMsg(9054);
			GameTalk.StartTalk( false );
			yield return null;
	}
}
