/*
 * Follows CME28002: it needs flag 1702, which that scene sets, with 1703 off. DoTalk sets 1703,
 * finishes mission 9058, plays story ME28005 and waits, then places role -1 in map 1000 and shows
 * mission 9059.
 */
using UnityEngine;
using System.Collections;

public class CME28005 : MonoBehaviour
{
	public void OnTalk()
	{
			if ( GameTalk.GetFlag(1702) && !GameTalk.GetFlag(1703) )
			{
				StartCoroutine( DoTalk() );
			}
	}
	
	public IEnumerator DoTalk()
	{
			GameTalk.StartTalk( true );
			yield return StartCoroutine( GameTalk.WaitFadeTime(1.0f, 0.5f) );
			
			GameTalk.HidePlayer(true);
			GameTalk.FlagON(1703);
			GameTalk.FinishMission(9058);
			GameTalk.PlayStory(15001,"ME28005");
			yield return StartCoroutine( GameTalk.IsPlayStoryEnd() );
			GameTalk.LockPlayer(true);
			GameTalk.HidePlayer(false);
			GameTalk.ChangeRoleMap(-1,1000,329f,19.1f,608f,140f);
			yield return StartCoroutine( GameTalk.WaitFadeTime(0f, 0.5f) );
			GameTalk.ShowMissionMsg(9059);
			
			GameTalk.StartTalk( false );
			yield return null;
	}
}
