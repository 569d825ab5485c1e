/*
 * Runs a flag-driven transition when talked to. OnTalk starts DoTalk while flag 1551 is on; DoTalk
 * opens talk mode, updates flags and role placement through xxxx, waits on a fade, then takes one
 * of three branches. The first plays a story scene and ends on map 9001; the others run MoveNpc_1
 * and MoveNPC_bird, then change to map 9001 or 9004. The methods share state through GameTalk's
 * flags and quests, and many steps are guarded by a flag the same step turns on, so they do not
 * repeat while that flag stays on.
 */
using UnityEngine;
using System.Collections;

public class Tp10021 : MonoBehaviour {

	public Tp10021(){
	}

	public void OnTalk(){
		if (GameTalk.GetFlag(1551)) {
			StartCoroutine (DoTalk());
		}else{
		}
	}

	public IEnumerator DoTalk(){

		GameTalk.StartTalk(true);
		// xxxx runs before the fade wait and the branch checks; none of the flags it sets are
		// tested by those checks.
		xxxx();
		yield return StartCoroutine ( GameTalk.WaitFadeTime(1.0f, 0.5f) );

		// Branch order matters: with 1903 on and 1951 off the story branch wins even if 2051 is
		// on, and setting 1951 here sends later talks to the other branches. Example: 1903 on,
		// 1951 on, 2051 off takes the second branch to map 9001.
		if ( GameTalk.GetFlag(1903) && !GameTalk.GetFlag(1951) ) {

			GameTalk.HidePlayer(true);
			GameTalk.FlagON (1951);
			GameTalk.FinishMission(9082);
			GameTalk.PlayStory (9001, "ME33001");
			yield return StartCoroutine ( GameTalk.IsPlayStoryEnd () );
			GameTalk.HidePlayer(false);
			GameTalk.ChangeMap (9001, 0.0f, 0.2f, -160.0f, 0.0f);
			yield return StartCoroutine ( GameTalk.WaitFadeTime(0.0f, 0.5f) );
			GameTalk.RemovePartner(5, true);
			GameTalk.ShowMissionMsg(9106);

		} else if (GameTalk.GetFlag(1551) && !GameTalk.GetFlag(2051)) {
			// This branch is reached with 2051 off, so MoveNpc_1's first block, which needs 2051,
			// cannot fire here.
			MoveNpc_1 ();
			MoveNPC_bird();
			GameTalk.ChangeMap (9001, 0.0f, 0.2f, -160.0f, 0.0f);
		} else if (GameTalk.GetFlag(2051)) {
			MoveNpc_1();
			MoveNPC_bird();
			GameTalk.ChangeMap (9004, -1.0f, 0.2f, -138.0f, 0.0f);
		}
		GameTalk.StartTalk(false);
		yield return null;
	}

