/*
 * Plays one story once. OnTalk starts DoTalk only while flag 1451 is on and 1452 is off, and
 * DoTalk sets 1452 before the story, so later talks do nothing.
 */
using UnityEngine;
using System.Collections;

public class Tp11021_1 : MonoBehaviour {
	
	public void OnTalk()
	{
		if(GameTalk.GetFlag(1451) == true && GameTalk.GetFlag(1452) == false)
		{
			StartCoroutine(DoTalk());	
		}
	}
	
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		yield return StartCoroutine(GameTalk.WaitFadeTime(1f, 0.5f)); 
		
		// The flags are checked again after the fade. If they no longer match, the talk ends after
		// just that fade.
		if(GameTalk.GetFlag(1451) == true && GameTalk.GetFlag(1452) == false)
		{
			GameTalk.HidePlayer(true);
			GameTalk.FlagON(1452);
			GameTalk.FinishMission(9038);
			GameTalk.PlayStory(1002, "ME23003");
			yield return StartCoroutine(GameTalk.IsPlayStoryEnd());

			GameTalk.HidePlayer(false);
			GameTalk.ChangeRoleMap(-1, 1002, 65f, 0f, -95f, 180f);
			yield return StartCoroutine(GameTalk.WaitFadeTime(0.0f, 0.5f)); 
			GameTalk.ShowMissionMsg(9039);	
		}
	
		GameTalk.StartTalk(false);
		yield return null;	
	}
}
