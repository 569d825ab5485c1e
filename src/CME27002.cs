/*
 * One-time scene gated on flag 1651 on and 1652 off. DoTalk sets 1652, finishes mission 9052,
 * plays story ME27002 and places role -1 in map 14001. It then shows mission 9053, which CME27004
 * finishes.
 */
using UnityEngine;
using System.Collections;

public class CME27002 : MonoBehaviour
{
	public void OnTalk()
	{
			if ( GameTalk.GetFlag(1651) && !GameTalk.GetFlag(1652) )
			{
				StartCoroutine( DoTalk() );
			}
	}
	
	public IEnumerator DoTalk()
	{
			GameTalk.StartTalk( true );
			
			yield return StartCoroutine( GameTalk.WaitFadeTime(1.0f, 0.5f) );
			
			GameTalk.HidePlayer(true);
			GameTalk.FlagON(1652);
			GameTalk.FinishMission(9052);
			GameTalk.PlayStory(14001,"ME27002");
			yield return StartCoroutine( GameTalk.IsPlayStoryEnd() );
			GameTalk.LockPlayer(true);
			GameTalk.HidePlayer(false);
			// Role 129 is unhidden here. CME27004 hides it again and moves it to map 28001.
			GameTalk.HideRole(129, false);
			
			GameTalk.ChangeRoleMap(-1,14001,85f,111.7f,214f,180f);
			yield return StartCoroutine( GameTalk.WaitFadeTime(0f, 0.5f) );
			GameTalk.ShowMissionMsg(9053);
			GameTalk.PartnerTalkMsg(12501,1);
			
			GameTalk.StartTalk( false );
			yield return null;
	}
}
