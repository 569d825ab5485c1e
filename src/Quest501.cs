/*
 * Plays a short farewell scene in which quest 501 is added and finished within one conversation.
 * Afterwards, if flags 2 to 5 are all on, it shows partner message 4002 and grants a one-time
 * favorability bonus followed by three system messages.
 */
using UnityEngine;
using System.Collections;

public class Quest501 : MonoBehaviour 
{
	public IEnumerator GiveQuest()
	{
		GameTalk.StartTalk( true );
		
		GameTalk.AddQuest( 501 );
		yield return StartCoroutine( GameTalk.WaitTalkMsg(580, "這不是#鳳家小公子嗎？急急忙忙的，是要上哪去呀？" ));
		yield return StartCoroutine( GameTalk.WaitTalkMsg(-1, "今日阿父要帶我和哥哥上太山看祭典。" ));
		yield return StartCoroutine( GameTalk.WaitTalkMsg(580, "太山？那路途可遠喔！來來來，這些東西別跟息婆婆客氣，帶在路上好解渴、解飢。" ));
		yield return StartCoroutine( GameTalk.WaitTalkMsg(-1, "謝謝息婆婆！" ));
		GameTalk.FinishQuest( 501 );
		// The main dialogue is closed before the partner check, so the partner message comes after
		// the finished scene.
		GameTalk.CloseTalkMsg();
		
		if( GameTalk.GetFlag( 2 ) && GameTalk.GetFlag( 3 ) && GameTalk.GetFlag( 4 ) && GameTalk.GetFlag( 5 ) )
		{
			GameTalk.PartnerTalkMsg( 4002, 0.5f );
			
			// Flag 8002 guards the bonus and is also used in Quest502, so whichever quest first
			// runs with flags 2 to 5 on grants it, and the other shows only the partner line.
			if( !GameTalk.GetFlag( 8002 ) )
			{
				GameTalk.FlagON( 8002 );
				
				GameTalk.AddFavorability( 1, 3, 10 );
				GameTalk.AddFavorability( 4, 5, 10 );
				GameTalk.AddFavorability( 5, 1, 10 );
				
				yield return StartCoroutine( GameTalk.WaitTime( 1.0f ) );
				yield return StartCoroutine( GameTalk.ShowSystemMsg( 95002, true ));
				yield return StartCoroutine( GameTalk.ShowSystemMsg( 95016, true ));
				yield return StartCoroutine( GameTalk.ShowSystemMsg( 95017, true ));
			}
		}
		
		GameTalk.StartTalk( false );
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
