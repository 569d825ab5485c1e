/*
 * Follows CME24001: it needs flag 1501, which that scene sets, with 1551 off. DoTalk sets 1551,
 * finishes mission 9043, plays story ME25001 and waits, then places role -1 in map 1000 and shows
 * mission 9044.
 */
using UnityEngine;
using System.Collections;

public class CME25001 : MonoBehaviour
{
	public void OnTalk()
	{
			if ( GameTalk.GetFlag(1501) && !GameTalk.GetFlag(1551) )
			{
				StartCoroutine( DoTalk() );
			}
	}
	
	public IEnumerator DoTalk()
	{
			GameTalk.StartTalk( true );
			yield return StartCoroutine( GameTalk.WaitFadeTime(1.0f, 0.5f) );
			
			GameTalk.HidePlayer(true);
			GameTalk.FlagON(1551);
			GameTalk.FinishMission(9043);
			GameTalk.PlayStory(8001,"ME25001");
			yield return StartCoroutine( GameTalk.IsPlayStoryEnd() );
			GameTalk.LockPlayer(true);
			GameTalk.HidePlayer(false);
			GameTalk.ChangeRoleMap(-1,1000,721f,19.1f,632f,260f);
			yield return StartCoroutine( GameTalk.WaitFadeTime(0f, 0.5f) );
			GameTalk.ShowMissionMsg(9044);
			GameTalk.StartTalk( false );
			yield return null;
	}
}