	public void xxxx(){
		// The two groups exclude each other per call: if any of 5302/5308/5314 is on and 4498 off,
		// only 4498 is set; otherwise, including when 4498 is already on, 4497 is set once any of
		// 5300/5306/5312 is on.
		if ((GameTalk.GetFlag(5302) || GameTalk.GetFlag(5308) || GameTalk.GetFlag(5314)) && !GameTalk.GetFlag(4498)) {
			GameTalk.FlagON (4498);
		} else {
			if (GameTalk.GetFlag(5300) || GameTalk.GetFlag(5306) || GameTalk.GetFlag(5312)) {
				if (!GameTalk.GetFlag (4497)) {
					GameTalk.FlagON (4497);
				}
			}
		}


		if (GameTalk.GetFlag (5320) && !GameTalk.GetFlag (4504)) {
			GameTalk.FlagON (4504);
		}

		if (GameTalk.GetFlag (5250) && !GameTalk.GetFlag (4505)) {
			GameTalk.FlagON (4505);
		}

		// First match wins among three 1808 cases: with 5330 on and 4522 off only 4522 is set;
		// else holding quest 2017 moves roles 1203, 1204 and 1196 to map 28001 and fails it; else,
		// with 4109 and 18502 off, the same moves run and 18502 is set.
		if (GameTalk.GetFlag(1808) && GameTalk.GetFlag(5330) && !GameTalk.GetFlag(4522)) {
			GameTalk.FlagON (4522);
		} else if ( GameTalk.GetFlag(1808) && GameTalk.HasQuest(2017) ){
			GameTalk.ChangeRoleMap (1203, 28001, 0.0f, 0.0f, 0.0f, 0.0f);
			GameTalk.ChangeRoleMap (1204, 28001, 0.0f, 0.0f, 0.0f, 0.0f);
			GameTalk.ChangeRoleMap (1196, 28001, 0.0f, 0.0f, 0.0f, 0.0f);
			GameTalk.FailQuest(2017);

		} else if ( GameTalk.GetFlag(1808) && !GameTalk.GetFlag(4109) && !GameTalk.GetFlag(18502) ){
			GameTalk.ChangeRoleMap (1203, 28001, 0.0f, 0.0f, 0.0f, 0.0f);
			GameTalk.ChangeRoleMap (1204, 28001, 0.0f, 0.0f, 0.0f, 0.0f);
			GameTalk.ChangeRoleMap (1196, 28001, 0.0f, 0.0f, 0.0f, 0.0f);
			GameTalk.FlagON (18502);
		}

		if( GameTalk.GetFlag(5354) && !GameTalk.GetFlag (4508) ){
			GameTalk.FlagON(4508);
		}
	}

	//中間村--movenpc
	public void MoveNpc_1(){
		// Each block below is independent with its own guard flag, so one call can perform several
		// role moves.
		if(GameTalk.GetFlag(2051) && !GameTalk.GetFlag(3154)){
			GameTalk.FlagON(3154);
			GameTalk.ChangeRoleMap( 1187, 9004, -5.5f, 0.0f, -141.2f, 89.4f );
			GameTalk.ChangeRoleMap( 1207, 9004, -3.072f, 0.006f, -85.046f, 41.158f );
		}
		


		if(GameTalk.GetFlag(1654) && !GameTalk.GetFlag(4569)) {
			GameTalk.FlagON(4569);
			GameTalk.ChangeRoleMap(1135, 28001, 0.0f, 1.0f, 0.0f, 0.0f);
		}

		if(GameTalk.GetFlag(1951) && GameTalk.GetFlag(5252) && !GameTalk.GetFlag(4581)) {
			GameTalk.FlagON(4581);
			GameTalk.ChangeRoleMap(1171, 9001, 1.6f, 0.2f, -69.3f, 309.1f);
		}else if(GameTalk.GetFlag(1758) && !GameTalk.GetFlag(1951) && GameTalk.GetFlag(5250)  && !GameTalk.GetFlag(4580)) {
			GameTalk.FlagON(4580);
			GameTalk.ChangeRoleMap(1171, 28001, 0.0f, 1.0f, 0.0f, 0.0f);
		}

		if(GameTalk.GetFlag(1654) && !GameTalk.GetFlag(1758) && !GameTalk.GetFlag(4571) ) {
			GameTalk.FlagON(4571);
			GameTalk.ChangeRoleMap(1136, 9001, 31.3f, 0.2f, -34.0f, 0.0f);
		} else if( GameTalk.GetFlag(1758) && GameTalk.GetFlag(4571) && !GameTalk.GetFlag(4572) ){
			GameTalk.FlagON(4572);
			GameTalk.ChangeRoleMap(1136, 28001, 0.0f, 1.0f, 0.0f, 0.0f);
		}

		if (GameTalk.GetFlag(1758) && !GameTalk.GetFlag (1951) && !GameTalk.GetFlag (4574)) {
			GameTalk.FlagON (4574);
			GameTalk.ChangeRoleMap (1137, 9001, 26.9f, 0.2f, -34.0f, 0.0f);
		} else if (GameTalk.GetFlag (1951) && GameTalk.GetFlag (4574) && !GameTalk.GetFlag (4575)) {
			GameTalk.FlagON (4575);
			GameTalk.ChangeRoleMap (1137, 28001, 0.0f, 1.0f, 0.0f, 0.0f);
		}

		if(GameTalk.GetFlag(1951) && !GameTalk.GetFlag(2051) && !GameTalk.GetFlag(4577) ) {
			GameTalk.FlagON(4577);
			GameTalk.ChangeRoleMap(1138, 9001, 24.6f, 0.2f, -32.9f, 0.0f);
		}

		if (GameTalk.GetFlag(5330) && !GameTalk.GetFlag (4583)) {
			GameTalk.FlagON (4583);
			GameTalk.ChangeRoleMap (1203, 28001, 0.0f, 1.0f, 0.0f, 0.0f);
			GameTalk.ChangeRoleMap (1204, 28001, 0.0f, 1.0f, 0.0f, 0.0f);
		}



		if( GameTalk.HasQuest(4023) && !GameTalk.GetFlag(4586) ) {
			GameTalk.FlagON(4586);
			GameTalk.ChangeRoleMap(1902, 9001, 152.8f, 0f, -63.9f, 87.4f);
			GameTalk.ChangeRoleMap(1904, 9001, 154.4f, 0f, -63.9f, 268.3f);
		} else if( GameTalk.GetFlag(4864) && !GameTalk.GetFlag(4587) ) {
			GameTalk.FlagON(4587);
			GameTalk.ChangeRoleMap(1902, 28001, 0f, 1f, 0f, 0f);
			GameTalk.ChangeRoleMap(1904, 28001, 0f, 1f, 0f, 0f);

		}
	}


