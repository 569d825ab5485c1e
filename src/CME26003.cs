/*
 * One-time scene gated on flag 1601 on and 1602 off. After story ME26003 ends, it places role -1
 * in map 1000 and shows mission 9048.
 */
using UnityEngine;
using System.Collections;

public class CME26003 : MonoBehaviour
{
	public void OnTalk()
	{
			if ( GameTalk.GetFlag(1601) && !GameTalk.GetFlag(1602) )
			{
				StartCoroutine( DoTalk() );
			}
	}
	
	public IEnumerator DoTalk()
	{
			GameTalk.StartTalk( true );
			// Flag 1602 and mission 9047 are set before the first wait, so OnTalk's gate is
			// already closed when the coroutine first yields.
			GameTalk.FlagON(1602);
			GameTalk.FinishMission(9047);
			yield return StartCoroutine( GameTalk.WaitFadeTime(1.0f, 0.5f) );
			
			GameTalk.HidePlayer(true);
			GameTalk.PlayStory(13001,"ME26003");
			yield return StartCoroutine( GameTalk.IsPlayStoryEnd() );
			GameTalk.LockPlayer(true);
			GameTalk.HidePlayer(false);
			GameTalk.ChangeRoleMap(-1,1000,581f,19.1f,502f,300f);
			yield return StartCoroutine( GameTalk.WaitFadeTime(0f, 0.5f) );
			GameTalk.ShowMissionMsg(9048);
			
			GameTalk.StartTalk( false );
			yield return null;
	}
}
