/*
 * Plays a later visit to speaker 580 on the same pattern as Quest501. AddQuest and FinishQuest
 * bracket the dialogue, and the partner message and favorability bonus follow under the same flag
 * conditions.
 */
using UnityEngine;
using System.Collections;

public class Quest502 : MonoBehaviour 
{
	public IEnumerator GiveQuest()
	{
		GameTalk.StartTalk(true);
		
		GameTalk.AddQuest( 502 );
		yield return StartCoroutine( GameTalk.WaitTalkMsg(580, "這不是#鳳家小公子嗎？急急忙忙的，是要上哪去呀？" ));
		yield return StartCoroutine( GameTalk.WaitTalkMsg(-1, "今天我又要和哥哥上太山了。" ));
		yield return StartCoroutine( GameTalk.WaitTalkMsg(580, "又上太山？今日還有祭典嗎？" ));
		yield return StartCoroutine( GameTalk.WaitTalkMsg(-1, "沒有，我是要上太山找師父習劍。" ));
		yield return StartCoroutine( GameTalk.WaitTalkMsg(580, "是了是了，我聽鄰街的誰說過，鳳大夫的一雙兒子都在跟位名劍客習劍！" ));
		yield return StartCoroutine( GameTalk.WaitTalkMsg(580, "來來來，這些東西別跟息婆婆客氣，帶在身上，習劍後肚子若是餓了還能解解飢。" ));
		yield return StartCoroutine( GameTalk.WaitTalkMsg(-1, "謝謝息婆婆！" ));
		GameTalk.FinishQuest( 502 );
		GameTalk.CloseTalkMsg();
		
		if( GameTalk.GetFlag( 2 ) && GameTalk.GetFlag( 3 ) && GameTalk.GetFlag( 4 ) && GameTalk.GetFlag( 5 ) )
		{
			GameTalk.PartnerTalkMsg( 4002, 0.5f );
			
			// This shares flag 8002 with Quest501, so the three +10 favorability grants and the
			// system messages happen at most once across both quests.
			if( !GameTalk.GetFlag( 8002 ) )
			{
				GameTalk.FlagON( 8002 );
				
				GameTalk.AddFavorability( 1, 3, 10 );
				GameTalk.AddFavorability( 4, 5, 10 );
				GameTalk.AddFavorability( 5, 1, 10 );
				
				// The one-second wait separates the partner line from the system messages that
				// follow.
				yield return StartCoroutine( GameTalk.WaitTime( 1.0f ) );
				yield return StartCoroutine( GameTalk.ShowSystemMsg( 95002, true ));
				yield return StartCoroutine( GameTalk.ShowSystemMsg( 95016, true ));
				yield return StartCoroutine( GameTalk.ShowSystemMsg( 95017, true ));
			}
		}
		
		GameTalk.StartTalk(false);
		yield return null;
	}
	
	//執行任務
	public IEnumerator RunQuest()
	{
		GameTalk.StartTalk(true);
		
		GameTalk.StartTalk(false);
		yield return null;
	}
	
	//回報任務
	public IEnumerator ReportQuest()
	{
		GameTalk.StartTalk(true);
		
		GameTalk.StartTalk(false);
		yield return null;
	}
}
