/*
 * Scripts quest 4020, in which five items are collected and handed in for a reward. GiveQuest
 * offers the quest; flag 4902 gates its opening story and is set when the offer is declined.
 * RunQuest checks for one each of items 1403, 1406, 1412, 1434 and 1428, removes them and sets
 * flag 4903. ReportQuest sets flag 4906, calls AddFlyPet1, finishes the quest and queues four
 * partner messages. Flag 4903 is what lets later RunQuest visits tell a completed hand-in from an
 * unfinished one.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// 淨化玉石
/// </summary>
public class Quest4020 : MonoBehaviour
{
    /// <summary>
    /// 接任務npc劇情
    /// </summary>
	public IEnumerator GiveQuest()
	{            
		GameTalk.StartTalk(true);//1.開始對話
		
		// With 4902 off, the seven intro lines play first. The material line after this block
		// plays on every visit whatever the flag.
		if (!GameTalk.GetFlag(4902))
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1912,"玄鳥生商、玄鳥生商……哼哼！我若是能讓玄鳥重新降臨，那大商就能復國啦！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"老爺爺，您在說甚麼？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1912,"看你打扮是商人無誤，我就跟你說了……"
							+"咱們是因為玄鳥降臨，才有了商國的！若能想個法子讓玄鳥重新來到人世，大商就能復國了不是？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"說雖這麼說，不過玄鳥是神靈，哪是說降臨就降臨的？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1912,"神靈降世，哪個不是託體在人身上！若是做個玄鳥形貌，那玄鳥不也可以託體了嗎"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"唔，真能這麼順利嗎？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1912,"說這甚麼話，當然可以！我手中可是握有古老的製作秘笈……"));
		}		
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1912,"我從事機關研究已久，打算把那玄鳥做出來；只是還缺不少材料，這可真不容易啊……"));
		
		//開始任務選項
		GameTalk.ShowQuestMenu(4020);
		// ShowQuestMenu is called before this line, and IsGetQuest is read only after it finishes.
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"（要是幫他把玄鳥做出來，說不定真有助於復國大業！要不要幫忙？）"));

		//是否接任務
		if(GameTalk.IsGetQuest())
		{
			// Here the quest is added before the five accept lines rather than after them.
			GameTalk.AddQuest (4020);//任務加入
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"這玄鳥要怎麼做？我來幫您。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1912,"你要幫我？太好了！我需要鳳靈辰砂、鳳雲麟、耀金瑪瑙、鞣皮跟金絲這些材料，你快幫我取來！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"鳳靈辰砂、鳳雲麟、耀金瑪瑙、鞣皮跟金絲……好像都是很厲害的東西。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1912,"這之中大概就鳳靈辰砂比較難找，是不是哪種大鳥身上有，還是可以挖到啊？忘了……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1912,"其實光這些材料還不夠呢！我還得找到一顆秘笈記載的神秘石頭……不過那個我已經派孫女去找了，你替我找齊這些東西就行。"));
		}
		else
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"（誰知道他說的是真是假？還是別管閒事了。）"));
			if (!GameTalk.GetFlag(4902))
			{
				GameTalk.FlagON(4902);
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
		
		// The first branch needs all five CheckItem(…,1) tests to pass and flag 4903 to be off. If
		// the player holds only four of the items with 4903 off, both of the first two tests fail
		// and the reminder branch plays.
		if (GameTalk.CheckItem(1403,1) && GameTalk.CheckItem(1406,1) && GameTalk.CheckItem(1412,1) && GameTalk.CheckItem(1434,1) && GameTalk.CheckItem(1428,1) && !GameTalk.GetFlag(4903))
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1912,"小夥子，你回來啦！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"老爺爺，您說的東西我找到了，這下您能做出玄鳥了吧？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1912,"可以、當然可以！剛好今早我孫女也找著了那顆神秘石頭，我終於可以來做玄鳥了！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1912,"你先去別處晃晃，晚一點再來找我，一起欣賞玄鳥高飛的英姿！哈哈！"));
			// Each ShowDeleteItemMsg is yielded in turn and removes one of each item, in the same
			// order as the check above.
			yield return StartCoroutine(GameTalk.ShowDeleteItemMsg(1403,1,true));
			yield return StartCoroutine(GameTalk.ShowDeleteItemMsg(1406,1,true));
			yield return StartCoroutine(GameTalk.ShowDeleteItemMsg(1412,1,true));
			yield return StartCoroutine(GameTalk.ShowDeleteItemMsg(1434,1,true));
			yield return StartCoroutine(GameTalk.ShowDeleteItemMsg(1428,1,true));
			if (!GameTalk.GetFlag(4903))
			{
				// Setting 4903 after the removals sends every later visit to the second branch.
				GameTalk.FlagON(4903);
			}
		}
		else if (GameTalk.GetFlag(4903))
		{
			// Reached whenever 4903 is already on. It only repeats the waiting line.
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1912,"你先去別處晃晃，晚一點再來找我，一起欣賞玄鳥高飛的英姿！哈哈！"));
		}
		else
		{
			// Reached when any of the five items is missing and 4903 is off.
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1912,"小夥子，你東西找齊了沒有？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"我還沒找齊……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1912,"鳳靈辰砂、鳳雲麟、耀金瑪瑙、鞣皮跟金絲。這之中大概就鳳靈辰砂比較難找，是不是哪種大鳥身上有，還是可以挖到啊？忘了……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1912,"總之你可要快一點！復興我大商就看你啦！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"好好好！"));
		}
		
		GameTalk.StartTalk(false);
        yield return null;
    }
    
    /// <summary>
    /// 回報任務NPC劇情
    /// </summary>
	public IEnumerator ReportQuest()
	{    
		GameTalk.StartTalk(true);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1912,"唉……這個……"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"老爺爺，玄鳥做出來了嗎？"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1912,"做是做出來了……可是……怎麼會這樣呢……"));

		yield return StartCoroutine(GameTalk.WaitTalkMsg(1912,"玄鳥……不肯託體啊！我這玩意只能自己飛，半點用都沒有……"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"這……雖然沒能託體很可惜，但能拿來飛，也是很有用的啊！"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1912,"飛有甚麼用？我要的是玄鳥託體啊！你稀罕？想要就給你好了！"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"……謝謝！"));
		
		// ReportQuest does no item or flag check of its own. Flag 4906 and AddFlyPet1 both come
		// before FinishQuest(4020).
		GameTalk.FlagON (4906);
		GameTalk.AddFlyPet1();
		GameTalk.FinishQuest(4020);//任務成功
		
		// The four PartnerTalkMsg calls, ids 4036 to 4039, each take 3f and are not yielded, so
		// StartTalk(false) follows in the same frame.
		GameTalk.PartnerTalkMsg(4036,3f);
		GameTalk.PartnerTalkMsg(4037,3f);
		GameTalk.PartnerTalkMsg(4038,3f);
		GameTalk.PartnerTalkMsg(4039,3f);
		
		GameTalk.StartTalk(false);//2.结束对话        
        yield return null;
    }
}
