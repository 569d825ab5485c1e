/*
 * A talk has two outcomes. While flag 18113 is on, it shows a warning line and moves role -1 back.
 * Otherwise, with 1853 on, it plays the one-time scene ME31007. Flag 1854 blocks both outcomes,
 * and 18113 is checked first.
 */
using UnityEngine;
using System.Collections;

public class CME31007 : MonoBehaviour
{
	public void OnTalk()
	{
			if ( GameTalk.GetFlag(18113) && !GameTalk.GetFlag(1854) )
			{
					StartCoroutine( DoTalk() );
			}
			else if ( GameTalk.GetFlag(1853) && !GameTalk.GetFlag(1854) )
			{
					StartCoroutine( DoTalk() );
			}
	}
	
	public IEnumerator DoTalk()
	{
			GameTalk.StartTalk( true );
			// DoTalk re-checks the same conditions in the same order. If neither holds, only
			// StartTalk(true) and StartTalk(false) run.
			if ( GameTalk.GetFlag(18113) && !GameTalk.GetFlag(1854) )
			{
					// This path never sets 1854, so it repeats on every talk while 18113 is on.
					yield return StartCoroutine( GameTalk.WaitTalkMsg(-1, "前頭看起來有點危險，還是不要靠近吧。") );
					yield return StartCoroutine( GameTalk.WaitFadeTime(1.0f, 0.5f) );
					GameTalk.SetRolePos(-1,-368,8.65f,-627);
					GameTalk.SetRoleDir(-1, 95, 0, 601 );
					yield return StartCoroutine( GameTalk.WaitFadeTime(0f, 0.5f) );
			}
			else if ( GameTalk.GetFlag(1853) && !GameTalk.GetFlag(1854) )
			{
					yield return StartCoroutine( GameTalk.WaitFadeTime(1.0f, 0.5f) );
					GameTalk.HidePlayer(true);
					GameTalk.ChangeRoleMap(456, 28001, 0, 1, 0, 0);
					GameTalk.FlagON(1854);
					GameTalk.FinishMission(9076);
					GameTalk.PlayStory(16001,"ME31007");
					yield return StartCoroutine( GameTalk.IsPlayStoryEnd() );
					GameTalk.LockPlayer(true);
					GameTalk.HidePlayer(false);
					GameTalk.ChangeRoleMap(-1,1000,808.5f, 19.4f, 896.5f, 182f);
					yield return StartCoroutine( GameTalk.WaitFadeTime(0f, 0.5f) );
					GameTalk.ShowMissionMsg(9077);
			}
			GameTalk.StartTalk( false );
			yield return null;
	}


}
