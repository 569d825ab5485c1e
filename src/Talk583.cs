/*
 * Role 583's DoTalk branches on flags 1451, 1453 and 1454, and its middle branch plays a one-time
 * exchange marked by flag 3131. CME23007 is a separate cutscene coroutine that hides the player,
 * sets 1454, finishes mission 9040, plays story ME23007 on map 1002, and then restores the player
 * at a new spot before showing mission message 9041.
 */
using UnityEngine;
using System.Collections;

public class Talk583 : MonoBehaviour {
	
	public IEnumerator DoTalk()
	{
	    GameTalk.StartTalk(true);
		// Taken when 1451 is set but 1453 is not yet set.
		if(GameTalk.GetFlag(1451) && !GameTalk.GetFlag(1453))
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(583, "#鳳……#鳳公子，您回來了啊？"));
		}
		else if(GameTalk.GetFlag(1453) && !GameTalk.GetFlag(1454))
		{
			if(!GameTalk.GetFlag(3131))
			{
				// Setting 3131 before the lines play makes this block run once, so later visits
				// take the shorter else exchange.
				GameTalk.FlagON(3131);
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "順順，你家主人在哪？我有很重要的事要找他幫忙！"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(583, "我家主人說如果#鳳公子來找……就說身體不適不見客，不對，是說他不在！"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(583, "對，我家主人不在！"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "……（這明擺著就是不願幫忙，虧我阿父跟他多年的交情……竟然不幫忙……真是道義喪盡！）"));
				// 3131 was just set, so this really only tests 3132; when 3132 is also set, the
				// message window is closed with CloseTalkMsg.
				if(GameTalk.GetFlag(3131) && GameTalk.GetFlag(3132))
				{
					GameTalk.CloseTalkMsg();
				}
			}
			else
			{
				yield return StartCoroutine(GameTalk.WaitTalkMsg(583, "#鳳公子，我主人說他不在，您就別再問我了。"));
			    yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "……"));
			}
		}
		else
		{
   		    yield return StartCoroutine(GameTalk.WaitTalkMsg(583, "#鳳公子，您怎麼有空過來？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "順道路過。"));
		}
		GameTalk.StartTalk(false);
		yield return null;
	}

	public IEnumerator CME23007()
	{
		// Together with WaitFadeTime(0, 0.5f) at the end, this brackets the story playback and the
		// player move.
		yield return StartCoroutine(GameTalk.WaitFadeTime(1f, 0.5f));
		GameTalk.HidePlayer(true);  	    
		// 訂劇情
		GameTalk.FlagON(1454);
		GameTalk.FinishMission(9040);
		GameTalk.PlayStory(1002, "ME23007");
		
		// 等劇情播放
		yield return StartCoroutine(GameTalk.IsPlayStoryEnd());
		
		GameTalk.LockPlayer(true);
		GameTalk.HidePlayer(false);
		
		// Moves role -1 to map 1002 with arguments 65, 0, -95 and 180 before the fade-back starts.
		GameTalk.ChangeRoleMap(-1, 1002, 65, 0, -95, 180);
		yield return StartCoroutine(GameTalk.WaitFadeTime(0, 0.5f));	
		GameTalk.ShowMissionMsg(9041);
	}

	public IEnumerator DoRangeTalk()
	{
		yield return null;
	}
}
