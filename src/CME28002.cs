/*
 * Follows CME28001 through flag 1701, with 1702 off. DoTalk sets 1702, finishes mission 9103,
 * plays story ME28002 and places role -1 in map 1000. After the second WaitFadeTime it swaps
 * partner 2 for partner 4 and shows mission 9058.
 */
using UnityEngine;
using System.Collections;

public class CME28002 : MonoBehaviour
{
	public void OnTalk()
	{
			if ( GameTalk.GetFlag(1701) && !GameTalk.GetFlag(1702) )
			{
				StartCoroutine( DoTalk() );
			}
	}
	
	public IEnumerator DoTalk()
	{
			GameTalk.StartTalk( true );
			// The spoken line is waited on and then closed before the first WaitFadeTime starts.
			yield return StartCoroutine( GameTalk.WaitTalkMsg(-1, "嗯？天色有些晚了，今天先在這附近休息一下吧。") );
			GameTalk.CloseTalkMsg();
			yield return StartCoroutine( GameTalk.WaitFadeTime(1.0f, 0.5f) );
			
			GameTalk.HidePlayer(true);
			GameTalk.FlagON(1702);
			GameTalk.FinishMission(9103);
			GameTalk.PlayStory(11002,"ME28002");
			yield return StartCoroutine( GameTalk.IsPlayStoryEnd() );
			GameTalk.LockPlayer(true);
			GameTalk.HidePlayer(false);
			GameTalk.ChangeRoleMap(-1,1000,392f,19.1f,622f,270f);
			yield return StartCoroutine( GameTalk.WaitFadeTime(0f, 0.5f) );
			GameTalk.RemovePartner(2, true);
			GameTalk.AddPartner(4, true);
			GameTalk.ShowMissionMsg(9058);
			
			GameTalk.StartTalk( false );
			yield return null;
	}
}
