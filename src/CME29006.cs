/*
 * One-time scene gated on flag 1754 on and 1755 off, and it is skipped entirely while flag 18113
 * is on. DoTalk finishes mission 9063, sets 1755, plays story ME29006 and waits. It then clears
 * roles 411 to 417, restores roles 409 and 7058, places role -1 in map 12002 and shows mission
 * 9064.
 */
using UnityEngine;
using System.Collections;

public class CME29006 : MonoBehaviour
{
	public void OnTalk()
	{
			// With 18113 on, the empty branch makes talking do nothing. CME31007 shows its warning
			// on the same flag.
			if ( GameTalk.GetFlag(18113) )
			{
			}
			else
			{
					if ( GameTalk.GetFlag(1754) && !GameTalk.GetFlag(1755) )
					{
						StartCoroutine( DoTalk() );
					}
			}
	}
	
	public IEnumerator DoTalk()
	{
			GameTalk.StartTalk( true );
			yield return StartCoroutine( GameTalk.WaitFadeTime(1.0f, 0.5f) );
			
			GameTalk.HidePlayer(true);
			GameTalk.FinishMission(9063);
			GameTalk.FlagON(1755);
			GameTalk.PlayStory(12002,"ME29006");
			yield return StartCoroutine( GameTalk.IsPlayStoryEnd() );
			GameTalk.LockPlayer(true);
			MoveNpc();
			GameTalk.SetRoleMotion(409, 2009);
			GameTalk.HideRole(7058, false);
			GameTalk.HidePlayer(false);
			GameTalk.ChangeRoleMap(-1,12002,-100,1.81f,-22.5f,90f);
			yield return StartCoroutine( GameTalk.WaitFadeTime(0f, 0.5f) );
			GameTalk.ShowMissionMsg(9064);
			GameTalk.PartnerTalkMsg(12302,1);
			
			GameTalk.StartTalk( false );
			yield return null;
	}
	
	/// <summary>
	/// Sends roles 411 to 417 to map 28001. DoTalk calls this only after the story ends.
	/// </summary>
	public void MoveNpc()
	{
			GameTalk.ChangeRoleMap(411, 28001, 0, 1, 0, 0);
			GameTalk.ChangeRoleMap(412, 28001, 0, 1, 0, 0);
			GameTalk.ChangeRoleMap(413, 28001, 0, 1, 0, 0);
			GameTalk.ChangeRoleMap(414, 28001, 0, 1, 0, 0);
			GameTalk.ChangeRoleMap(415, 28001, 0, 1, 0, 0);
			GameTalk.ChangeRoleMap(416, 28001, 0, 1, 0, 0);
			GameTalk.ChangeRoleMap(417, 28001, 0, 1, 0, 0);
	}
}
