/*
 * Entered while flag 1852 is on. The first pass (1853 off) sets 1853, plays a story and places
 * role -1 on map 16001; later passes run MoveNPC_1 and MoveNPC_wood, then change to the same
 * point. Both helpers are else-if chains, so each does at most one step per call, guarded by a
 * flag it sets.
 */
using UnityEngine;
using System.Collections;

public class Tp10033 : MonoBehaviour {

	public Tp10033(){
	}

	public void OnTalk(){
		if (GameTalk.GetFlag(1852)) {
			StartCoroutine (DoTalk());
		}else{
		}
	}

	public IEnumerator DoTalk(){
		
		GameTalk.StartTalk(true);
		yield return StartCoroutine (GameTalk.WaitFadeTime(1.0f, 0.5f));

		if (GameTalk.GetFlag (1852) && !GameTalk.GetFlag (1853)) {
			GameTalk.HidePlayer (true);
			GameTalk.FlagON (1853);
			GameTalk.FinishMission (9075);
			GameTalk.PlayStory (16001, "ME31004");
			yield return StartCoroutine ( GameTalk.IsPlayStoryEnd () );
			GameTalk.HidePlayer(false);
			GameTalk.ChangeRoleMap (-1, 16001, -374.0f, 7.7f, -785.0f, 20.0f);
			yield return StartCoroutine ( GameTalk.WaitFadeTime(0.0f, 0.5f) );
			GameTalk.ShowMissionMsg(9076);

		} else {
			MoveNPC_1 ();
			MoveNPC_wood ();
			GameTalk.ChangeMap (16001, -374.0f, 7.7f, -785f, 20.0f );
		}
		GameTalk.StartTalk(false);
		yield return null;
	}

	//海岸
	public void MoveNPC_1(){
		
		// With 6350 on and 4923 off, only 4923 is set; the item check below waits for a later
		// call.
		if (GameTalk.GetFlag (6350) && !GameTalk.GetFlag (4923) ) {
			GameTalk.FlagON (4923);

		} else if (GameTalk.GetFlag (1854) && GameTalk.CheckItem (1593, 1) && !GameTalk.GetFlag(4983) ){
			GameTalk.FlagON (4983);
			GameTalk.ChangeRoleMap (1911, 16001, -388.8f, 8.7f, -628.9f, 84.3f);

		}
	}

	//1905木頭人
	public void MoveNPC_wood(){
		// Each stage branch unhides role 1905, re-enables its collider, fails the stage quest
		// unless its paired flag is on, then moves it. Example: 1854 on, 1951 off, 4696 off sets
		// 4696, fails 4006 unless 6316 is on, and places 1905 on map 16001.
		if (GameTalk.GetFlag (1358) && !GameTalk.GetFlag (1455) && !GameTalk.GetFlag (4112)) {
			GameTalk.FlagON (4112);
			GameTalk.HideRole (1905, false);
			GameTalk.SetNoCollider (1905, false);
			if(!GameTalk.GetFlag(6310)){
				GameTalk.FailQuest (4003);
			}
			GameTalk.ChangeRoleMap (1905, 6001, 43.8f, 51.4f, -153.6f, 0.0f);
		} else if (GameTalk.GetFlag (1455) && !GameTalk.GetFlag (1656) && !GameTalk.GetFlag (4959)) {
			GameTalk.FlagON (4959);
			GameTalk.HideRole (1905, false);
			GameTalk.SetNoCollider (1905, false);
			if(!GameTalk.GetFlag(6312)){
				GameTalk.FailQuest (4004);
			}
			GameTalk.ChangeRoleMap (1905, 8001, 283.5f, 28.9f, 189.9f, 0.0f);

		} else if (GameTalk.GetFlag (1656) && !GameTalk.GetFlag (1852) && !GameTalk.GetFlag (18501)) {
			GameTalk.FlagON (18501);
			GameTalk.HideRole (1905, false);
			GameTalk.SetNoCollider (1905, false);
			if(!GameTalk.GetFlag(6314)){
				GameTalk.FailQuest (4005);
			}
			GameTalk.ChangeRoleMap (1905, 11001, 32.3f, 1.7f, 78.0f, 0.0f);
		} else if (GameTalk.GetFlag (1854) && !GameTalk.GetFlag (1951) && !GameTalk.GetFlag (4696)) {
			GameTalk.FlagON (4696);
			GameTalk.HideRole (1905, false);
			GameTalk.SetNoCollider (1905, false);
			if(!GameTalk.GetFlag(6316)){
				GameTalk.FailQuest (4006);
			}
			GameTalk.ChangeRoleMap (1905, 16001, -370.8f, 7.7f, -784.8f, 0.0f);
		}else if (GameTalk.GetFlag (1951) && !GameTalk.GetFlag (4697)) {
			GameTalk.FlagON (4697);
			GameTalk.HideRole (1905, false);
			GameTalk.SetNoCollider (1905, false);
			GameTalk.ChangeRoleMap (1905, 28001, 0f, 1f, 0f, 0f);
		}

	}

}
