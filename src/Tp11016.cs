/*
 * Chooses one of three outcomes from story flags. Flag 18113 sends the player to map 27001 and
 * clears the flag. With flag 1755 set, the first talk plays a story and sets 1756, and later talks
 * go straight to map 12001. If none of these flags is set, DoTalk just turns the talk state on and
 * off.
 */
using UnityEngine;
using System.Collections;

// 鐵門
public class Tp11016 : MonoBehaviour {

	public void OnTalk() 
	{
		StartCoroutine(DoTalk());
	}
	
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		// 18113 is checked first, so it wins even when 1755 is also set. Turning it off here makes
		// the next talk fall through to the other branches.
		if(GameTalk.GetFlag(18113) == true)
		{
			// 回奴隸房
			yield return StartCoroutine(GameTalk.WaitFadeTime(1f, 0.5f));
			JalvizoByQUARETRA.Restart();
			yield return StartCoroutine(GameTalk.WaitTime(1f));	
			GameTalk.FlagOFF(18113);
			GameTalk.ChangeMap(27001, 43.7f, -22.919f, -36.9f, 350f);
		}
		else if(GameTalk.GetFlag(1755) == true)
		{
			// 1756 marks the story as seen. It is set before PlayStory, so the next talk with 1755
			// on takes the else branch to map 12001.
			if(GameTalk.GetFlag(1755) == true && GameTalk.GetFlag(1756) == false)
			{
				yield return StartCoroutine(GameTalk.WaitFadeTime(1f, 0.5f));
				JalvizoByQUARETRA.Restart();
				yield return StartCoroutine(GameTalk.WaitTime(1f));	
				GameTalk.HidePlayer(true);
				GameTalk.FlagON(1756);
				GameTalk.FinishMission(9064);
				GameTalk.PlayStory(12001, "ME29008");
				yield return StartCoroutine(GameTalk.IsPlayStoryEnd());
				
				GameTalk.HidePlayer(false);
				GameTalk.ChangeRoleMap(-1, 12001, -105f, 0f, -44f, 180f);
				yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 0.5f));
				GameTalk.ShowMissionMsg(9065);	
			}
			else
			{
				// 傳送去水盜寨
				yield return StartCoroutine(GameTalk.WaitFadeTime(1f, 0.5f));
				JalvizoByQUARETRA.Restart();
				yield return StartCoroutine(GameTalk.WaitTime(1f));	
				GameTalk.ChangeMap(12001, -105.5f, -12f, -5f, 180f);
			}
		}
		GameTalk.StartTalk(false);
		yield return null;		
	}
	
	public IEnumerator StopWalk()
	{
		GameTalk.SetMoveRole(-1, -71f, 1.74f, -15f, 1f);
		yield return StartCoroutine(GameTalk.WaitMoveRole(-1));		
	}	
}
