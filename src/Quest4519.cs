/*
 * Drives the dialogue for quest 4519 as three Unity coroutines, each bracketed by
 * GameTalk.StartTalk(true) and StartTalk(false). GiveQuest plays an opening exchange and a
 * two-option menu. Only the first option adds the quest; the second sets a different flag and
 * leaves the quest unassigned. RunQuest replays two lines with no state change, and ReportQuest
 * plays its lines and then finishes the quest. Each message is started through this
 * MonoBehaviour's StartCoroutine and yielded, so the next step waits until that message coroutine
 * completes.
 */
using UnityEngine;
using System.Collections;

public class Quest4519 : MonoBehaviour {

	public IEnumerator GiveQuest () {

		GameTalk.StartTalk(true);
		
		yield return StartCoroutine(GameTalk.WaitTalkMsg(2519, "唔哼哼…………你知道全天下最好用的東西是什麼嗎？"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "呃……"));
		
		// The branches below compare the selection against these same ids, 1 and 2.
		GameTalk.SetTalkSelectText(1, "願聞其詳。");
		GameTalk.SetTalkSelectText(2, "軒轅劍！！！");
		
		yield return StartCoroutine(GameTalk.ShowTalkSelectMenu("全天下最好用的東西是什麼……？"));
	
		// This is read only after the menu coroutine has finished. A value other than 1 or 2
		// matches neither branch, so the talk closes with no quest and no flag.
		int select = GameTalk.GetTalkSelectID();
			
		if(select == 1) {

            yield return StartCoroutine(GameTalk.WaitTalkMsg(2519, "好，不愧是我辛苦孵出的好孩子～"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "啊？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(2519, "咳，答案就是「腳本」！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(2519, "「腳本」不但可以定人生死，還可以飛天遁地呢！總之，什麼東西都交給「腳本」來處理就可以了！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "這麼好用？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(2519, "當然啊！！！你想要嗎？你一定想要的吧？我知道你一定想要的！因為你是我孵出的好孩子嘛～"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(2519, "這樣好了，只要你蒐集兔腳、豬腳、羊皮、檜木還有五十貝的工本費，我就把「腳本」送給你！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "沒問題！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "咦？（好奇怪，明明不怎麼想要，卻不知道為什麼不能違背她的話……）"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(2519, "好孩子，那我等你把東西帶過來～"));
			
			// The quest is added and flag 18060 is set only after the last line of this branch, so
			// quest state changes only if the dialogue gets this far.
			GameTalk.AddQuest(4519);
			GameTalk.FlagON(18060);
			
		} else if(select == 2) {
				
	        yield return StartCoroutine(GameTalk.WaitTalkMsg(2519, "沒錯，答案就是…………啊？軒轅劍？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(2519, "……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "難道……不是嗎？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(2519, "孩子……你這樣回答，我想的梗就不能用了哪！唉……"));
            // Flag 18061 is set before the final line, so it is already on while that last message
            // plays.
            GameTalk.FlagON(18061);
            yield return StartCoroutine(GameTalk.WaitTalkMsg(2519, "我好不容易想出的梗……一下子就不能用了……這孩子為什麼會不照我想的去做呢？"));
		}
		
		GameTalk.StartTalk(false);
		
		yield return null;
	}
	
	public IEnumerator RunQuest () {

		GameTalk.StartTalk(true);
		
		yield return StartCoroutine(GameTalk.WaitTalkMsg(2519, "孩子，你東西找齊了沒有？"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(2519, "還沒找到那些東西嗎？那我甚麼時候可以丟本啊？"));

		GameTalk.StartTalk(false);
		
		yield return null;
	}
	
	public IEnumerator ReportQuest () {

		
		GameTalk.StartTalk(true);
		
		yield return StartCoroutine(GameTalk.WaitTalkMsg(2519, "哈哈！就是這些東西～"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(2519, "為了腳本，老娘好～～～久都沒有好好補一下了！老娘現在就用這些東西把流失的腦細胞都補回來！"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(2519, "對了，這就是「腳本」！讓老娘腦細胞都沸騰的「腳本」！快拿去吧！"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(2519, "老娘終於可以丟本了！啊哈哈哈哈！"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(2519, "咳咳，失態了。總之，孩子，「腳本」的好處，你就現在開始好好體會吧。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "……腳本，那到底是甚麼東西啊！？"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(2519, "你打開來不就知道了？呵呵呵～～～"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "…………（為什麼感覺好像被硬塞了個不是很好的東西？）"));
		
		// The quest is finished after every report line has played and before the talk session
		// closes.
		GameTalk.FinishQuest(4519);
		GameTalk.StartTalk(false);
		yield return null;
	}
}
