/*
 * Flags 2053 and 2054, checked inside the coroutine, choose between a one-time story event and a
 * plain change to map 1000. The event branch sets 2054 itself, so on later talks both branches are
 * skipped and talk mode just opens and closes.
 */
using UnityEngine;
using System.Collections;

public class Tp10048 : MonoBehaviour {
	public void OnTalk()
	{
		StartCoroutine (DoTalk ());	
	}

	public IEnumerator DoTalk(){
		GameTalk.StartTalk (true);
		// Flag 2054 is set inside this branch, so the event runs at most once while 2053 stays
		// set.
		if (GameTalk.GetFlag (2053) && !GameTalk.GetFlag (2054)) {
			yield return StartCoroutine (GameTalk.WaitFadeTime (1, 0.5f));							
			GameTalk.FinishMission (9104);
			GameTalk.FlagON (2054);
			GameTalk.HidePlayer(true);
			GameTalk.PlayStory (22001,"ME41006");
			// The coroutine waits for the story to end before it shows the player again and moves
			// role -1 to map 22001.
			yield return StartCoroutine (GameTalk.IsPlayStoryEnd ());	
			GameTalk.HidePlayer(false);
			GameTalk.HideRole (473,false);
			GameTalk.ChangeRoleMap (-1, 22001, 293, 21.5f, 21, 0); 
			yield return StartCoroutine (GameTalk.WaitFadeTime (0, 0.5f));	
			GameTalk.ShowMissionMsg (9105);				
		}
		else if(!GameTalk.GetFlag(2054)){
			yield return StartCoroutine (GameTalk.WaitFadeTime (1, 0.5f));
			GameTalk.ChangeMap (1000, 424, 19.2f, 559.3f, 43.7f); 
		}
		GameTalk.StartTalk (false);
		yield return 0;
	}                  
}
