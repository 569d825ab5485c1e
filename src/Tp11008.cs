/*
 * While flag 3025 is set and 1102 is not, the player is walked back and shown a line. Otherwise
 * talking waits for a fade and leaves: to map 27001 when 18113 is set, clearing that flag, or else
 * to map 3001.
 */
using UnityEngine;
using System.Collections;

public class Tp11008 : MonoBehaviour {
	public void OnTalk()
	{
		StartCoroutine (DoTalk ());	
	}

	public IEnumerator DoTalk(){
		GameTalk.StartTalk (true);
		if (GameTalk.GetFlag (3025) && !GameTalk.GetFlag (1102)) {	
			yield return StartCoroutine (StopWalk ());	
			yield return StartCoroutine (GameTalk.WaitTalkMsg(-1,"簫聲就在不遠處，還是先別離開了。"));	
		} else {
			yield return StartCoroutine (GameTalk.WaitFadeTime (1, 0.5f));
			if (GameTalk.GetFlag (18113)) {
				GameTalk.FlagOFF (18113);
				GameTalk.ChangeMap (27001, 43.7f,-22.919f,-36.9f,350); 
			} else {
				GameTalk.ChangeMap (3001, 158f, 34.1f, 103f, 100);
			}
		}
		GameTalk.StartTalk (false);
		yield return 0;
	}
	
	public IEnumerator StopWalk(){
		// The target equals the arrival point of Tp11007's change to map 3005, so the player is
		// returned to where they came in.
		GameTalk.SetMoveRole (-1, 37, 9, 67, 1);
		yield return StartCoroutine(GameTalk.WaitMoveRole(-1));
	}
}
