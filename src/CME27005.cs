/*
 * Follows CME27004: it needs flag 1653, which that scene sets, with 1654 off. DoTalk sets 1654,
 * finishes mission 9054, plays story ME27005 and waits, then places role -1 in map 11000 and shows
 * mission 9055.
 */
using UnityEngine;
using System.Collections;

public class CME27005 : MonoBehaviour
{
	public void OnTalk()
	{
			if ( GameTalk.GetFlag(1653) && !GameTalk.GetFlag(1654) )
			{
				StartCoroutine( DoTalk() );
			}
	}
	
	public IEnumerator DoTalk()
	{
			GameTalk.StartTalk( true );
			yield return StartCoroutine( GameTalk.WaitFadeTime(1.0f, 0.5f) );
			
			GameTalk.HidePlayer(true);
			GameTalk.FlagON(1654);
			GameTalk.FinishMission(9054);
			
			GameTalk.PlayStory(14001,"ME27005");
			yield return StartCoroutine( GameTalk.IsPlayStoryEnd() );
			GameTalk.LockPlayer(true);
			GameTalk.HidePlayer(false);

			GameTalk.ChangeRoleMap(-1,11000,624f,18.7f,823.5f,230f);
			yield return StartCoroutine( GameTalk.WaitFadeTime(0f, 0.5f) );
			GameTalk.ShowMissionMsg(9055);
			GameTalk.StartTalk( false );
			yield return null;
	}
}
