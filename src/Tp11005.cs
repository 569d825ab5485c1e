/*
 * When 1007 is set and 1008 is not, talking runs a one-time story event. It waits for a fade,
 * finishes mission 9007, sets 1008, plays ME11010 with the player hidden, places role -1 on map
 * 3003 and shows mission 9008. Otherwise it waits for a fade and changes to map 3003.
 */
using UnityEngine;
using System.Collections;

public class Tp11005 : MonoBehaviour {
	public void OnTalk()
	{
		StartCoroutine (DoTalk ());	
	}

	public IEnumerator DoTalk(){
		GameTalk.StartTalk (true);
		if(GameTalk.GetFlag(1007) && !GameTalk.GetFlag(1008)){
			yield return StartCoroutine (GameTalk.WaitFadeTime (1, 0.5f));
			GameTalk.FinishMission (9007);
			GameTalk.HidePlayer(true);
			GameTalk.FlagON (1008);
			GameTalk.PlayStory(3003,"ME11010");
			yield return StartCoroutine (GameTalk.IsPlayStoryEnd());	
			GameTalk.HidePlayer(false);
			GameTalk.ChangeRoleMap(-1,3003,-30f,76.05f,200,110);
			yield return StartCoroutine (GameTalk.WaitFadeTime (0, 0.5f));	
			GameTalk.ShowMissionMsg (9008);
		}
		else{
			yield return StartCoroutine (GameTalk.WaitFadeTime (1, 0.5f));
			GameTalk.ChangeMap (3003, -55f, 73.3f, 235f, -270f); 
		}
		GameTalk.StartTalk (false);
		yield return 0;
	}
}
