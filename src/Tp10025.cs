/*
 * Entered while flag 1605 is on: the first pass (1651 off) sets 1651, moves role 109 to map 28001,
 * plays a story and places role -1 on map 14001, while later passes change to map 14001 directly.
 */
using UnityEngine;
using System.Collections;

public class Tp10025 : MonoBehaviour {

	public Tp10025(){
	}

	public void OnTalk(){
		if (GameTalk.GetFlag(1605)) {
			StartCoroutine (DoTalk());
		}else{
		}
	}

	public IEnumerator DoTalk(){
		
		GameTalk.StartTalk(true);
		yield return StartCoroutine (GameTalk.WaitFadeTime(1.0f, 0.5f));

		if (GameTalk.GetFlag(1605) && !GameTalk.GetFlag(1651)) {
			GameTalk.HidePlayer (true);
			GameTalk.FlagON (1651);
			GameTalk.FinishMission(9051);
			GameTalk.ChangeRoleMap (109, 28001, 0f, 0f, 0f, 0f);
			GameTalk.PlayStory (14001, "ME27001");
			yield return StartCoroutine ( GameTalk.IsPlayStoryEnd () );
			GameTalk.HidePlayer(false);
			GameTalk.ChangeRoleMap (-1, 14001, 124, 77.3f, 57.0f, 0.0f);
			yield return StartCoroutine ( GameTalk.WaitFadeTime(0.0f, 0.5f) );
			GameTalk.ShowMissionMsg(9052);

		} else {
			GameTalk.ChangeMap ( 14001, 125.2f, 77.4f, 57.7f, 59.0f );
		}

		GameTalk.StartTalk(false);
		yield return null;
	}
}
