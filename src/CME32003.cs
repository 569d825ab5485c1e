/*
 * Follows choice 1 in CME32001: it needs flag 3013, which that choice sets, with 1902 off. DoTalk
 * finishes mission 9080, sets 1902, plays story ME32003 and waits, then places role -1 in map
 * 18001 and shows mission 9081.
 */
using UnityEngine;
using System.Collections;

public class CME32003 : MonoBehaviour
{
	public void OnTalk()
	{
			if ( GameTalk.GetFlag(3013) && !GameTalk.GetFlag(1902) )
			{
				StartCoroutine( DoTalk() );
			}
	}
	
	public IEnumerator DoTalk()
	{
			GameTalk.StartTalk( true );
			yield return StartCoroutine( GameTalk.WaitFadeTime(1.0f, 0.5f) );
			
			GameTalk.HidePlayer(true);
			GameTalk.FinishMission(9080);
			GameTalk.FlagON(1902);
			GameTalk.PlayStory(17001,"ME32003");
			yield return StartCoroutine( GameTalk.IsPlayStoryEnd() );
			GameTalk.LockPlayer(true);
			GameTalk.HidePlayer(false);
			GameTalk.ChangeRoleMap(-1,18001,302f,128.5f,306f,180f);
			yield return StartCoroutine( GameTalk.WaitFadeTime(0f, 0.5f) );
			GameTalk.ShowMissionMsg(9081);
			
			GameTalk.StartTalk( false );
			yield return null;
	}
}
