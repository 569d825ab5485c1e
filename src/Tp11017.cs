/*
 * Runs story steps that are each gated by a pair of flags: a step runs while its start flag is on
 * and its done flag is off. OnTalk starts DoTalk only when one of six pairs matches, and DoTalk
 * checks the same pairs in the same order to pick its branch. Story branches call StoryTalk, set
 * the done flag, finish a mission, play a story and put the player back on a map. Two branches
 * only walk the player back and show a line.
 */
using UnityEngine;
using System.Collections;

//傳送1
public class Tp11017 : MonoBehaviour {

	public void OnTalk()
	{
		// The first matching pair wins. For example, with 1551 on and 1553 off, the first branch
		// runs even if later pairs also match.
		if(GameTalk.GetFlag(1551) == true && GameTalk.GetFlag(1553) == false)
		{
			StartCoroutine(DoTalk());
		}
		else if(GameTalk.GetFlag(1654) == true && GameTalk.GetFlag(1655) == false)
		{
			StartCoroutine(DoTalk());	
		}
		else if(GameTalk.GetFlag(1758) == true && GameTalk.GetFlag(1801) == false)
		{
			StartCoroutine(DoTalk());	
		}
		else if(GameTalk.GetFlag(1804) == true && GameTalk.GetFlag(1808) == false)
		{
			StartCoroutine(DoTalk());	
		}
		else if(GameTalk.GetFlag(1808) == true && GameTalk.GetFlag(1951) == false)
		{
			StartCoroutine(DoTalk());	
		}
		else if(GameTalk.GetFlag(1952) == true && GameTalk.GetFlag(1953) == false)
		{
			StartCoroutine(DoTalk());	
		}
	}
	
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		
		if(GameTalk.GetFlag(1551) == true && GameTalk.GetFlag(1553) == false)
		{
			yield return StartCoroutine(StoryTalk());
			// Setting 1553 before the story plays means this pair no longer matches, so talking
			// again skips this branch.
			GameTalk.FlagON(1553);
			GameTalk.FinishMission(9044);
			GameTalk.PlayStory(9001, "ME25003");
			yield return StartCoroutine(GameTalk.IsPlayStoryEnd());

			GameTalk.LockPlayer(true);
			GameTalk.HidePlayer(false);
			// Only this branch moves role 238 through MoveNpc before the player is placed.
			MoveNpc();
			GameTalk.ChangeRoleMap(-1, 9001, -0.5f, 0.2f, 15f, 180f);
			yield return StartCoroutine(GameTalk.WaitFadeTime(0.0f, 0.5f)); 
			GameTalk.ShowMissionMsg(9045);
			GameTalk.AddAchievement(6);
		}
		else if(GameTalk.GetFlag(1654) == true && GameTalk.GetFlag(1655) == false)
		{
			yield return StartCoroutine(StoryTalk());
			GameTalk.FlagON(1655);
			GameTalk.FinishMission(9055);
			GameTalk.PlayStory(9001, "ME27011");
			yield return StartCoroutine(GameTalk.IsPlayStoryEnd());
			
			GameTalk.LockPlayer(true);
			GameTalk.HidePlayer(false);
			GameTalk.ChangeRoleMap(-1, 9001, -0.5f, 0.2f, 15f, 180f);
			yield return StartCoroutine(GameTalk.WaitFadeTime(0.0f, 0.5f)); 
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "先返回行館休息吧。"));
			GameTalk.ShowMissionMsg(9056);
		}
		else if(GameTalk.GetFlag(1758) == true && GameTalk.GetFlag(1801) == false)
		{
			yield return StartCoroutine(StoryTalk());
			GameTalk.FlagON(1801);
			GameTalk.FinishMission(9067);
			GameTalk.PlayStory(9001, "ME210001");
			yield return StartCoroutine(GameTalk.IsPlayStoryEnd());
			
			GameTalk.HideRole(107, false);	
			GameTalk.SetNoCollider(107, false);
			// Roles 107 and 105 are repositioned while the player is still hidden, before the fade
			// back in.
			GameTalk.ChangeRoleMap(107, 9001, 55.824f, 1.294f, -41.087f, 90.854f);
			GameTalk.SetRoleMotion(107, 479);
			GameTalk.FlagON(3040);
			GameTalk.ChangeRoleMap(105, 28001, 0f, 0f, 0f, 0f);

			GameTalk.LockPlayer(true);
			GameTalk.HidePlayer(false);
			GameTalk.ChangeRoleMap(-1, 9001, -0.5f, 0.2f, 15f, 180f);
			yield return StartCoroutine(GameTalk.WaitFadeTime(0.0f, 0.5f)); 
			GameTalk.ShowMissionMsg(9068);	
			GameTalk.AddAchievement(8);
			GameTalk.PartnerTalkMsg(11802, 1f);
		}
		else if(GameTalk.GetFlag(1804) == true && GameTalk.GetFlag(1808) == false)
		{
			// These two branches set no flag, so the same line repeats on every talk until flag
			// 1808 or 1951 changes.
			yield return StartCoroutine(StopWalk());
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "等#瑚#月和#蓉#霜準備好再一同出發吧。"));
		}
		else if(GameTalk.GetFlag(1808) == true && GameTalk.GetFlag(1951) == false)
		{
			yield return StartCoroutine(StopWalk());
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "等「噬」的問題處理完，再和殷侯匯報情況吧。"));
		}
		else if(GameTalk.GetFlag(1952) == true && GameTalk.GetFlag(1953) == false)
		{
			yield return StartCoroutine(StoryTalk());
			GameTalk.ChangeRoleMap(459, 1000, 551.82f, 18.93f, 604.35f, 0f);
			GameTalk.FlagON(1953);
			GameTalk.FinishMission(9083);
			GameTalk.PlayStory(9001, "ME33004");
			yield return StartCoroutine(GameTalk.IsPlayStoryEnd());
			GameTalk.LockPlayer(true);
			GameTalk.HidePlayer(false);
			// Unlike the other story branches, this one returns the player to map 19001 rather
			// than 9001.
			GameTalk.ChangeRoleMap(-1, 19001, 42f, 44.3f, 10.5f, 270f);
			yield return StartCoroutine(GameTalk.WaitFadeTime(0.0f, 0.5f)); 
			GameTalk.ShowMissionMsg(9084);	

		}
		
		GameTalk.StartTalk(false);
		yield return null;	
	}
	
	public IEnumerator StopWalk()
	{
		GameTalk.SetMoveRole(-1, -0.5f, 0.2f, 19.5f, 1f);
		yield return StartCoroutine(GameTalk.WaitMoveRole(-1));		
	}
	
	public void MoveNpc()
	{
		GameTalk.ChangeRoleMap(238, 9001, 82.5f, 0.1f, -65f, 180f);
		GameTalk.SetRoleMotion(238, 1);
	}

	/// <summary>
	/// Shared opening for the story branches. Roles 1119 and 1120 turn toward the player, the
	/// player speaks, and WaitFadeTime(1f, 0.5f) runs. Both roles then turn to 180 degrees and the
	/// player is hidden. Each caller later calls HidePlayer(false) and WaitFadeTime(0f, 0.5f).
	/// </summary>
	public IEnumerator StoryTalk()
	{
		GameTalk.FaceRoleDir(1119, -1, 300f, 0, 0);
		GameTalk.FaceRoleDir(1120, -1, 300f, 0, 0);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "奄國#鳳#天凌，求見殷候大人。煩請代為通報。"));
		GameTalk.CloseTalkMsg();
		yield return StartCoroutine(GameTalk.WaitFadeTime(1f, 0.5f));
		GameTalk.SetRoleDirSpeed(300f);
		GameTalk.SetRoleDir(1119, 180f, 0, 0);
		GameTalk.SetRoleDirSpeed(300f);
		GameTalk.SetRoleDir(1120, 180f, 0, 0);	
		GameTalk.HidePlayer(true);		
	}
}
