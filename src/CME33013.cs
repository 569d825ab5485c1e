/*
 * One-time scene gated on flag 1958 on and 1959 off. DoTalk sets 1959, finishes mission 9086,
 * plays story ME33013 and waits, then places role -1 in map 1000 and shows mission 9087.
 */
using UnityEngine;
using System.Collections;

public class CME33013 : MonoBehaviour
{
	public void OnTalk()
	{
			if ( GameTalk.GetFlag(1958) && !GameTalk.GetFlag(1959) )
			{
				StartCoroutine( DoTalk() );
			}
	}
	
	public IEnumerator DoTalk()
	{
			GameTalk.StartTalk( true );
			yield return StartCoroutine( GameTalk.WaitFadeTime(1.0f, 0.5f) );
			
			GameTalk.HidePlayer(true);
			GameTalk.FlagON(1959);
			GameTalk.FinishMission(9086);
			GameTalk.PlayStory(21001,"ME33013");
			yield return StartCoroutine( GameTalk.IsPlayStoryEnd() );
			GameTalk.LockPlayer(true);
			GameTalk.HidePlayer(false);
			GameTalk.ChangeRoleMap(-1,1000,556f,19.1f,609f,80f);
			yield return StartCoroutine( GameTalk.WaitFadeTime(0f, 0.5f) );
			GameTalk.ShowMissionMsg(9087);
			
			GameTalk.StartTalk( false );
			yield return null;
	}
}
