/*
 * One-time scene gated on flag 1752 on and 1753 off. Flag 1753 and mission 9061 are set before the
 * first wait. After story ME29003 ends, it places role -1 in map 12001 and shows mission 9062.
 */
using UnityEngine;
using System.Collections;

public class CME29003 : MonoBehaviour
{
	public void OnTalk()
	{
			if ( GameTalk.GetFlag(1752) && !GameTalk.GetFlag(1753) )
			{
				StartCoroutine( DoTalk() );
			}
	}
	
	public IEnumerator DoTalk()
	{
			GameTalk.StartTalk( true );
			GameTalk.FlagON(1753);
			GameTalk.FinishMission(9061);
			yield return StartCoroutine( GameTalk.WaitFadeTime(1.0f, 0.5f) );
			
			GameTalk.HidePlayer(true);
			// Roles 463 and 464 stay hidden, with SetNoCollider on, only while the story plays.
			// After it they are restored and given motion 2009.
			GameTalk.HideRole(463,true);
			GameTalk.SetNoCollider(463,true);
			GameTalk.HideRole(464,true);
			GameTalk.SetNoCollider(464,true);
			GameTalk.PlayStory(12001,"ME29003");
			yield return StartCoroutine( GameTalk.IsPlayStoryEnd() );
			GameTalk.LockPlayer(true);
			GameTalk.HideRole(463,false);
			GameTalk.SetNoCollider(463,false);
			GameTalk.SetRoleMotion(463, 2009);
			GameTalk.HideRole(464,false);
			GameTalk.SetNoCollider(464,false);
			GameTalk.SetRoleMotion(464, 2009);
			GameTalk.HidePlayer(false);
			GameTalk.ChangeRoleMap(-1,12001,-105.7f,-12.1f,-12f,0f);
			yield return StartCoroutine( GameTalk.WaitFadeTime(0f, 0.5f) );
			GameTalk.ShowMissionMsg(9062);
			
			GameTalk.StartTalk( false );
			yield return null;
	}
}
