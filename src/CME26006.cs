/*
 * One-time scene gated on flag 1603 on and 1604 off, and it sets both before its first wait. It
 * stages roles 109 and 104 in map 3002, plays story ME26006 and waits, then places role -1 in map
 * 3002 and shows mission 9050.
 */
using UnityEngine;
using System.Collections;

public class CME26006 : MonoBehaviour
{
	public void OnTalk()
	{
			if ( GameTalk.GetFlag(1603) && !GameTalk.GetFlag(1604) )
			{
				StartCoroutine( DoTalk() );
			}
	}
	
	public IEnumerator DoTalk()
	{
			GameTalk.StartTalk( true );
			GameTalk.FlagON(1604);
			GameTalk.FinishMission(9049);
			yield return StartCoroutine( GameTalk.WaitFadeTime(1.0f, 0.5f) );
			
			GameTalk.HidePlayer(true);
			
			// Role 109 is unhidden and has SetNoCollider turned off before it gets item 653, a
			// position and motion 131. Role 104 is then placed beside it with motion 20.
			GameTalk.HideRole(109, false);
			GameTalk.SetNoCollider(109, false);
			GameTalk.RoleShowItem(109, 653, 0);
			GameTalk.ChangeRoleMap(109, 3002, 202.16f, 29.85f, 62.61f, -182.91f);
			GameTalk.SetRoleMotion(109, 131);
			GameTalk.ChangeRoleMap(104, 3002, 204.8f, 29.85f, 60.94f, 329.73f);
			GameTalk.SetRoleMotion(104, 20);
			
			GameTalk.PlayStory(3001,"ME26006");
			yield return StartCoroutine( GameTalk.IsPlayStoryEnd() );
			GameTalk.LockPlayer(true);
			GameTalk.HidePlayer(false);
			GameTalk.ChangeRoleMap(-1,3002,65f,58.1f,244f,110f);
			yield return StartCoroutine( GameTalk.WaitFadeTime(0f, 0.5f) );
			GameTalk.ShowMissionMsg(9050);
			
			GameTalk.StartTalk( false );
			yield return null;
	}
}
