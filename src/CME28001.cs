/*
 * One-time scene gated on flag 1656 on and 1701 off. DoTalk sets 1701, finishes mission 9057,
 * plays story ME28001, places role -1 in map 11001 and shows mission 9103, which CME28002
 * finishes.
 */
using UnityEngine;
using System.Collections;

public class CME28001 : MonoBehaviour
{
	public void OnTalk()
	{
			if ( GameTalk.GetFlag(1656) && !GameTalk.GetFlag(1701) )
			{
				StartCoroutine( DoTalk() );
			}
	}
	
	public IEnumerator DoTalk()
	{
			GameTalk.StartTalk( true );
			yield return StartCoroutine( GameTalk.WaitFadeTime(1.0f, 0.5f) );
			
			GameTalk.HidePlayer(true);
			GameTalk.FlagON(1701);
			GameTalk.FinishMission(9057);
			GameTalk.PlayStory(11001,"ME28001");
			yield return StartCoroutine( GameTalk.IsPlayStoryEnd() );
			GameTalk.LockPlayer(true);
			GameTalk.HidePlayer(false);
			GameTalk.ChangeRoleMap(-1,11001,90.5f,2.51f,31f,330f);
			yield return StartCoroutine( GameTalk.WaitFadeTime(0f, 0.5f) );
			GameTalk.ShowMissionMsg(9103);
			
			GameTalk.StartTalk( false );
			yield return null;
	}
	

}
