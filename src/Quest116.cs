/*
 * Gathers one of five rumours toward a shared cutscene. RunQuest and ReportQuest are identical:
 * they set flag 3142, then play a dialogue between role 1 and role 1552. Next they test flags 3141
 * to 3145 and flag 1752. If all five are on and 1752 is off, CME29002 runs. Otherwise only quest
 * 116 is finished.
 */
using UnityEngine;
using System.Collections;

public class Quest116 : MonoBehaviour
{
	public IEnumerator GiveQuest()
	{
		GameTalk.StartTalk(true);
		GameTalk.StartTalk(false);
		yield return null;
	}

	public IEnumerator RunQuest()
	{
		GameTalk.StartTalk(true);

		// The flag is set before the check so this quest's own rumour counts. For example, if
		// 3141, 3143, 3144 and 3145 are already on, this call makes the test pass.
		GameTalk.FlagON(3142);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "這位大娘，我家剛搬來鎬京，請問我該去哪買鼎，還有在哪處清靜些？適宜人居？"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1552, "買鼎就上城東南去找啊！至於適宜人居嘛！那就是別處了。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1552, "我們城西原本也不錯，可就最近這兒晚上老是匡啷匡啷地，好似有人晚上不睡覺，敲家裡的銅器……"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1552, "我問過別地方的姊妹，都說沒聽見有異響，就我們城西才有！"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1552, "那敲銅器的聲音好像都是從廢屋子裡傳來的，有時有、有時無，該不會是鬧鬼吧！"));

		if (GameTalk.GetFlag(3141) && GameTalk.GetFlag(3142) && GameTalk.GetFlag(3143) && 
		    GameTalk.GetFlag(3144) && GameTalk.GetFlag(3145) && !GameTalk.GetFlag(1752))
		{
			// This closes the last dialogue box before the cutscene fades out.
			GameTalk.CloseTalkMsg();
			yield return StartCoroutine( CME29002() );
		}
		else
		{
			GameTalk.FinishQuest(116);
		}
		
		GameTalk.StartTalk(false);
		
		yield return null;	
	}

	public IEnumerator ReportQuest()
	{

		GameTalk.StartTalk(true);

		GameTalk.FlagON(3142);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "這位大娘，我家剛搬來鎬京，請問我該去哪買鼎，還有在哪處清靜些？適宜人居？"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1552, "買鼎就上城東南去找啊！至於適宜人居嘛！那就是別處了。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1552, "我們城西原本也不錯，可就最近這兒晚上老是匡啷匡啷地，好似有人晚上不睡覺，敲家裡的銅器……"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1552, "我問過別地方的姊妹，都說沒聽見有異響，就我們城西才有！"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1552, "那敲銅器的聲音好像都是從廢屋子裡傳來的，有時有、有時無，該不會是鬧鬼吧！"));

		if (GameTalk.GetFlag(3141) && GameTalk.GetFlag(3142) && GameTalk.GetFlag(3143) && 
		    GameTalk.GetFlag(3144) && GameTalk.GetFlag(3145) && !GameTalk.GetFlag(1752))
		{
			GameTalk.CloseTalkMsg();
			yield return StartCoroutine( CME29002() );
		}
		else
		{
			GameTalk.FinishQuest(116);
		}
		
		GameTalk.StartTalk(false);
		
		yield return null;	
	}

	public IEnumerator CME29002()
	{		
		yield return StartCoroutine( GameTalk.WaitFadeTime(1.0f, 0.5f) );
		GameTalk.HidePlayer(true);
		
		// Setting 1752 here means no later call can start the cutscene again, since the gate
		// requires 1752 off.
		GameTalk.FlagON(1752);
		GameTalk.FinishMission(9060);
		
		GameTalk.PlayStory(12001, "ME29002");		
		yield return StartCoroutine( GameTalk.IsPlayStoryEnd() );
		GameTalk.LockPlayer(true);
		GameTalk.HidePlayer(false);
		
		//關閉範本
		GameTalk.ChangeRoleMap(-1, 12001, 0.0f, 0.0f, -90.0f, 0.0f);
		yield return StartCoroutine( GameTalk.WaitFadeTime(0.0f, 0.5f) );
		GameTalk.ShowMissionMsg(9061);
		
		// This path skips the callers' single FinishQuest, so quests 115 to 119 are all finished
		// here together.
		GameTalk.FinishQuest(115);
		GameTalk.FinishQuest(116);
		GameTalk.FinishQuest(117);
		GameTalk.FinishQuest(118);
		GameTalk.FinishQuest(119);
	}
}
