/*
 * Offers a two-choice prompt while flag 1854 is on and 1902 off, a condition checked in both
 * OnTalk and DoTalk.
 */
using UnityEngine;
using System.Collections;

public class Tp10029 : MonoBehaviour {

	public Tp10029(){
	}

	public void OnTalk(){
		if (GameTalk.GetFlag(1854) && !GameTalk.GetFlag(1902)) {
			StartCoroutine (DoTalk());
		}else{
		}
	}

	public IEnumerator DoTalk(){

		GameTalk.StartTalk(true);

		if (GameTalk.GetFlag (1854) && !GameTalk.GetFlag(1902)) {
			yield return StartCoroutine(StoryAnswer ());
		}

		GameTalk.StartTalk(false);
		yield return null;
	}

	public IEnumerator StoryAnswer(){
		GameTalk.SetTalkSelectText (1, "我要進入噬結界！");
		GameTalk.SetTalkSelectText (2, "還是多準備一點再回來吧");
		yield return StartCoroutine ( GameTalk.ShowTalkSelectMenu ("封印噬一事危機異常，是否要現在進入？") );

		// Choice 1 sets 3013 and 1901, finishes missions 9077 and 9079 and plays a story before
		// placing role -1 on map 17001; choice 2 sets 3012, finishes 9077 and shows mission 9079.
		// Any other ID does nothing.
		int select = GameTalk.GetTalkSelectID ();
		if (select == 1) {
			yield return StartCoroutine ( GameTalk.WaitFadeTime(1.0f, 0.5f) );
			GameTalk.FlagON (3013);
			GameTalk.CloseTalkMsg ();
			GameTalk.FlagON(1901);
			GameTalk.FinishMission (9077);
			GameTalk.FinishMission (9079);

			GameTalk.HidePlayer(true);
			GameTalk.PlayStory (17001, "ME32001");
			yield return StartCoroutine ( GameTalk.IsPlayStoryEnd () );
			GameTalk.HidePlayer(false);
			GameTalk.ChangeRoleMap (-1, 17001, -274.0f, -437.2f, -491.0f, 95.0f);
			yield return StartCoroutine ( GameTalk.WaitFadeTime(0.0f, 0.5f) );
			GameTalk.ShowMissionMsg(9080);

		} else if(select == 2) {
			GameTalk.FlagON (3012);
			GameTalk.FinishMission (9077);
			GameTalk.ShowMissionMsg(9079);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "還是多整備一下，再前往封印噬吧。"));

		}
	}
}
