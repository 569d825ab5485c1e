/*
 * Turns in one of five quest items and, once the set is complete, plays a shared cutscene.
 * RunQuest and ReportQuest run the same steps: grant item 1507, set flag 3004, then test flags
 * 3001 to 3005 and flag 1302. If all five are on and 1302 is off, CME17007 runs. Otherwise quest
 * 106 is finished. Each entry point is wrapped in StartTalk(true) and StartTalk(false).
 */
using UnityEngine;
using System.Collections;

public class Quest106 : MonoBehaviour
{
	public IEnumerator GiveQuest()
	{
		GameTalk.StartTalk(true);
		GameTalk.StartTalk(false);
		yield return null;
	}

	public IEnumerator RunQuest()
	{
		int ID = GameTalk.GetNpcID();
		
		GameTalk.StartTalk(true);

		GameTalk.AddItem(1507, 1, true);
		// The flag is set before the check so this quest's own flag counts. For example, if 3001,
		// 3002, 3003 and 3005 are already on, this call completes the set.
		GameTalk.FlagON(3004);
		
 		if ( GameTalk.GetFlag(3001) && GameTalk.GetFlag(3002) && GameTalk.GetFlag(3003) && GameTalk.GetFlag(3004) && GameTalk.GetFlag(3005) && !GameTalk.GetFlag(1302) )
		{
			yield return StartCoroutine( CME17007() );
		}
		else
		{
			GameTalk.FinishQuest(106);
		}
		
		GameTalk.StartTalk(false);
		
		yield return null;	
	}

	public IEnumerator ReportQuest()
	{
		int ID = GameTalk.GetNpcID();
		
		GameTalk.StartTalk(true);

		GameTalk.AddItem(1507, 1, true);
		GameTalk.FlagON(3004);
		
 		if ( GameTalk.GetFlag(3001) && GameTalk.GetFlag(3002) && GameTalk.GetFlag(3003) && GameTalk.GetFlag(3004) && GameTalk.GetFlag(3005) && !GameTalk.GetFlag(1302) )
		{
			yield return StartCoroutine( CME17007() );
		}
		else
		{
			GameTalk.FinishQuest(106);
		}
		
		GameTalk.StartTalk(false);
		
		yield return null;	
	}

	public IEnumerator CME17007()
	{
		yield return StartCoroutine( GameTalk.WaitFadeTime(1.0f, 0.5f) );

		MoveNpc();
		GameTalk.HidePlayer(true);
		// This is set before the story plays. The gate above needs 1302 off, so any later call
		// takes the FinishQuest branch instead.
		GameTalk.FlagON(1302);
		GameTalk.FinishMission(9023);
		
		GameTalk.PlayStory(3002, "ME17007");		
		yield return StartCoroutine( GameTalk.IsPlayStoryEnd() );
		GameTalk.LockPlayer(true);
		GameTalk.HidePlayer(false);
		
		//關閉範本
		GameTalk.ChangeRoleMap(-1, 7001, -25.0f, 10.7f, -81.0f, 50.0f);
		yield return StartCoroutine( GameTalk.WaitFadeTime(0.0f, 0.5f) );
		GameTalk.ShowMissionMsg(9024);
	}

	public void MoveNpc()
	{
		GameTalk.ChangeRoleMap(441, 7001, 25.5f, 27.1f, 78f, 0);
		GameTalk.ChangeRoleMap(442, 7001, 47.9f, 39f, 80f, 0);
		GameTalk.ChangeRoleMap(443, 7001, 29f, 23.9f, 21.6f, 0);
	}
}
