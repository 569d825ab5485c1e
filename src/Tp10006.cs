/*
 * Runs a talk sequence that starts only when flag 1052 is on. It first updates flags and moves
 * several roles, and then picks one of three outcomes. DoTalk calls ChangeNPC_Flag, MoveNPC_1 and
 * MoveNPC_bird before it branches, so their moves happen whatever outcome follows. Most helper
 * branches open on a window of story flags and also require a guard flag to be off, which they
 * then switch on, so each move fires once per guard flag. The outcomes are a message after
 * StopWalk, a story scene ending in a mission message, or a fade into map 2001.
 */
using UnityEngine;
using System.Collections;

public class Tp10006 : MonoBehaviour
{
	/// <summary>
	/// Does nothing unless flag 1052 is on; otherwise starts DoTalk as a coroutine on this
	/// component.
	/// </summary>
	public void OnTalk()
	{
		if (GameTalk.GetFlag(1052))
		{
			StartCoroutine(DoTalk());
		}
	}
	
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		
		ChangeNPC_Flag();
		
		MoveNPC_1();
		
		MoveNPC_bird();
		
		
		// Only the first matching branch runs. With 1301 on and 1302 off, role -1 is walked back
		// and a message shows, with no fade or map change. With 1301 off, 1402 on and 1451 off,
		// the story branch runs. Any other flag mix falls through to the fade and map 2001.
		if (GameTalk.GetFlag(1301) && !GameTalk.GetFlag(1302))
		{
			yield return StartCoroutine(StopWalk());
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "現在應該以找#姬#亭的草藥為優先。"));
		}
		else if (GameTalk.GetFlag(1402) && !GameTalk.GetFlag(1451))
		{
			yield return StartCoroutine(GameTalk.WaitFadeTime(1f, 0.5f));
			
			GameTalk.HidePlayer(true);
			
			// 1451 is set before the story plays, which closes this branch for later talks and
			// lets the 1451 conditions in MoveNPC_1 match on the next call.
			GameTalk.FlagON(1451);
			
			GameTalk.FinishMission(9037);
			
			GameTalk.PlayStory(2002, "ME23001");
			
			// Role -1 is only unhidden and moved after the story has finished, and the fade back
			// to 0 runs after that move.
			yield return StartCoroutine(GameTalk.IsPlayStoryEnd());
			
			GameTalk.HidePlayer(false);
			
			GameTalk.ChangeRoleMap(-1, 1000, 874f, 19.1f, 710f, 200f);
			
			yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 0.5f));
			
			GameTalk.ShowMissionMsg(9038);
		}
		else
		{
			yield return StartCoroutine(GameTalk.WaitFadeTime(1f, 0.5f));
			
			GameTalk.ChangeMap(2001, 16f, -2.1f, 23f, 225f);
		}
		

		GameTalk.StartTalk(false);

		yield return null;
	}
	
	/// <summary>
	/// Waits on WaitMoveRole for the same role -1, so the caller's message starts only after this
	/// move completes.
	/// </summary>
	public IEnumerator StopWalk()
	{
		GameTalk.SetMoveRole(-1, 877, 19.1f, 720.5f, 1);
		
		yield return StartCoroutine(GameTalk.WaitMoveRole(-1));
	}
	
	public void ChangeNPC_Flag()
	{
		if (GameTalk.GetFlag(5053) && !GameTalk.GetFlag(4159))
		{
			//資料被刪除時，NPC會重新出現
			GameTalk.FlagON(4159);
		}		
	}
	
	
	/// <summary>
	/// Has chains for roles 701, 702 and 705, then single checks for 707, 708 and 709. Each chain
	/// runs at most one branch per call, but every group can act in the same call. For 702, as
	/// flags 1452, 1554, 1651 and 1751 come on in turn, the role alternates between map 28001 and
	/// map 2001, and each step has its own guard flag: 4181, 4182, 4196 and 4197.
	/// </summary>
	public void MoveNPC_1()
	{
		if (GameTalk.GetFlag(1451) && !GameTalk.GetFlag(1801) && !GameTalk.GetFlag(4178))
		{	
			GameTalk.FlagON(4178);
					
			GameTalk.ChangeRoleMap(701, 28001, 0, 1, 0, 0);
		}
		else if (GameTalk.GetFlag(1801) && !GameTalk.GetFlag(4179))
		{
			GameTalk.FlagON(4179);
					
			GameTalk.ChangeRoleMap(701, 2001, -18.5f, -1.5f, -4.3f, 0);
		}
		
		//702-毛驢
		if (GameTalk.GetFlag(1452) && !GameTalk.GetFlag(1554) && !GameTalk.GetFlag(4181))
		{	
			GameTalk.FlagON(4181);
					
			GameTalk.ChangeRoleMap(702, 28001, 0, 1, 0, 0);
		}
		else if (GameTalk.GetFlag(1554) && !GameTalk.GetFlag(1651) && !GameTalk.GetFlag(4182))
		{
			GameTalk.FlagON(4182);

			GameTalk.ChangeRoleMap(702, 2001, -9.7f, -3.6f, 20f, 0);

		}
		
		else if (GameTalk.GetFlag(1651) && !GameTalk.GetFlag(1751) && !GameTalk.GetFlag(4196))
		{	
			GameTalk.FlagON(4196);
			
			GameTalk.ChangeRoleMap(702, 28001, 0, 1, 0, 0);
		}
		else if (GameTalk.GetFlag(1751) && !GameTalk.GetFlag(1808) && !GameTalk.GetFlag(4197))
		{
			GameTalk.FlagON(4197);

			GameTalk.ChangeRoleMap(702, 2001, -9.7f, -3.6f, 20f, 0);

		}
		
		//705-馬
		if (GameTalk.GetFlag(1451) && !GameTalk.GetFlag(1551) && !GameTalk.GetFlag(4201))
		{	
			GameTalk.FlagON(4201);
			
			GameTalk.ChangeRoleMap(705, 28001, 0, 1, 0, 0);
		}
		else if (GameTalk.GetFlag(1551) && !GameTalk.GetFlag(4202))
		{
			GameTalk.FlagON(4202);
			
			GameTalk.ChangeRoleMap(705, 2001, 56.21f, -3.66f, -46.3f, 0);

		}
		
		if (GameTalk.GetFlag(1302) && !GameTalk.GetFlag(4204))
		{
			GameTalk.FlagON(4204);
			
			GameTalk.ChangeRoleMap(707, 2001, 12.33f, -3.08f, -27.98f, 0);
		}
		
		if (GameTalk.GetFlag(1651) && !GameTalk.GetFlag(4184))
		{
			GameTalk.FlagON(4184);
			
			GameTalk.ChangeRoleMap(708, 2001, 11.9f, -3.1f, 12.3f, 0);
		}
		
		if (GameTalk.GetFlag(1901) && GameTalk.GetFlag(5053) && !GameTalk.GetFlag(4186))
		{
			GameTalk.FlagON(4186);
			
			GameTalk.ChangeRoleMap(709, 2001, 10.5f, -1.5f, -9.5f, 0);
		}
	}
	
	/// <summary>
	/// This is one else-if chain, so at most one branch acts per call. The 4903 branch only sets
	/// 4904 and moves no one, yet in that call it still keeps every branch below it from running.
	/// </summary>
	public void MoveNPC_bird()
	{	
		//迷霧; 詢問村長
		if (GameTalk.GetFlag(1601) && !GameTalk.GetFlag(4989))
		{	
			GameTalk.FlagON(4989);
					
			GameTalk.ChangeRoleMap(1912, 2001, 8.7f, -2.657f, 19.3f, 131.5f);
		}
		//看布告欄查訊息
		else if (GameTalk.GetFlag(4903) && !GameTalk.GetFlag(4904))
		{
			GameTalk.FlagON(4904);
		}
		
		else if (GameTalk.GetFlag(1802) && GameTalk.GetFlag(6360) && !GameTalk.GetFlag(4992))
		{
			GameTalk.FlagON(4992);
			
			GameTalk.ChangeRoleMap(1912, 2001, 10.4f, -2.668f, 18.2f, 0);
			GameTalk.ChangeRoleMap(1913, 2001, 9.8f, -2.623f, 20.2f, 175);
			GameTalk.ChangeRoleMap(1914, 2001, 8.7f, -2.657f, 19.3f, 90);
		}
		
		//回到村莊
		else if (GameTalk.GetFlag(6362) && !GameTalk.GetFlag(4996))
		{
			GameTalk.FlagON(4996);
			
			GameTalk.ChangeRoleMap(1912, 28001, 0, 0, 0, 0);
			GameTalk.ChangeRoleMap(1913, 9001, -7.2f, 0.078f, -126.8f, 160);
		}
		//回到村莊
		else if (GameTalk.GetFlag(4997) && !GameTalk.GetFlag(4998))
		{
			GameTalk.FlagON(4998);
			
			GameTalk.ChangeRoleMap(1914, 2001, 8.7f, -2.657f, 19.3f, 90);
		}
		
		else if (GameTalk.HasQuest(4022) && !GameTalk.GetFlag(4932))
		{
			GameTalk.FlagON(4932);
			
			GameTalk.ChangeRoleMap(1912, 10001, 1.9f, -48.243f, -35.4f, 0);
			GameTalk.HideRole(1914, false);
			GameTalk.SetNoCollider(1914, false);
			GameTalk.ChangeRoleMap(1914, 10001, 3.1f, -48.466f, -33.8f, -77.4f);
		}
	
	}
}
