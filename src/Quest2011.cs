/*
 * Scripts quest 2011's offer, reminder and hand-in as three coroutines bracketed by
 * StartTalk(true) and StartTalk(false), in the same form as Quest2008. GiveQuest plays its lead-in
 * while flag 4469 is clear, shows the menu for 2011, and reads IsGetQuest after the prompt line.
 * Acceptance only adds the quest; refusal sets 4469. RunQuest changes no state, and ReportQuest
 * ends with FinishQuest(2011) and no partner talk.
 */
using UnityEngine;
using System.Collections;

public class Quest2011 : MonoBehaviour {
	public IEnumerator GiveQuest(){	//任務引導
		GameTalk.StartTalk(true);
		// Refusing once sets 4469 in the else branch, so later offers start at the menu.
		if(GameTalk.GetFlag(4469) == false){
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1174,"（小聲）怎麼會這樣呢？我還以為有了晨曦離霜露，就能輕鬆贏過兩位姐妹，誰知道……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"誰知道……？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1174,"誰知道她們也買來了一些有助外貌的藥品，這下一來，我們又分不出高下了。"));
		}
		GameTalk.ShowQuestMenu(2011);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1174,"若是有人能替我再去找更好的藥品，比如說神農藥飲，那就好了～"));//任務引導-1
		// Acceptance leaves 4469 untouched and adds only quest 2011.
		if(GameTalk.IsGetQuest() == true){
			GameTalk.AddQuest(2011);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"好吧，我再幫妳一次。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1174,"多謝您了～勞煩您幫我帶回神農藥飲唷。"));
		}
		else{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"（真是沒完沒了……這種跑腿的事，我才不想再做一次！）"));
			if(GameTalk.GetFlag(4469) == false){
				GameTalk.FlagON(4469);
			}
		}
		GameTalk.StartTalk(false);
		yield return null;//結束
	}
	public IEnumerator RunQuest(){	//任務進行
		GameTalk.StartTalk(true);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1174,"（小聲）公子……那個神農藥飲……？"));//任務進行-1
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"我還在找……"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1174,"沒有要催您，不過還是希望您務必快些找到呢～"));
		GameTalk.StartTalk(false);
		yield return null;//結束
	}
	public IEnumerator ReportQuest(){	//任務完成
		GameTalk.StartTalk(true);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"這是妳要的神農藥飲。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1174,"神農藥飲！有了它，我的容顏再造大業就成功了！謝謝公子，您真是我的大恩人～"));	//任務完成-2
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"……姑娘言重了。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1174,"這個神農藥飲能調解氣血、益氣療虛，常常服用能使肌膚白裡透紅，也不容易生病呢。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"這……真的這麼厲害啊？"));	//任務完成-3
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1174,"我沒甚麼拿得出手的東西，就只這幾件入得了眼，就送您聊表謝意了～"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1173,"晴兒，你們兩個……"));	//任務完成-4＠
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1175,"又來了又來了～"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1174,"妳們唷，別鬧了～～"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"……（這些姑娘家……）"));
		// Reached only after every hand-in line has been awaited.
		GameTalk.FinishQuest(2011);
		GameTalk.StartTalk(false);
		yield return null;//結束
	}
}
