/*
 * Gathers one of five rumours toward a shared cutscene. RunQuest and ReportQuest are identical:
 * they set flag 3141, then play a dialogue between role 1 and role 1551. Next they test flags 3141
 * to 3145 and flag 1752. If all five are on and 1752 is off, CME29002 runs. Otherwise only quest
 * 115 is finished.
 */
using UnityEngine;
using System.Collections;

public class Quest115 : MonoBehaviour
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

		// The flag is set before the dialogue and the check, so this quest's own rumour already
		// counts when the condition is tested.
		GameTalk.FlagON(3141);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "這位大哥，我家剛搬來鎬京，請問我該去哪買鼎？"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1551, "小哥要買鼎？何必多花銅貝呢？你去一些廢棄的工地找就有了！"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "去廢棄的工地找？"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1551, "我聽說有富貴人家，怕人發覺家中的寶物，便在自家旁的廢工地裡藏東西咧！據說藏的鼎也不少，還有藏著藏著就忘了的。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1551, "你看有那些生了銅綠的鼎，都是人家丟了不要的，好好弄乾淨就能用了！"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1551, "經這一提，那些廢棄的工地向來也沒人去的……怎麼近日倒有很多人往裡走？真奇怪。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "請問你說的工地在哪？"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1551, "就在城西，都是些廢棄的工地，那可是太師下令要擇日改建的，我看過些日子，那兒就會起新房子囉！"));

		// For example, if 3142, 3143 and 3145 are on but 3144 is off, the test fails and only
		// quest 115 is finished. Once 3144 is also on, the cutscene plays.
		if (GameTalk.GetFlag(3141) && GameTalk.GetFlag(3142) && GameTalk.GetFlag(3143) && 
		    GameTalk.GetFlag(3144) && GameTalk.GetFlag(3145) && !GameTalk.GetFlag(1752))
		{
			// This closes the last dialogue box before the cutscene's fade begins.
			GameTalk.CloseTalkMsg();
			yield return StartCoroutine( CME29002() );
		}
		else
		{
			// On this path the other four quests stay open until their own rumours are heard.
			GameTalk.FinishQuest(115);
		}
		
		GameTalk.StartTalk(false);
		
		yield return null;	
	}

	public IEnumerator ReportQuest()
	{

		GameTalk.StartTalk(true);

		GameTalk.FlagON(3141);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "這位大哥，我家剛搬來鎬京，請問我該去哪買鼎？"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1551, "小哥要買鼎？何必多花銅貝呢？你去一些廢棄的工地找就有了！"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "去廢棄的工地找？"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1551, "我聽說有富貴人家，怕人發覺家中的寶物，便在自家旁的廢工地裡藏東西咧！據說藏的鼎也不少，還有藏著藏著就忘了的。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1551, "你看有那些生了銅綠的鼎，都是人家丟了不要的，好好弄乾淨就能用了！"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1551, "經這一提，那些廢棄的工地向來也沒人去的……怎麼近日倒有很多人往裡走？真奇怪。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "請問你說的工地在哪？"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1551, "就在城西，都是些廢棄的工地，那可是太師下令要擇日改建的，我看過些日子，那兒就會起新房子囉！"));

		if (GameTalk.GetFlag(3141) && GameTalk.GetFlag(3142) && GameTalk.GetFlag(3143) && 
		    GameTalk.GetFlag(3144) && GameTalk.GetFlag(3145) && !GameTalk.GetFlag(1752))
		{
			GameTalk.CloseTalkMsg();
			yield return StartCoroutine( CME29002() );
		}
		else
		{
			GameTalk.FinishQuest(115);
		}
		
		GameTalk.StartTalk(false);
		
		yield return null;	
	}

	public IEnumerator CME29002()
	{		
		yield return StartCoroutine( GameTalk.WaitFadeTime(1.0f, 0.5f) );
		GameTalk.HidePlayer(true);
		
		// Set before the story so the gate in both callers, which needs 1752 off, fails on any
		// later call.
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
		
		// The cutscene branch in the callers skips its own FinishQuest, so quests 115 to 119 are
		// all finished here together.
		GameTalk.FinishQuest(115);
		GameTalk.FinishQuest(116);
		GameTalk.FinishQuest(117);
		GameTalk.FinishQuest(118);
		GameTalk.FinishQuest(119);
	}
}
