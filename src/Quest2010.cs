/*
 * Plays the offer, progress and hand-in dialogues of quest 2010 as coroutines, in the same shape
 * as Quest2007. GiveQuest skips its lead-in once flag 4463 is set, which only a refusal does.
 * Acceptance adds quest 2010, sets 4462 and, when flags 2, 3 and 5 are all set, plays partner talk
 * 4026. The favorability changes and system messages after that share flag 8026 with Quest2007.
 * ReportQuest plays partner talk 4027 and then finishes the quest.
 */
using UnityEngine;
using System.Collections;

public class Quest2010 : MonoBehaviour {
	public IEnumerator GiveQuest(){	//任務引導
		GameTalk.StartTalk(true);
		if(GameTalk.GetFlag(4463) == false){
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1174,"（小聲）這位公子。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"嗯？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1174,"大家都說我們三個姑娘是朝歌有名的美人，論交情，我們也是好得不得了。"));//任務引導-1
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1174,"但說到容貌以誰為首，我們卻是誰也不服誰，都想勝過對方，又不想傷了和氣，你說該怎麼辦呢？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"妳這麼說，我也不知道該怎麼辦……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1174,"其實，只要能瞞過其他兩位姐妹，採買一些養顏美容的藥品即可。"));//任務引導-2
		}
		GameTalk.ShowQuestMenu(2010);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1174,"可是我又不能任意離家，真不知該托誰去買我的晨曦離霜露……"));//任務引導-3
		// The answer is read after the prompt line has been awaited, not right after
		// ShowQuestMenu.
		if(GameTalk.IsGetQuest() == true){
			GameTalk.AddQuest(2010);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"（不能出門？換了是我可受不了，不如我幫她買吧！）"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"妳需要什麼？我幫妳買好了。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1174,"你願意幫我買？謝謝～請幫我買晨曦離霜露。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1174,"只要有了這個，我就能變得更加美麗，一定能成為我們三個當中最美的人……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1173,"晴兒，妳身旁的這位公子……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1175,"你們在聊什麼呢？難道……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1174,"呵呵，妳們在亂猜什麼呀？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1173,"有什麼事情不要隱瞞我們啊，呵呵……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1175,"這位公子，不錯唷～"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"………………"));
			GameTalk.CloseTalkMsg();	//自動觸發戰友對話(↑4026)
			GameTalk.FlagON(4462);
			// All three flags must be set; if any is clear, acceptance still adds the quest and
			// sets 4462 but plays no partner talk.
			if(GameTalk.GetFlag(2)==true && GameTalk.GetFlag(3)==true && GameTalk.GetFlag(5)==true){
				GameTalk.PartnerTalkMsg(4026,0.5f);
				// If 2007 was accepted first with flags 2, 3 and 5 set, 8026 is already on and
				// this block only plays partner talk 4026. Setting 8026 before the first yield
				// keeps the changes from repeating if the coroutine stops during the waits.
				if(GameTalk.GetFlag(8026) == false){
					GameTalk.FlagON(8026);
					GameTalk.AddFavorability(1,2,10);
					GameTalk.DelFavorability(3,5,10);
					GameTalk.DelFavorability(5,3,10);
					// Waits one second, then awaits the three system messages one after another.
					yield return StartCoroutine(GameTalk.WaitTime(1f));
					yield return StartCoroutine(GameTalk.ShowSystemMsg(95001, true));
					yield return StartCoroutine(GameTalk.ShowSystemMsg(95032, true));
					yield return StartCoroutine(GameTalk.ShowSystemMsg(95039, true));
				}
			}
		}
		else{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"（幫人買藥這種事，誰都能做得來，不差我一個。）"));
			if(GameTalk.GetFlag(4463) == false){
				GameTalk.FlagON(4463);
			}
		}
		GameTalk.StartTalk(false);
		yield return null;//結束
	}
	public IEnumerator RunQuest(){	//任務進行
		GameTalk.StartTalk(true);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1174,"（小聲）請問公子，您幫我買回晨曦離霜露了嗎？"));//任務進行-1
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"我還在找，沒找著。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1174,"還沒買回來嗎？我不是要催您，不過要是您能快一些，那就太好了。"));
		GameTalk.StartTalk(false);
		yield return null;//結束
	}
	public IEnumerator ReportQuest(){	//任務完成
		GameTalk.StartTalk(true);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"這是妳要的晨曦離霜露。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1174,"謝謝公子，有了這個，我就能變得更漂亮了！"));	//任務完成-2
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1174,"聽說晨曦離霜露，是採集最珍貴的露水，加上密藥製成的，只要按時服用，對皮膚可好的呢～"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"……這樣啊，妳慢用。（密藥？聽起來怎麼有點可怕啊？）"));	//任務完成-3
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1174,"為了感謝您，這些東西就送給您吧～"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1173,"晴兒，你們手裡拿的是……？"));	//任務完成-4＠
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1175,"該不會是……定情信物！？"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1174,"呵呵～妳們少亂猜了！"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"………………"));
		// Partner talk 4027 is issued before FinishQuest(2010), after the last line has been
		// awaited.
		GameTalk.PartnerTalkMsg(4027,0.5f);
		GameTalk.FinishQuest(2010);
		GameTalk.StartTalk(false);
		yield return null;//結束
	}
}
