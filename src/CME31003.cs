using UnityEngine;
using System.Collections;

/// <summary>
/// Plays once: flag 1851 enables it, and flag 1852 blocks repeats.
/// </summary>
public class CME31003 : MonoBehaviour
{
	public void OnTalk()
	{
			if ( GameTalk.GetFlag(1851) && !GameTalk.GetFlag(1852) )
			{
				StartCoroutine( DoTalk() );
			}
	}
	
	public IEnumerator DoTalk()
	{
			GameTalk.StartTalk( true );
			yield return StartCoroutine( GameTalk.WaitFadeTime(1.0f, 0.5f) );
			
			GameTalk.HidePlayer(true);
			GameTalk.FlagON(1852);
			GameTalk.FinishMission(9074);
			GameTalk.PlayStory(12001,"ME31003");
			yield return StartCoroutine( GameTalk.IsPlayStoryEnd() );
			GameTalk.LockPlayer(true);
			GameTalk.HidePlayer(false);
			// The player is placed on map 1000 before the fade-in.
			GameTalk.ChangeRoleMap(-1,1000,264f,19.1f,584f,137f);
			yield return StartCoroutine( GameTalk.WaitFadeTime(0f, 0.5f) );
			GameTalk.ShowMissionMsg(9075);
			
			GameTalk.StartTalk( false );
			yield return null;
	}
}
