/*
 * GiveQuest offers quest 1001 through a menu and branches on the answer. Accepting plays a story
 * scene between two fades and finishes the quest in the same visit. Declining sets flag 4152,
 * which skips the three-line greeting on later offers. RunQuest plays one line and sets flag 4153,
 * and ReportQuest only opens and closes the talk.
 */
using UnityEngine;
using System.Collections;

public class Quest1001 : MonoBehaviour
{
	public IEnumerator GiveQuest()
	{
		GameTalk.StartTalk(true);		

		// The greeting plays only while flag 4152 is unset, and the decline branch below is what
		// sets it.
		if(GameTalk.GetFlag(4152) != true)
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(711, "#鳳公子，上次您英勇帥氣地從那可恨的周兵手中解救我們，我們都好崇拜您！"));

			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "沒什麼，本公子只是做了該做的事。"));

			yield return StartCoroutine(GameTalk.WaitTalkMsg(711, "#鳳公子您真是太謙虛了，上次我只敢隔得遠遠地看您，現在終於能好好跟您說一下話……"));
		}

		GameTalk.ShowQuestMenu(1001);

		yield return StartCoroutine(GameTalk.WaitTalkMsg(711, "聽聞#鳳公子見識多廣，不知道可不可以時常告訴我一些有趣的軼聞……？啊不！是知識。"));
	
		GameTalk.CloseTalkMsg();
		
		// IsGetQuest is read after the menu's line is shown and closed, so ShowQuestMenu must come
		// before that line.
		if( GameTalk.IsGetQuest() )
		{
			GameTalk.AddQuest(1001);
			
			yield return StartCoroutine( GameTalk.WaitFadeTime(1,0.5f));	

			// The player and role 711 are hidden, and 711's collider is switched off, while the
			// screen is faded. The same three are restored after the story ends and before the
			// fade back in.
			GameTalk.HidePlayer(true);	
			GameTalk.HideRole(711, true);
			GameTalk.SetNoCollider(711, true);
			
			GameTalk.PlayStory(2001, "Q1001_idian");		
			yield return StartCoroutine(GameTalk.IsPlayStoryEnd());
			
			GameTalk.LockPlayer(true);
			GameTalk.HidePlayer(false);	
			GameTalk.HideRole(711, false);
			GameTalk.SetNoCollider(711, false);
			
			yield return StartCoroutine( GameTalk.WaitFadeTime(0,0.5f));
			
			GameTalk.FlagON(4153);
			
			GameTalk.FinishQuest(1001);			
		}
		else
		{			
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "沒興趣。"));

			yield return StartCoroutine(GameTalk.WaitTalkMsg(711, "生活在這小山丘，都沒甚麼新鮮事，您也不跟我說些有趣的，我不是得悶死了？"));

			GameTalk.FlagON(4152);
		}
		
		GameTalk.StartTalk(false);
		yield return null;		
	}
	
	public IEnumerator RunQuest()
	{
		GameTalk.StartTalk(true);

		yield return StartCoroutine(GameTalk.WaitTalkMsg(711, "多謝公子，要是沒有您，我的日子也過得太悶了……"));

		GameTalk.FlagON(4153);
		
		GameTalk.StartTalk(false);
		yield return null;
	}
	public IEnumerator ReportQuest()
	{
		GameTalk.StartTalk(true);
		
		GameTalk.StartTalk(false);
		yield return null;
	}
}
