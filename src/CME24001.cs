/*
 * One-time scene gated on flag 1456 on and 1501 off. DoTalk sets 1501, finishes mission 9042,
 * plays story ME24001 and waits, then unhides role -1, places it in map 8001 and shows mission
 * 9043, which CME25001 finishes.
 */
using UnityEngine;
using System.Collections;

public class CME24001 : MonoBehaviour
{
	public void OnTalk()
	{
			if ( GameTalk.GetFlag(1456) && !GameTalk.GetFlag(1501) )
			{
				StartCoroutine( DoTalk() );
			}
	}
	
	public IEnumerator DoTalk()
	{
			GameTalk.StartTalk( true );
			yield return StartCoroutine( GameTalk.WaitFadeTime(1.0f, 0.5f) );
			
			GameTalk.HidePlayer(true);
			GameTalk.FlagON(1501);
			GameTalk.FinishMission(9042);
			GameTalk.PlayStory(8002,"ME24001");
			yield return StartCoroutine( GameTalk.IsPlayStoryEnd() );
			GameTalk.LockPlayer(true);
			GameTalk.HidePlayer(false);
			GameTalk.ChangeRoleMap(-1,8001,202f,12.3f,127.5f,60f);
			yield return StartCoroutine( GameTalk.WaitFadeTime(0f, 0.5f) );
			GameTalk.ShowMissionMsg(9043);
			GameTalk.StartTalk( false );
			yield return null;
	}
}
