/*
 * Runs the dialogue coroutines for quest 4004 with character 1905. GiveQuest chooses its opening
 * lines from saved flags, shows the quest menu and records whether the quest was accepted or
 * refused. RunQuest plays a single reminder line. ReportQuest finishes the quest, swaps role 1905
 * out for roles 1917 and 1918 between two screen fades, then runs Reward. Every method wraps its
 * lines in StartTalk(true) and StartTalk(false), and each WaitTalkMsg is awaited through
 * StartCoroutine so the lines play one after another.
 */
using UnityEngine;
using System.Collections;

public class Quest4004 : MonoBehaviour {
	//未接任務
	public IEnumerator GiveQuest() {
		GameTalk.StartTalk(true);
		
		if(GameTalk.GetFlag(4879) == false) {
			//拿過雲杉長老狼牙的反應
			if(GameTalk.GetFlag(6310)) {
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1905 ,"又見到您了，這真是不幸中的大幸啊！"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1 ,"你……不會是又缺木材了吧？"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1905 ,"您真聰明，正如您所說……看來今年雨下得太多，各地的木材都不好存放……我雖湊足了數，可木材都爛了……"));
			}
			//可拿4871(殷富商的需求)
			else if(GameTalk.GetFlag(4871)) {
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1905 ,"又見到您了！您上次不是說要幫我找木材？讓我痴痴等得好久啊……"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1 ,"這……抱歉抱歉，我實在是太忙了……"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1905 ,"沒關係，您有這份心意就夠了。只是我這邊的問題還是沒解決……"));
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
		
		//拿過雲杉長老狼牙的反應
		if(GameTalk.GetFlag(6310)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1905 ,"顧客訂的木材給不出，別說是丟了我的臉面，靠我吃飯的那些伐木弟兄們，又怎麼養活家裡的老小？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1905 ,"說來慚愧，現下求人幫忙只怕也來不及了，雖說只是十根松木……得上哪去找哇？"));
		}
		//可拿4871
		else if(GameTalk.GetFlag(4871)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1905 ,"這次客人要十根松木，若交不出來，我的生意就完了……"));
		}
		else {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1905 ,"我只能另行收購別地的木材了，只是這個時節，要收購十根松木可不容易，我上哪去找吶……"));
		}
		
		// The menu is shown before the prompt line is awaited, so the choice is made while that
		// line is on screen, and IsGetQuest is read only after the line closes.
		GameTalk.ShowQuestMenu(4004);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1 ,"（沒那十根松木，他跟那些伐木朋友們就沒法養家了，要不要幫他一起找？）"));
		
		// Accepting adds quest 4004 and sets flag 4878 if it is not already on. Refusing sets 4879
		// instead, which makes later calls skip the intro block.
		if(GameTalk.IsGetQuest()) {	//接受
			GameTalk.AddQuest(4004);	//加入任務:找松木
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1 ,"我幫你想辦法吧。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1905 ,"那太好了，謝謝您！請您替我找十根松木便行啦。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1905 ,"讓我先給您提醒一下，我不會在這待太久……您要是找到了木材，請盡快過來，遲了，我便不在這啦。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1 ,"我知道了，我一有你要的木材就送過來。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1905 ,"謝謝，有勞您了。"));
			
			if(GameTalk.GetFlag(4878) == false) {
				GameTalk.FlagON(4878);	//已經接受找松木
			}
		}
		else {	//離去
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1 ,"（我又不是伐木的，要找木材也不容易，讓他自己想辦法吧。）"));
			
			if(GameTalk.GetFlag(4879) == false) {
				GameTalk.FlagON(4879);	//已拒絕任務
			}
		}
		
		GameTalk.StartTalk(false);
		yield return null;
	}
	
	//正在執行
	public IEnumerator RunQuest() {
		// This runs while the quest is active. It only repeats the request and changes no flags.
		GameTalk.StartTalk(true);
		
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1905 ,"請問您找來十根松木了嗎？"));
		
		GameTalk.StartTalk(false);
		yield return null;
	}
	
	//完成任務
	public IEnumerator ReportQuest() {
		// Plays the thank-you lines and picks one of two endings by flag 6310 alone. It then
		// finishes quest 4004 and rearranges the scene.
		GameTalk.StartTalk(true);
		
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1 ,"這是你要的十根松木。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1905 ,"多謝您！要沒您幫忙，我跟這些伐木的，只怕都要喝西北風了。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1905 ,"唉，不過要是下次再有這樣的事發生，我恐怕就撐不過囉……"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1 ,"要是又有這樣的事，我再看看幫不幫得上忙好了。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1905 ,"多謝您！有您一句話，我可就安心了。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1 ,"……（我好像答應了不該答應的事？）"));
		
		if(GameTalk.GetFlag(6310)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1905 ,"無論如何，多謝您的援手，之前用過能縮地成寸的那「土靈王朱」，我還有呢，便種在這之罘山吧。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1905 ,"您只需碰觸「土靈王朱」光陣，即可隨意前往之罘山的另一出口。讓您您少走點路，也是好的。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1 ,"太好了，我就期待這個！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1905 ,"那麼我趕著去交貨了，再會呀！"));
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
		
		// FinishQuest and CloseTalkMsg come before the first fade, so the quest is already
		// finished while the scene change below is still running.
		GameTalk.FinishQuest(4004);
		GameTalk.CloseTalkMsg();
		yield return StartCoroutine(GameTalk.WaitFadeTime(1 ,1));
		// The role swap sits between WaitFadeTime(1,1) and WaitFadeTime(0,1.5f). Role 1905 is
		// hidden with its collider removed, and 1917 and 1918 are shown with their colliders added
		// back.
		GameTalk.HideRole(1905 ,true);	//隱藏殷商人
		GameTalk.SetNoCollider(1905 ,true);	//移除碰撞面
		GameTalk.HideRole(1917 ,false);	//顯示土靈王朱(順時針指派)
		GameTalk.HideRole(1918 ,false);	//顯示土靈王朱(逆時針指派)
		GameTalk.SetNoCollider(1917 ,false);	//加上碰撞面
		GameTalk.SetNoCollider(1918 ,false);	//加上碰撞面
		yield return StartCoroutine(GameTalk.WaitFadeTime(0 ,1.5f));
		// Reward runs after the second fade and is awaited, so its flag and item changes finish
		// before this method's closing StartTalk(false).
		yield return StartCoroutine(Reward());
		
		GameTalk.StartTalk(false);
		yield return null;
	}
	
	// 獎勵
	public IEnumerator Reward() {
		// Each call advances one step of a ladder stored in flags 4873, 4880, 4888, 4896 and 4897,
		// which Quest4005.Reward also uses, so completions of either quest count together. The
		// first call sets 4873 and gives no item. The second sets 4880 and adds item 1311, then
		// the third gives 1327, the fourth 1343 and the fifth 1346. From the sixth call on, no
		// branch matches and nothing is given.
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
