/*
 * Drives the conversation with speaker 2513 for quest 4513 as Unity coroutines, where each yield
 * return StartCoroutine waits for one message or menu to finish before the next step runs.
 * GiveQuest offers the quest and, on acceptance, chains into ShowPage1 and then ShowPage2, two
 * choice menus where choosing option 2 on either one fails the quest. Completion depends on flag
 * 18503, flag 5 and GetPlayerLevel(5) reaching 41; when these are not met the quest stays active,
 * and RunQuest restates the conditions while ReportQuest can finish it. Every entry point brackets
 * its dialogue between StartTalk(true) and StartTalk(false).
 */
using UnityEngine;
using System.Collections;

public class Quest4513 : MonoBehaviour {

	public System.Collections.IEnumerator GiveQuest()
	{
		// Opens the talk state; the matching StartTalk(false) at the end runs only after any
		// nested page coroutines have completed, because each is awaited with yield return.
		GameTalk.StartTalk(true);
		// Flag 18056 is set only on refusal below, so the introductory exchange plays on the first
		// offer and is skipped when the quest is offered again after a refusal.
		if(!GameTalk.GetFlag(18056))
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(2513, "唉……是你啊……為什麼我到哪都得見到你……？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "我們有見過面嗎？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(2513, "呵呵……這倒也是……我不就是個小小路邊的ＮＰＣ，你沒把我放在心上，當然是很合理的……這不就是ＮＰＣ的命運嘛……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "呃，你別在意，是我眼拙……請問你叫甚麼名字？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(2513, "波利哈特……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "你的名字好特別，有甚麼寓意嗎？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(2513, "沒甚麼寓意，就是被兩個窮凶惡極的婆娘逼著取的……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "是你的阿婆跟阿娘嗎？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(2513, "不，是我的同事……她們還待在工作室裡，只有我一個人溜了出來……"));
		}
		// The quest menu is shown before the question message so IsGetQuest can read the player's
		// answer once that message finishes.
		GameTalk.ShowQuestMenu(4513);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(2513, "唉，不過就是做遊戲，也得搞得這樣複雜……這箇中滋味不足為外人道，不過我們也算頗有淵源……既然你我有緣碰面了，你願不願意聽我說說開發遊戲的辛酸？"));
		if(GameTalk.IsGetQuest())//愿意
		{
			// The quest is added before the pages run, so choosing option 2 in ShowPage1 or
			// ShowPage2 fails this same quest.
			GameTalk.AddQuest(4513);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "只要你別講太久，要說甚麼我都奉陪就是，因為我還有正事要辦。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(2513, "呵呵……還好你有良心，願意聽我說話……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(2513, "欸……這遊戲歸遊戲，有些東西也用不著太認真吧？雖然我們是做商周時代，可是也不用樣樣都遵照史實、考古……要都照著史實，跟讀歷史書沒兩樣了，你說對吧……？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(2513, "而且啊……遊戲內的場景、物件其實不用樣樣都考究……每個都套用古代設定，遊戲樂趣就不見得能顧及……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(2513, "我如果都做成半穴居、或是讓每間房子樓下都養牲畜，別說遊戲美感都沒了，你也住不下去吧？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(2513, "當然邊做遊戲邊考古，是讓我學到很多……就像是那個甚麼青銅器，為什麼要叫這名字？這當初明明是黃銅色的……是埋在地下久了、生出銅鏽才變青銅的欸……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(2513, "但問題是……我如果真的都做成黃銅色……我相信一定會有人說「這不符合史實！做遊戲不用心！」老有這種狀況出現的話，我們做遊戲也很無奈啊……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "……你說完了沒有？"));
			// Waiting here keeps the talk open through both pages; StartTalk(false) below runs
			// only after ShowPage2 has returned.
			yield return StartCoroutine(ShowPage1());

		}
		else
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "不了！我還有事情要辦呢。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(2513, "也是……ＮＰＣ說的話……有多少人會在意呢……"));
			// Sets the skip-intro flag, turning it on only if it is currently off.
			if(!GameTalk.GetFlag(18056))
				GameTalk.FlagON(18056);
		}
		GameTalk.StartTalk(false);
		yield return null;
	}

	public System.Collections.IEnumerator ShowPage1()
	{
		// Option texts are set before the menu is shown, and the numbers given here are the IDs
		// GetTalkSelectID returns afterwards.
		GameTalk.SetTalkSelectText( 1, "不，我還是聽下去好了。");
		GameTalk.SetTalkSelectText( 2, "那我就不聽了。");
		yield return StartCoroutine( GameTalk.ShowTalkSelectMenu("還沒有……我能理解你不想聽的理由……反正在遊戲裡頭，ＮＰＣ的話本來就無足輕重……") );
		int select = GameTalk.GetTalkSelectID();
		// An ID other than 1 or 2 matches neither branch, so the method returns with the quest
		// still active, neither failed nor advanced.
		if( select == 1 )
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "不，我還是聽下去好了。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(2513, "那麼……商周時代的商店招牌，你知道是怎麼做的嗎……？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "不知道……商店招牌是甚麼？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(2513, "唉……難道你身為貴族……連商店都不用去嗎……真令人羨慕……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(2513, "這時代的商店招牌啊，多半是布招，也就是用布做成的，是到後來才有木頭做的牌匾的……我們才稱為招牌，這樣你懂了嗎……？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "懂……不就是布招嘛……你還要繼續說嗎？"));
			yield return StartCoroutine(ShowPage2());
		}
		else if( select == 2 )
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "那我就不聽了。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(2513, "……如果你願意的話，我真的很想繼續說下去……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(2513, "但也許你很忙……也許你從不去跟ＮＰＣ對話……也許你不在乎遊戲的開發過程……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(2513, "……不想聽就算了吧，我也沒心情說了……"));
			// Choosing option 2 on the first page ends the quest as failed; GiveQuest then closes
			// the talk.
			GameTalk.FailQuest(4513);
		}
	}
	
	public System.Collections.IEnumerator ShowPage2()
	{
		GameTalk.SetTalkSelectText( 1, "好吧，我繼續聽。");
		GameTalk.SetTalkSelectText( 2, "沒空，不聽了。");
		yield return StartCoroutine( GameTalk.ShowTalkSelectMenu("……我滿腹開發遊戲的辛酸哪，真的很想繼續說下去……") );
		int select = GameTalk.GetTalkSelectID();
		if( select == 1 )
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "好吧，我繼續聽。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(2513, "這商周時代是沒有椅子的……真不知道其他那些電影甚麼的工作人員是怎麼想的……書不唸就算了，連查資料都不會……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(2513, "那些讓好多東西穿越的作品……不見得被罵……可我們做遊戲卻要戰戰兢兢……你知道沒椅子這件事嗎……？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "「椅子」是甚麼？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(2513, "對……你不知道是應該的……應該的……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "我聽了這麼多，你說完了吧？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(2513, "……才說多久……這一下子怎麼夠我傾吐辛酸呢……？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(2513, "好吧……說是說不完的，不過我暫時是說夠了……"));
			// Flag 18039 is set once the player has chosen to keep listening on both pages, before
			// any skill condition is checked, so it is on whether or not the quest finishes here.
			GameTalk.FlagON(18039);    
			yield return StartCoroutine(GameTalk.WaitTalkMsg(2513, "看在你聽我說話的份上。我就教#姬#亭一項技能……當作是你聽我說話的回禮……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "#姬#亭？"));
			
			//如果還沒進波利哈特的工作室
			if(!GameTalk.GetFlag(18503))
			{
				yield return StartCoroutine(GameTalk.WaitTalkMsg(2513, "……不過……如果教給她這招，對你們來說會不會太穿越呢……"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(2513, "這樣吧……等你進過我的工作室，接受過大量穿越的刺激後，再回來找我吧……對了，#姬#亭還要滿四十一級喔……知道嗎……"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "你的工作室？在哪裡啊？"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(2513, "……你以為我會告訴你嗎……"));

			}
			//如果已經進波利哈特的工作室就可以幫#姬#亭學會這個技能（前提是她的等級要達到41）
			else if(GameTalk.GetFlag(5))
			{
				// Reached only when flag 18503 and flag 5 are both on; the level comes from
				// GetPlayerLevel with argument 5.
				int level=GameTalk.GetPlayerLevel(5);
				// The threshold is inclusive: level 41 finishes the quest, while level 40 takes
				// the else branch and leaves it active for a later visit.
				if(level>=41)
				{
					yield return StartCoroutine(GameTalk.WaitTalkMsg(2513, "＃＄％＃＄＠％＃……好了……這下子#姬#亭該學會她的技能了。嗯……銀貨兩訖……"));
				
					yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "銀貨兩訖？是甚麼意思，你別老講我聽不懂的話啊！"));
				
					yield return StartCoroutine(GameTalk.WaitTalkMsg(2513, "……不就是做遊戲……為什麼我還要考古、查資料啊……？"));
					// The only point in ShowPage2 that finishes the quest; every other path after
					// choosing option 1 leaves it active.
					GameTalk.FinishQuest(4513);
				}
				else
				{
				yield return StartCoroutine(GameTalk.WaitTalkMsg(2513, "不過我看她等級這麼低，學了也是白學……"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(2513, "這樣吧……等她滿四十一級，你再帶她來找我吧……"));
				}
			}
			else//如果#姬#亭不在就沒辦法教技能
			{
				// Reached when flag 18503 is on but flag 5 is off; the quest is neither finished
				// nor failed.
				yield return StartCoroutine(GameTalk.WaitTalkMsg(2513, "唉呀……#姬#亭不在這……沒辦法教她技能了……"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "為什麼是教#姬#亭技能？我才是主角欸！"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(2513, "你……甚麼時候知道自己是主角的！？"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(2513, "……算了，#姬#亭不在這，我就不能教了……下次記得把#姬#亭帶過來吧……記得要滿四十一級喔……"));
			}
		}
		else if( select == 2 )
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "沒空，不聽了。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(2513, "也是……ＮＰＣ說的話……有多少人會在意呢……"));
			GameTalk.FailQuest(4513);
		}
	}

	//未做任務的對話
	public System.Collections.IEnumerator RunQuest()
	{
		// Chooses its lines from flags 18503 and 5 only; the player level is not checked here.
		GameTalk.StartTalk(true);
		//如果還沒進過工作室
		if(!GameTalk.GetFlag(18503))
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(2513, "這樣吧……等你進過我的工作室，接受過大量穿越的刺激後，我再教#姬#亭技能吧……對了，#姬#亭還要滿四十一級喔……知道嗎……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "你的工作室？在哪裡啊？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(2513, "……你以為我會告訴你嗎……"));
		}
		//如果已經進去過但#姬#亭不在
		else if(GameTalk.GetFlag(18503) && !GameTalk.GetFlag(5))
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(2513, "唉呀……#姬#亭不在這……沒辦法教她技能了……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "為什麼是教#姬#亭技能？我才是主角欸！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(2513, "你……甚麼時候知道自己是主角的！？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(2513, "……算了，#姬#亭不在這，我就不能教了……下次記得把#姬#亭帶過來吧……記得要滿四十一級喔……"));
		}
		// When flag 18503 and flag 5 are both on, neither branch runs and the talk opens and
		// closes with no message.
		GameTalk.StartTalk(false);
		yield return null;
	}

	public System.Collections.IEnumerator ReportQuest()
	{
		GameTalk.StartTalk(true);
		// The level test comes first, so a level of 41 or more finishes the quest regardless of
		// flags 18503 and 5.
		int level=GameTalk.GetPlayerLevel(5);
		if(level>=41)
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(2513, "＃＄％＃＄＠％＃……好了……這下子#姬#亭該學會她的技能了。嗯……銀貨兩訖……"));
		
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "銀貨兩訖？是甚麼意思，你別老講我聽不懂的話啊！"));
		
			yield return StartCoroutine(GameTalk.WaitTalkMsg(2513, "……不就是做遊戲……為什麼我還要考古、查資料啊……？"));

			GameTalk.FinishQuest(4513);
		}
		
		else if(!GameTalk.GetFlag(18503))
		{
			// Level below 41 with flag 18503 off: the message restates both the flag requirement
			// and the level requirement.
			yield return StartCoroutine(GameTalk.WaitTalkMsg(2513, "等你進過我的工作室，接受過大量穿越的刺激後，再帶四十一級以上的#姬#亭回來找我學技能吧……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（……這傢伙也太麻煩了……）"));
		}
		else 
		{
			// Level below 41 with flag 18503 on; only the level requirement is repeated, and flag
			// 5 is not checked anywhere in this method.
			yield return StartCoroutine(GameTalk.WaitTalkMsg(2513, "等#姬#亭四十一級以上，再帶她回來找我學技能吧……"));
		}
		GameTalk.StartTalk(false);
		//繳交任務
		yield return null;		
	}
}
