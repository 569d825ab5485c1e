/*
 * Runs quest 2007's offer, in-progress and hand-in dialogues as coroutines, each between
 * GameTalk.StartTalk(true) and StartTalk(false) with no early exit. GiveQuest is the only stage
 * that branches: flag 4447 decides whether the lead-in lines play, and IsGetQuest decides between
 * adding the quest and marking a refusal. Acceptance also sets 4446 and may play partner talk and
 * apply one-time favorability changes. Quest state changes only through AddQuest and FinishQuest.
 */
using UnityEngine;
using System.Collections;

public class Quest2007 : MonoBehaviour {
	public IEnumerator GiveQuest(){	//任務引導
		GameTalk.StartTalk(true);
		// Flag 4447 is set only in the refusal branch below, so an offer that follows a refusal
		// skips these lead-in lines and starts at the quest menu.
		if(GameTalk.GetFlag(4447) == false){
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1173,"（小聲）這位公子……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"嗯？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1173,"大家都說我們三個姑娘是朝歌有名的美人，論交情，我們也是好得不得了。"));//任務引導-1
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1173,"但說到容貌以誰為首，我們卻是誰也不服誰，都想勝過對方，又不想傷了和氣，這真是個難題啊……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"（女孩的心情，真難理解啊……）"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1173,"不過，如果能瞞過其他兩位姐妹，另行採買一些養顏美容的藥品……"));//任務引導-2
		}
		GameTalk.ShowQuestMenu(2007);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1173,"要托誰去幫我買養顏藥品呢？唉……我的慧心馥元膏啊！"));//任務引導-3
		// IsGetQuest is read only after the prompt line that follows ShowQuestMenu has been
		// awaited, not right after the menu call.
		if(GameTalk.IsGetQuest() == true){
			GameTalk.AddQuest(2007);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"不如我幫妳買吧！妳說妳需要什麼？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1173,"你願意幫我買？請幫我買慧心馥元膏，謝謝～"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1173,"只要有了慧心馥元膏，我一定能成為我們三個當中最美的人……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1174,"清兒，這位公子是？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1175,"你們在聊什麼呢？難道……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1173,"哎呀，妳們不要亂猜嘛……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1174,"呵呵，有什麼要說呀，清兒。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1175,"這位公子，不錯唷～"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"………………"));
			GameTalk.CloseTalkMsg();	//自動觸發戰友對話(↑4026)
			// 4446 is set on every acceptance, whether or not the partner block below runs.
			GameTalk.FlagON(4446);
			if(GameTalk.GetFlag(2)==true && GameTalk.GetFlag(3)==true && GameTalk.GetFlag(5)==true){
				GameTalk.PartnerTalkMsg(4026,0.5f);
				// Quest2010's GiveQuest checks and sets the same 8026, and it is set here before
				// the changes, so they and the system messages happen once across both quests:
				// whichever is accepted first while flags 2, 3 and 5 are set applies them, and the
				// other only plays partner talk 4026.
				if(GameTalk.GetFlag(8026) == false){
					GameTalk.FlagON(8026);
					GameTalk.AddFavorability(1,2,10);
					GameTalk.DelFavorability(3,5,10);
					GameTalk.DelFavorability(5,3,10);
					yield return StartCoroutine(GameTalk.WaitTime(1f));
					yield return StartCoroutine(GameTalk.ShowSystemMsg(95001, true));
					yield return StartCoroutine(GameTalk.ShowSystemMsg(95032, true));
					yield return StartCoroutine(GameTalk.ShowSystemMsg(95039, true));
				}
			}
		}
		else{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"（幫人買藥這種事，誰都能做得來，不差我一個。）"));
			if(GameTalk.GetFlag(4447) == false){
				GameTalk.FlagON(4447);
			}
		}
		GameTalk.StartTalk(false);
		yield return null;//結束
	}
	public IEnumerator RunQuest(){	//任務進行
		GameTalk.StartTalk(true);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1173,"（小聲）請問公子，您幫我買回慧心馥元膏了嗎？"));//任務進行-1
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"我還在找，沒找著。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1173,"還沒買回來嗎？您能不能快一些？我等著用呢……"));
		GameTalk.StartTalk(false);
		yield return null;//結束
	}
	public IEnumerator ReportQuest(){	//任務完成
		GameTalk.StartTalk(true);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"這是妳要的慧心馥元膏。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1173,"謝謝公子，有了這個，我一定能變得更漂亮了……"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1173,"聽說慧心馥元膏，是用各種花蕊製作而成的，不管內用或外擦，對皮膚都很好呢……"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"……這樣啊（能內用還能外擦，真的假的！？）"));	//任務完成-1
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1173,"這些小東西，就送公子您聊表謝意吧－－"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1174,"清兒，你們在做什麼呀？"));	//任務完成-2＠
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1175,"該不會是……交換定情信物？"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1173,"妳們唷～一天到晚愛亂猜……"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"………………"));
		GameTalk.PartnerTalkMsg(4027,0.5f);
		// Runs only after every line above has been awaited, so stopping this coroutine mid-scene
		// leaves FinishQuest(2007) uncalled.
		GameTalk.FinishQuest(2007);
		GameTalk.StartTalk(false);
		yield return null;//結束
	}
}
