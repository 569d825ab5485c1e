/*
 * Runs quest 4522 as a three-question quiz presented through GameTalk menus. GiveQuest shows an
 * intro only while flag 18082 is off, then offers the quest. On acceptance it adds the quest and
 * starts ShowPage1, which chains to ShowPage2 and then ShowPage3 before control returns to close
 * the talk session. Each page records its answer by turning on one flag. ShowPage3 finishes the
 * quest only if the flags for options 1, 4 and 4 are all on, and fails it otherwise. RunQuest and
 * ReportQuest only open and close the talk session.
 */
using UnityEngine;
using System.Collections;

public class Quest4522 : MonoBehaviour {

	public IEnumerator GiveQuest () {

		GameTalk.StartTalk(true);
		
		if(!GameTalk.GetFlag(18082)) {
	        yield return StartCoroutine(GameTalk.WaitTalkMsg(2522, "小子挺不錯的啊！居然能來到這裡，可見你有相當的本事，看來我珍藏的寶物，總算能送出去了。怎麼樣？你有這本事拿嗎？"));
	        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "都能上來這裡了，應該有吧！"));
	
	        yield return StartCoroutine(GameTalk.WaitTalkMsg(2522, "好！有自信！很好！那麼……"));
		}
		
		GameTalk.ShowQuestMenu(4522);
		
       	yield return StartCoroutine(GameTalk.WaitTalkMsg(2522, "我來考考你幾個題目，只要你答對了，就能得到我珍藏的寶物！不過只有一次作答機會喔！"));

		// IsGetQuest is read after the message that follows the quest menu. Declining sets 18082,
		// so the next GiveQuest skips the intro and goes straight to the menu.
		if(GameTalk.IsGetQuest()) {
            GameTalk.AddQuest(4522);
			// The whole quiz runs inside this talk session. StartTalk(false) below waits until all
			// three pages and the finish or fail call are done.
			yield return StartCoroutine(ShowPage1());
        } else {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(2522, "答對了就有寶物，這樣你也不要嗎？"));
			
			if(!GameTalk.GetFlag(18082)) {
				GameTalk.FlagON(18082);
			}
        }

		GameTalk.StartTalk(false);

		yield return null;
	}

	public IEnumerator ShowPage1() {
       	GameTalk.SetTalkSelectText(1, "張伯倫");
		GameTalk.SetTalkSelectText(2, "張飛");
		GameTalk.SetTalkSelectText(3, "張誥");
		GameTalk.SetTalkSelectText(4, "喬丹");
		
		yield return StartCoroutine(GameTalk.ShowTalkSelectMenu("第一題，ＮＢＡ史上單場得分最高的球員是？"));
		
		int select = GameTalk.GetTalkSelectID();
		
		// Only option 1 turns on 18068, the flag ShowPage3 requires; options 2 to 4 turn on 18072
		// instead. A selection outside 1 to 4 sets no flag, and the quiz still moves on to the
		// next page.
		if(select == 1) {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(2522, "喔喔！！你選張伯倫啊！不錯！明智的選擇！"));
			GameTalk.FlagON(18068);
        } else if(select == 2) {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(2522, "你選張飛是嗎？很有趣的答案，看來你喜歡的是歷史，跟ＮＢＡ無關啊！"));
			GameTalk.FlagON(18072);
        } else if(select == 3) {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(2522, "你選張誥啊？看來你是雲之遙的粉絲，好！好！你買的是正版嗎？"));
			GameTalk.FlagON(18072);
        } else if(select == 4) {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(2522, "選喬丹啊！他的確是很厲害的球員！"));
			GameTalk.FlagON(18072);
        }

		yield return StartCoroutine(ShowPage2());
	}
	
	public IEnumerator ShowPage2() {
		GameTalk.SetTalkSelectText(1, "張伯倫");
		GameTalk.SetTalkSelectText(2, "張飛");
		GameTalk.SetTalkSelectText(3, "張誥");
		GameTalk.SetTalkSelectText(4, "喬丹");
		
		yield return StartCoroutine(GameTalk.ShowTalkSelectMenu("第二題，ＮＢＡ史上平均得分最高的球員是？"));
	
		int select = GameTalk.GetTalkSelectID();
		
		// Here option 4 is the one that turns on the required flag 18069; options 1 to 3 turn on
		// 18073.
		if(select == 1) {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(2522, "喔喔！！你選張伯倫啊！看來你是他的粉絲喔！"));
			GameTalk.FlagON(18073);
        } else if(select == 2) {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(2522, "你選張飛是嗎？看來你很喜歡他囉！"));
			GameTalk.FlagON(18073);
        } else if(select == 3) {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(2522, "你選張誥啊？看來你是柏喬的粉絲，好！好！遊戲都要記得買正版啊。"));
			GameTalk.FlagON(18073);
        } else if(select == 4) {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(2522, "選喬丹啊！他的確是很厲害的球員！已經可以說是名留青史了。"));
			GameTalk.FlagON(18069);
        }

		yield return StartCoroutine(ShowPage3());
	}
	
	public IEnumerator ShowPage3() {
		GameTalk.SetTalkSelectText(1, "林書豪");
		GameTalk.SetTalkSelectText(2, "王治郅");
		GameTalk.SetTalkSelectText(3, "姚明");
		GameTalk.SetTalkSelectText(4, "三阪亙");
		
		yield return StartCoroutine(GameTalk.ShowTalkSelectMenu("最後一題，紐約尼克隊史上第一位亞洲球員是？"));
	
		int select = GameTalk.GetTalkSelectID();
		
		// Option 4 turns on the required flag 18070; options 1 to 3 turn on 18074.
		if(select == 1) {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(2522, "喔喔！！你選豪小子啊！看來你是他的粉絲喔！"));
			GameTalk.FlagON(18074);
        } else if(select == 2) {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(2522, "你選王治郅是嗎？看來你很喜歡他囉！"));
			GameTalk.FlagON(18074);
        } else if(select == 3) {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(2522, "你選姚明啊？看來你是移動長城的粉絲，好！好！"));
			GameTalk.FlagON(18074);
        } else if(select == 4) {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(2522, "選三阪亙啊！看來你對NBA了解得不少！"));
			GameTalk.FlagON(18070);
        }
        
		// The check reads the flags rather than the current answers, and this class never turns
		// them off. For example, answers 1, 4, 4 set 18068, 18069 and 18070 and finish the quest.
		// Answers 1, 4, 3 leave 18070 off and fail it, unless that flag was already on beforehand.
		if(GameTalk.GetFlag(18068) && GameTalk.GetFlag(18069) && GameTalk.GetFlag(18070)) {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(2522, "真看不出來，你一個商朝人也有如此見解！好！把我最珍愛的東西送給你也不枉了！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(2522, "這個「香煎虱目魚肚兩片」就交給你了，你可要好好使用它們啊！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "喔，謝謝……這是吃的嗎？看起來有點乾啊？"));
	        yield return StartCoroutine(GameTalk.WaitTalkMsg(2522, "欸！濕木魚就是要乾乾的才好吃！這道理以後你就會懂的！哈哈！"));
	        
	        GameTalk.FinishQuest(4522);
		} else {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(2522, "不過很可惜，三個題目沒有全部答對，我不能給你寶物了！"));
            
            GameTalk.FailQuest(4522);
        }
	}
	
	/// <summary>
	/// Opens and at once closes the talk session with no dialogue, because the quest's outcome is
	/// settled inside ShowPage3.
	/// </summary>
	public IEnumerator RunQuest () {
		GameTalk.StartTalk(true);
		
		GameTalk.StartTalk(false);
		
		yield return null;
	}
	
	public IEnumerator ReportQuest () {
    	GameTalk.StartTalk(true);
    	
    	GameTalk.StartTalk(false);
    	yield return null;
	}
}