	public void MoveNPC_bird(){
		// This is an else-if chain: one step runs per call, and a pending earlier step blocks
		// later ones until its guard is on. Example: 1601 on and 4989 off runs only the first
		// step.
		if(GameTalk.GetFlag(1601) && !GameTalk.GetFlag(4989) ){
			GameTalk.FlagON (4989);
			GameTalk.ChangeRoleMap (1912, 2001, 8.7f, -2.657f, 19.3f, 131.5f);

		} else if( GameTalk.GetFlag(4903) && !GameTalk.GetFlag(4904) ){
			GameTalk.FlagON (4904);
			// 已可能已經由中間村管理

		} else if( GameTalk.GetFlag(1802) && GameTalk.GetFlag(6360) && !GameTalk.GetFlag(4992) ){
			GameTalk.FlagON (4992);
			GameTalk.ChangeRoleMap (1912, 2001, 10.4f, -2.668f, 18.2f, 0f);
			GameTalk.ChangeRoleMap (1913, 2001, 9.8f, -2.623f, 20.2f, 175f);
			GameTalk.ChangeRoleMap (1914, 2001, 8.7f, -2.657f, 19.3f, 90f);

		} else if( GameTalk.GetFlag(6362) && !GameTalk.GetFlag(4996) ){
			GameTalk.FlagON (4996);
			GameTalk.ChangeRoleMap (1912, 28001, 0.0f, 0.0f, 0.0f, 0.0f);
			GameTalk.ChangeRoleMap (1913, 9001, -7.2f, 0.078f, -126.8f, 160f);
		} else if( GameTalk.GetFlag (4997) && !GameTalk.GetFlag(4998) ){
			GameTalk.FlagON (4998);
			GameTalk.ChangeRoleMap (1914, 2001, 8.7f, -2.657f, 19.3f, 90f);

		} else if ( GameTalk.HasQuest(4022) && !GameTalk.GetFlag(4932) ){
			GameTalk.FlagON (4932);
			GameTalk.ChangeRoleMap( 1912, 10001, 1.9f, -48.243f, -35.4f, 0.0f);
			// Role 1914 is unhidden and its collider re-enabled before it is moved.
			GameTalk.HideRole (1914, false);
			GameTalk.SetNoCollider (1914, false);
			GameTalk.ChangeRoleMap( 1914, 10001, 3.1f, -48.466f, -33.8f, -77.4f);

		}
	}

}
