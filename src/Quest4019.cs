/*
 * Drives quest 4019 across three coroutines. GiveQuest offers the quest, RunQuest plays one
 * reminder line, and ReportQuest plays the closing scene, hides role 1911, sets flag 4922 and
 * finishes the quest. Flag 4924 gates the opening story in GiveQuest and is set only when the
 * offer is declined. Each coroutine opens with StartTalk(true), yields every message so the lines
 * play in order, and ends with StartTalk(false).
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// 死生之交的痛訴 - 惡龍滅絕
/// </summary>
public class Quest4019 : MonoBehaviour
{
    /// <summary>
    /// 接任務npc劇情
    /// </summary>
	public IEnumerator GiveQuest()
	{            
		GameTalk.StartTalk(true);//1.開始對話
		
		// With 4924 off, the ten story lines play before the menu. Once a decline sets 4924, later
		// visits begin at ShowQuestMenu.
		if (!GameTalk.GetFlag(4924))
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1911,"究竟是老夫不如從前，還是這孽畜功力大增……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"老爺爺你怎麼了，怎麼看起來這麼虛弱？莫非是上次給你的竹杖不好用，讓你跌跤了？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1911,"呸，老夫是為除龍一事傷了元神，什麼跌跤！小孩子真不懂事！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"你脾氣怎麼這樣，虧我先前還念你年長，將竹杖送給你，你怎麼就翻臉不認人？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1911,"……如此說來，確是老夫失言。若非你慷慨贈與竹杖，老夫還無法與那孽畜對決……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"你口口聲聲孽畜孽畜，到底是在說什麼？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1911,"是條龍，還是條惡龍。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"惡龍？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1911,"牠從前也是好龍，曾任聖王座騎；可惜牠伴聖王飛升後，卻不知因何墮魔……如今牠在人間肆意為虐，真令人痛心。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1911,"平常武器無法傷牠分毫，只有佩帶青玉竹杖之人才能傷牠。為免牠再為惡，老夫帶這竹杖與牠對決，誰知我已不是牠的對手！老夫畢竟是老了，不復年輕時勇猛啊……"));
		}
		//開始任務選項
		GameTalk.ShowQuestMenu(4019);
		// This question follows ShowQuestMenu(4019), and the branch below reads IsGetQuest only
		// after the line completes.
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1911,"孩子……你的眉宇透著不凡，不知可否為老夫接手這除去惡龍的責任？"));

		//是否接任務
		if(GameTalk.IsGetQuest())
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"若真有危害人民的惡龍，為人們走一遭也不是不可，我就去滅了你口中那個孽畜吧。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1911,"好！孩子，那惡龍能力極強，就遊蕩在這魂果迷境的附近，青玉竹杖你務必帶好。"));
			
			// On accept, the quest is added between the second and third lines, so it is
			// registered before the last message plays.
			GameTalk.AddQuest (4019);//任務加入
			
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1911,"現在人間有像你這樣的英勇之人，看來不用再讓我這老頭擔憂了……"));
		}
		else
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"你的故事太離奇了，我從來沒見過什麼惡龍。我還有事要忙，先走一步。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1911,"唉……誰來代替我拯救蒼生呢……"));
			// The flag is set only when it is still off, which makes later visits skip the story
			// above.
			if (!GameTalk.GetFlag(4924))
			{
				GameTalk.FlagON(4924);
			}
		}		
		
		GameTalk.StartTalk(false);//2.结束对话        
        yield return null;
    }
    
    /// <summary>
    /// 執行任務npc劇情
    /// </summary>
	public IEnumerator RunQuest()
	{        
		GameTalk.StartTalk(true);
		
		// This is the only line played while the quest is active, and it has no item or flag test.
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1911,"帶好竹杖……代替老夫解決那惡龍吧！"));
		
		GameTalk.StartTalk(false);
		
        yield return null;
    }
    
    /// <summary>
    /// 回報任務NPC劇情
    /// </summary>
	public IEnumerator ReportQuest()
	{        
		GameTalk.StartTalk(true);
		
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"老爺爺，我回來了。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1911,"孩子！你打敗惡龍了嗎？"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"我成功了，那惡龍再也無法對人們造成威脅。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1911,"做得好！不愧是少年英雄！"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1911,"惡龍已除，我也沒有遺憾了。這些東西留與你，我該走了……"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"老爺爺，你要上哪兒去？"));
		
		// After the message box closes, role 1911 is hidden and its collider disabled between the
		// two fades.
		GameTalk.CloseTalkMsg();
		yield return StartCoroutine(GameTalk.WaitFadeTime(1.0f,1.0f));
		GameTalk.HideRole(1911,true);
		GameTalk.SetNoCollider(1911,true);
		yield return StartCoroutine(GameTalk.WaitFadeTime(0.0f,1.5f));
		
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"（……竟就這樣不見了……他到底是誰呢？）"));
		
		// Flag 4922 is set after the last message and before FinishQuest.
		GameTalk.FlagON(4922);		
		
		GameTalk.FinishQuest (4019);//任務成功
		
		GameTalk.StartTalk(false);
        yield return null;
    }
}
