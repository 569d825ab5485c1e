/*
 * One-time scene gated on flag 1951 on and 1952 off. DoTalk sets 1952, finishes mission 9106,
 * plays story ME33002 and waits, then places role -1 in map 9001 and shows mission 9083.
 */
using UnityEngine;
using System.Collections;

public class CME33002 : MonoBehaviour
{
	public void OnTalk()
	{
			if ( GameTalk.GetFlag(1951) && !GameTalk.GetFlag(1952) )
			{
				StartCoroutine( DoTalk() );
			}
	}
	
	public IEnumerator DoTalk()
	{
			GameTalk.StartTalk( true );
			yield return StartCoroutine( GameTalk.WaitFadeTime(1.0f, 0.5f) );
			
			GameTalk.HidePlayer(true);
			GameTalk.FlagON(1952);
			GameTalk.FinishMission(9106);
			GameTalk.PlayStory(9001,"ME33002");
			yield return StartCoroutine( GameTalk.IsPlayStoryEnd() );
			GameTalk.LockPlayer(true);
			GameTalk.HidePlayer(false);
			GameTalk.ChangeRoleMap(-1,9001,83f,0.1f,-64f,0f);
			yield return StartCoroutine( GameTalk.WaitFadeTime(0f, 0.5f) );
			GameTalk.ShowMissionMsg(9083);
			
			GameTalk.StartTalk( false );
			yield return null;
	}
}
