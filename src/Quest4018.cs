/*
 * Runs the offer for quest 4018 in a single coroutine. If it is accepted, GiveQuest both adds and
 * finishes the quest, so RunQuest and ReportQuest only open and close the talk. Flag 4921 gates
 * the introductory lines and is set only on the decline path.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// 素昧平生的求助 - 拿起青玉竹杖
/// </summary>
public class Quest4018 : MonoBehaviour
{
    /// <summary>
    /// 接任務npc劇情
    /// </summary>
	public IEnumerator GiveQuest()
	{            
		GameTalk.StartTalk(true);//1.開始對話
		
		// With flag 4921 off, the first visit plays the seven intro lines. If the player then
		// declines, 4921 is set, so the next visit goes straight to the quest menu.
		if (!GameTalk.GetFlag(4921))
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1911,"這股力量……孩子，你身上可是帶著青玉竹杖？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"咦，你怎麼知道？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1911,"莫不成天象所示之助力便是你？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"什麼意思？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1911,"近年天下不平，時有惡龍出沒擾民，老夫本想為蒼生除害，但當年遊歷西南時，將除龍法器借予一聖人，再未取回……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1911,"我尋找能取代法器之物已久，卻無所獲，今日終於在天象之意下遇到你，孩子。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"呃……你說……我這竹杖是法器？"));
		}		
		//開始任務選項
		GameTalk.ShowQuestMenu(4018);
		// ShowQuestMenu is called before this message is yielded, and IsGetQuest is read only
		// after the message finishes.
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1911,"玉竹是聖潔之物，有凜然之氣，可發揮鎮龍之效。孩子，解救世人的機會就在你身上，可否將竹杖讓與老夫？"));

		//是否接任務
		if(GameTalk.IsGetQuest())
		{
			GameTalk.AddQuest (4018);//任務加入
			
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"老爺爺，其實你是想要這竹杖作枴杖吧？我讓給你就是，你不用編這麼多故事了。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1911,"呵呵，謝了孩子。" +
			"總有一天，你會明白今日的決定，對世人有多麼重要。 "));	

			// AddQuest and FinishQuest run in the same pass, with only two messages and no item or
			// flag check between them.
			GameTalk.FinishQuest(4018);//任務成功
		}
		else
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"（這老爺爺怎麼怪怪的，我還是快逃好了。）"));
			if (!GameTalk.GetFlag(4921))
			{
				GameTalk.FlagON(4921);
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
		
		GameTalk.StartTalk(false);
		
        yield return null;
    }
    
    /// <summary>
    /// 回報任務NPC劇情
    /// </summary>
	public IEnumerator ReportQuest()
	{        
		GameTalk.StartTalk(true);
		
		GameTalk.StartTalk(false);
        yield return null;
    }
}
