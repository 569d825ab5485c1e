/*
 * Runs the interaction with five pickup roles, IDs 420 to 424, each of which gives its own item
 * once while flag 1301 is set and flag 1302 is not. Each collection sets one flag from 3001 to
 * 3005, and the role is disabled after talk mode closes. Before 1301 is set, only a fixed message
 * is shown; once 1302 is set, nothing is said. When all five flags are set, CME17007 moves those
 * roles to map 28001 and places roles 441 to 443 on map 7001 through MoveNpc. It then sets 1302,
 * finishes mission 9023, plays a story, and returns to map 7001 to show mission 9024.
 */
using UnityEngine;
using System.Collections;

public class FindItem : MonoBehaviour 
{
	
	//=============================
	//對話
	//=============================
	public IEnumerator DoTalk()
	{
		// Records a collection in this talk, so the role is disabled only after StartTalk(false)
		// has closed the conversation.
		bool del=false;
		int ID =GameTalk.GetNpcID();
		GameTalk.StartTalk(true);
		//////////////////////////////////////
		if(!GameTalk.GetFlag(1301))
		{
			yield return StartCoroutine( GameTalk.WaitTalkMsg(-1 , "奇怪的味道，不知道是什麼東西。"));
		}
		else if (GameTalk.GetFlag(1301) && !GameTalk.GetFlag(1302))
		{
			// IDs outside 420 to 424 get no message here, but the completion check below still
			// runs.
			if(ID==420)
			{
				if(!GameTalk.GetFlag(3001))
				{
					del=true;
					GameTalk.AddItem(1504, 1 ,true);
					GameTalk.FlagON(3001);
				}
				else
				{
					yield return StartCoroutine( GameTalk.WaitTalkMsg(-1 ,"這藥已經採過了，快去找下一個吧。"));
				}
			}
			else if (ID==421)
			{
				if (!GameTalk.GetFlag(3002))
				{
					del = true;
					GameTalk.AddItem(1505, 1, true);
					GameTalk.FlagON(3002);
				}
				else
				{
					yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "這藥已經採過了，快去找下一個吧。"));
				}
			}
			else if (ID==422)
			{
				if (!GameTalk.GetFlag(3003))
				{
					del = true;
					GameTalk.AddItem(1506, 1, true);
					GameTalk.FlagON(3003);
				}
				else
				{
					yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "這藥已經採過了，快去找下一個吧。"));
				}
			}
			else if (ID==423)
			{
				if (!GameTalk.GetFlag(3004))
				{
					del = true;
					GameTalk.AddItem(1507, 1, true);
					GameTalk.FlagON(3004);
				}
				else
				{
					yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "這藥已經採過了，快去找下一個吧。"));
				}
			}
			else if (ID==424)
			{
				if (!GameTalk.GetFlag(3005))
				{
					del = true;
					GameTalk.AddItem(1508, 1, true);
					GameTalk.FlagON(3005);
				}
				else
				{
					yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "這藥已經採過了，快去找下一個吧。"));
				}
			}
			
			// Checked after each interaction, so the last of the five pickups, whatever the order,
			// starts the cutscene within the same talk.
			if(GameTalk.GetFlag(3001) && GameTalk.GetFlag(3002) && GameTalk.GetFlag(3003) && GameTalk.GetFlag(3004) && GameTalk.GetFlag(3005) && !GameTalk.GetFlag(1302))
			{
				yield return StartCoroutine( CME17007() );
			}
		}
		//////////////////////////////////////
		GameTalk.StartTalk(false);
		// Runs after the cutscene has finished when the cutscene was triggered.
		if(del)
		{
			GameTalk.DisableRole(ID, true);
		}
		yield return null;
	}
	
	//=============================
	//劇情
	//=============================
	
	public IEnumerator CME17007()
	{
		// Paired with WaitFadeTime(0f, 0.5f) at the end; the role moves and the story happen
		// between the two fades.
		yield return StartCoroutine(GameTalk.WaitFadeTime(1f , 0.5f));
		GameTalk.ChangeRoleMap(420, 28001 , 0f, 0f, 0f, 0f);
		GameTalk.ChangeRoleMap(424, 28001 , 0f, 0f, 0f, 0f);
		GameTalk.ChangeRoleMap(421, 28001 , 0f, 0f, 0f, 0f);
		GameTalk.ChangeRoleMap(422, 28001 , 0f, 0f, 0f, 0f);
		GameTalk.ChangeRoleMap(423, 28001 , 0f, 0f, 0f, 0f);
		MoveNpc();
		
		GameTalk.HidePlayer(true);
		// Setting 1302 here makes the outer branch of DoTalk false from now on, so no later talk
		// reaches the pickup code.
		GameTalk.FlagON(1302);
		GameTalk.FinishMission(9023);
		GameTalk.PlayStory(3002 , "ME17007");
		yield return StartCoroutine( GameTalk.IsPlayStoryEnd() );
		
		GameTalk.LockPlayer(true);
		GameTalk.HidePlayer(false);
		
		GameTalk.ChangeRoleMap(-1, 7001 , -25f, 10.7f, -81f, 50f);
		yield return StartCoroutine(GameTalk.WaitFadeTime(0f , 0.5f));
		
		// Shown only after the second fade has completed.
		GameTalk.ShowMissionMsg(9024);
	}
	
	/// <summary>
	/// Places roles 441 to 443, the pickups handled by FindItem_oldman, on map 7001 with fixed
	/// positions.
	/// </summary>
	public void MoveNpc()
	{
		GameTalk.ChangeRoleMap(441, 7001 , 25.5f , 27.1f, 78f, 0f);
		GameTalk.ChangeRoleMap(442, 7001 , 47.9f , 39f, 80f, 0f);
		GameTalk.ChangeRoleMap(443, 7001 , 29.0f , 23.9f, 21.6f, 0f);
	}
	
	//=============================
	//範圍對話
	//=============================
	public IEnumerator DoRangeTalk()
	{
		// Yields a single frame and does nothing else.
		yield return null;
	}
	
	
}
