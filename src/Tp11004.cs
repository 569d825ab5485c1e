/*
 * Three flag-driven outcomes are tested in order. A one-time story event runs when 1009 is set and
 * 1010 is not. A refusal walks the player back when 1007 is set and 1010 is not. A jump to map
 * 27001 happens when 18113 is set. The story branch sets 1010, which shuts both of the first two
 * branches on later talks. MovieNPC relocates a fixed list of roles during that event, and
 * StopWalk moves role -1 and waits for the move to finish.
 */
using UnityEngine;
using System.Collections;

public class Tp11004 : MonoBehaviour {
	public void OnTalk()
	{
		StartCoroutine (DoTalk ());	
	}

	public IEnumerator DoTalk(){
		GameTalk.StartTalk (true);
		if (GameTalk.GetFlag (1009) && !GameTalk.GetFlag (1010)) {
			yield return StartCoroutine (GameTalk.WaitFadeTime (1, 0.5f));
			GameTalk.HidePlayer(true);
			// Setting 1010 here blocks this branch and the 1007 branch on every later talk.
			GameTalk.FlagON (1010);
			MovieNPC();
			GameTalk.FinishMission (9009);
			GameTalk.FlagON (1051);
			GameTalk.PlayStory(3002,"ME11013");	
			yield return StartCoroutine (GameTalk.IsPlayStoryEnd());	
			GameTalk.HidePlayer(false);
			GameTalk.ChangeRoleMap(-1,1001,65,0,-95,180);
			yield return StartCoroutine (GameTalk.WaitFadeTime (0, 0.5f));	
			GameTalk.ShowMissionMsg (9010);
		}else if (GameTalk.GetFlag (1007) && !GameTalk.GetFlag (1010)) {	
			yield return StartCoroutine (StopWalk ());	
			yield return StartCoroutine (GameTalk.WaitTalkMsg(-1,"哼，沒把那妖物揪出來，本公子才不回去呢。"));	
		}
		else if (GameTalk.GetFlag (18113)) {
			// The flag is cleared before the jump, so this route is taken once each time 18113 is
			// set.
			GameTalk.FlagOFF (18113);
			GameTalk.ChangeMap (27001, 43.7f,-22.919f,-36.9f,350); 
		}
		GameTalk.StartTalk (false);
		yield return 0;
	}
	public void MovieNPC(){
		// Roles 224 to 237, 444 and 445 all go to map 28001 at the same point. Roles 420 to 424 go
		// to map 3001, each at its own position.
		GameTalk.ChangeRoleMap(224, 28001, 0f, 1f, 0f, 0f); 
		GameTalk.ChangeRoleMap(226, 28001, 0f, 1f, 0f, 0f); 
		GameTalk.ChangeRoleMap(227, 28001, 0f, 1f, 0f, 0f); 
		GameTalk.ChangeRoleMap(228, 28001, 0f, 1f, 0f, 0f); 
		GameTalk.ChangeRoleMap(229, 28001, 0f, 1f, 0f, 0f); 
		GameTalk.ChangeRoleMap(230, 28001, 0f, 1f, 0f, 0f); 
		GameTalk.ChangeRoleMap(231, 28001, 0f, 1f, 0f, 0f); 
		GameTalk.ChangeRoleMap(232, 28001, 0f, 1f, 0f, 0f); 
		GameTalk.ChangeRoleMap(233, 28001, 0f, 1f, 0f, 0f); 
		GameTalk.ChangeRoleMap(234, 28001, 0f, 1f, 0f, 0f); 
		GameTalk.ChangeRoleMap(235, 28001, 0f, 1f, 0f, 0f); 
		GameTalk.ChangeRoleMap(236, 28001, 0f, 1f, 0f, 0f); 
		GameTalk.ChangeRoleMap(237, 28001, 0f, 1f, 0f, 0f); 
		GameTalk.ChangeRoleMap(420, 3001, 228f, 36.3f, 163.5f, 0f); 
		GameTalk.ChangeRoleMap(421, 3001, 216.2f, 29.9f, 70.5f, 0f); 
		GameTalk.ChangeRoleMap(422, 3001, 161.9f, 34.1f, 103.8f, 0f); 
		GameTalk.ChangeRoleMap(423, 3001, 209.4f, 34.4f, 111.5f, 0f); 
		GameTalk.ChangeRoleMap(424, 3001, 127.5f, 37.6f, 98.1f, 0f); 
		GameTalk.ChangeRoleMap(444, 28001, 0f, 1f, 0f, 0f); 
		GameTalk.ChangeRoleMap(445, 28001, 0f, 1f, 0f, 0f); 
	}
	public IEnumerator StopWalk(){
		// The coroutine waits for this move of role -1 to finish before DoTalk shows the refusal
		// line.
		GameTalk.SetMoveRole (-1, 51.5f, -83.1f, -170f, 1);
		yield return StartCoroutine(GameTalk.WaitMoveRole(-1));
	}
}
