/*
 * Runs the dialogue coroutines for quest 4005 with the same character 1905, following the same
 * pattern as quest 4004. GiveQuest chooses its intro and request lines from flags, shows the quest
 * menu, and records acceptance in flag 4886 or refusal in flag 4887. RunQuest repeats the request.
 * ReportQuest finishes the quest and hides 1905 while showing roles 1919 and 1920 between two
 * fades, then runs Reward. Reward advances the same flag ladder as Quest4004, so the reward count
 * is shared between both quests.
 */
using UnityEngine;
using System.Collections;

public class Quest4005 : MonoBehaviour {
	//未接任務
	public IEnumerator GiveQuest() {
		GameTalk.StartTalk(true);
		
		if(GameTalk.GetFlag(4887) == false) {
			//完成過任務，有不見的道具後
			if(GameTalk.GetFlag(4878) && GameTalk.GetFlag(6313) || GameTalk.GetFlag(4879)==false && GameTalk.GetFlag(4871) && GameTalk.GetFlag(6311)) {
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1905 ,"又見到您了！您上次不是說要幫我找木材？讓我痴痴等得好久啊……"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1 ,"這……抱歉抱歉，我實在是太忙了……"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1905 ,"沒關係，您有這份心意就夠了。只是我這邊的問題還是沒解決……"));
			}
			else if(GameTalk.GetFlag(6312) || GameTalk.GetFlag(6310)) {
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1905 ,"沒想到咱們又見面了！近日您可安好？"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1 ,"還好，你來這裡，也是為了收購木材嗎？"));
			}
			else {
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1905 ,"真是……怎麼會這樣呢……"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1 ,"發生甚麼事了？"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1905 ,"我是木材商人，往年必至此地收購木材，這兒的人也會把樹砍好了等我來，大家不需約定就知道的。可是……"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1 ,"他們這次不守約定嗎？"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1905 ,"那倒不是，今年他們也十分守信……只是不知怎地，近日降的雨多，木材吃飽了水，都泡爛啦！"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1 ,"泡爛了還能賣嗎？"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1905 ,"泡爛了自然不能賣，只是這兒的人平日便是靠著跟我做買賣，掙一年用度，於情總不能丟下他們不管哪。"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1 ,"這樣啊！（這人心倒挺善良……）"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1905 ,"只是，這些木頭不能轉賣出去，如果湊不到顧客要的木材，我的信譽可就完了……"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1 ,"那該怎麼辦呢？"));
			}
		}
		
		//拿過伐木藝人的反應
		if(GameTalk.GetFlag(4878) && GameTalk.GetFlag(6313) || GameTalk.GetFlag(4879)==false && GameTalk.GetFlag(4871) && GameTalk.GetFlag(6311)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1905 ,"這次客人要五根樟木，若交不出來，我的生意就完了……"));		
		}
		else if(GameTalk.GetFlag(6312) || GameTalk.GetFlag(6310)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1905 ,"嗯，說來失禮，我手頭還欠著些樟木呢，這次得要收購五根……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1905 ,"交貨的日子越來越近啦，雖說只是五根樟木，交不出我的信譽就毀了……眼下得上哪去找吶？"));
		}
		else {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1905 ,"我只能另行收購別地的木材了，只是這個時節，要收購五根樟木可不容易，我上哪去找吶……"));
		}
		
		// As in Quest4004, the menu opens before the prompt line is awaited, and IsGetQuest is
		// read after that line closes.
		GameTalk.ShowQuestMenu(4005);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1 ,"（看來沒那五根樟木，他交不了貨，可難保生計。要不要幫他一起找？）"));
		
		// Accepting adds quest 4005 and sets 4886 if it is not already on. Refusing sets 4887,
		// which later shortens GiveQuest.
		if(GameTalk.IsGetQuest()) {	//接受
			GameTalk.AddQuest(4005);	//加入任務:找樟木
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1 ,"我幫你想辦法吧。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1905 ,"那太好了，謝謝您！請您替我找五根樟木便行啦。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1905 ,"不過，這兒我不會待久……您要是找到了木材，就請盡快過來，遲了，我便不在這啦。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1 ,"我知道了，我一有你要的木材就送過來。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1905 ,"謝謝，有勞您了。"));
			
			if(GameTalk.GetFlag(4886) == false) {
				GameTalk.FlagON(4886);	//已經接受找樟木
			}
		}
		else {	//離去
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1 ,"（算了，我還有其他重要的事要辦。）"));
			
			if(GameTalk.GetFlag(4887) == false) {
				GameTalk.FlagON(4887);	//已拒絕任務
			}
		}
		
		GameTalk.StartTalk(false);
		yield return null;
	}
	
	//正在執行
	public IEnumerator RunQuest() {
		// Plays only the reminder line and changes no flags.
		GameTalk.StartTalk(true);
		
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1905 ,"您可有五根樟木要給我？"));
		
		GameTalk.StartTalk(false);
		yield return null;
	}
	
	//完成任務
	public IEnumerator ReportQuest() {
		// The ending is chosen by 6310 or 6312, which is a wider test than Quest4004's check of
		// 6310 alone.
		GameTalk.StartTalk(true);
		
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1 ,"這是你要的五根樟木。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1905 ,"多謝您！要沒您幫忙，我這木材生意，早作不下去了……"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1905 ,"現在只怕要是下次再有這樣的事發生，可就沒有活路啦……"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1 ,"……要是又有這樣的事，我再看看幫不幫得上忙好了。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1905 ,"多謝您！有您一句話，我就安心了。"));
		
		if(GameTalk.GetFlag(6310) || GameTalk.GetFlag(6312)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1905 ,"我之前用過的那「土靈王朱」，能縮地成寸那個，便種在這天臺密林，讓您省點腳力吧。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1905 ,"那我去交貨了，您請自便～"));
		}
		else {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1905 ,"無論如何，缺的木材找齊了，心情也輕鬆多啦。接著換我幫您個忙，給您省點腳力……寶貝，土靈王朱！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1 ,"傳說中有個灰不溜丟的寶貝，在迷宮中迷路時用了就能回到出口……難道這就是那傳說中的「土靈珠」？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1905 ,"不，那可是隔壁棚秘傳之寶，我哪會有？這是「土靈王朱」。想當初，我在隔壁棚跪求三天三夜，好不容易才求來這贗品的作法……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1 ,"隔壁棚是什麼地方？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1905 ,"您先別插話，讓我說完。雖然它是贗品，還是挺管用的，我只要把王朱種在土裡，它們便會生出光陣，相互連結，從這山頭到那山頭片刻就到，只需走進光陣便成。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1 ,"所以只要走進光陣，就能縮短路途了，是嗎？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1905 ,"不知道，我沒試過。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1 ,"甚麼？你沒試過，還要我－－"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1905 ,"呵呵，我趕著去交貨。您請自便，我先走一步啦！"));
		}
		
		// The quest is finished and the dialogue closed before the fades start.
		GameTalk.FinishQuest(4005);
		GameTalk.CloseTalkMsg();
		yield return StartCoroutine(GameTalk.WaitFadeTime(1 ,1));
		GameTalk.HideRole(1905 ,true);	//隱藏殷商人
		GameTalk.SetNoCollider(1905 ,true);	//移除碰撞面
		// Roles 1919 and 1920 are shown here, where Quest4004 shows 1917 and 1918. The swap sits
		// between the two WaitFadeTime calls.
		GameTalk.HideRole(1919 ,false);	//顯示土靈王朱(順時針指派)
		GameTalk.HideRole(1920 ,false);	//顯示土靈王朱(逆時針指派)
		GameTalk.SetNoCollider(1919 ,false);	//加上碰撞面
		GameTalk.SetNoCollider(1920 ,false);	//加上碰撞面
		yield return StartCoroutine(GameTalk.WaitFadeTime(0 ,1.5f));
		// Reward is awaited here, so the ladder step completes before StartTalk(false) below.
		yield return StartCoroutine(Reward());
		
		GameTalk.StartTalk(false);
		yield return null;
	}
	
	// 獎勵
	public IEnumerator Reward() {
		// This is the same ladder as Quest4004.Reward, so whichever quest is reported next
		// advances the shared step. For example, one 4004 completion followed by one 4005
		// completion gives no item the first time and item 1311 the second time.
		GameTalk.StartTalk(true);
		
		//獎勵領取次數
		if(GameTalk.GetFlag(4873) == false) {	//殷商人任務循環次數
			GameTalk.FlagON(4873);
		}
		else if(GameTalk.GetFlag(4873) == true && GameTalk.GetFlag(4880) == false) {
			GameTalk.FlagON(4880);
			GameTalk.AddItem(1311 ,1 ,true);
		}
		else if(GameTalk.GetFlag(4880) == true && GameTalk.GetFlag(4888) == false) {
			GameTalk.FlagON(4888);
			GameTalk.AddItem(1327 ,1 ,true);
		}
		else if(GameTalk.GetFlag(4888) == true && GameTalk.GetFlag(4896) == false) {
			GameTalk.FlagON(4896);
			GameTalk.AddItem(1343 ,1 ,true);
		}
		else if(GameTalk.GetFlag(4896) == true && GameTalk.GetFlag(4897) == false) {
			GameTalk.FlagON(4897);
			GameTalk.AddItem(1346 ,1 ,true);
		}
		
		GameTalk.StartTalk(false);
		yield return null;
	}
}
