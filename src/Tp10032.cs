/*
 * Fades and goes to the same point on map 1000 on both paths; the first time, with 1902 on and
 * 1903 off, it also sets 1903, finishes mission 9081 and plays a story before the change.
 */
using UnityEngine;
using System.Collections;

public class Tp10032 : MonoBehaviour {

	public Tp10032(){
	}

	public void OnTalk(){
		StartCoroutine (DoTalk());
	}

	public IEnumerator DoTalk(){

		GameTalk.StartTalk(true);
		yield return StartCoroutine (GameTalk.WaitFadeTime(1.0f, 0.5f));
		if (GameTalk.GetFlag (1902) && !GameTalk.GetFlag (1903)) {
			GameTalk.HidePlayer (true);
			GameTalk.FlagON (1903);
			GameTalk.FinishMission (9081);
			GameTalk.PlayStory (18001, "ME32006");
			yield return StartCoroutine ( GameTalk.IsPlayStoryEnd () );
			GameTalk.HidePlayer(false);
			GameTalk.ChangeMap (1000, 649.4f, 19.1f, 879.4f, 270.0f);
			yield return StartCoroutine ( GameTalk.WaitFadeTime(0.0f, 0.5f) );
			GameTalk.ShowMissionMsg(9082);
		} else {
			GameTalk.ChangeMap (1000, 649.4f, 19.1f, 879.4f, 270.0f);
		}
		GameTalk.StartTalk(false);
		yield return null;
	}
}
