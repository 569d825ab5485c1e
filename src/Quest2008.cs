/*
 * Runs the offer, in-progress and hand-in dialogues of quest 2008 as coroutines, each bracketed by
 * StartTalk(true) and StartTalk(false). GiveQuest plays its lead-in only while flag 4451 is clear,
 * shows the menu for 2008, and after the prompt line either adds the quest or, on refusal, sets
 * 4451. Unlike Quest2007, acceptance sets no further flag and triggers no partner talk, and
 * ReportQuest finishes the quest with no partner message.
 */
using UnityEngine;
using System.Collections;

public class Quest2008 : MonoBehaviour {
	public IEnumerator GiveQuest(){	//任務引導
		GameTalk.StartTalk(true);
		// Only the refusal branch sets 4451, so after one refusal later offers go straight to the
		// menu.
		if(GameTalk.GetFlag(4451) == false){
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1173,"（小聲）我以為有了慧心馥元膏之後，就能輕鬆贏過兩位姐妹，沒想到……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"沒想到甚麼？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1173,"沒想到她們也另外弄來了令容貌增色的物品，弄得我們還是分不出高下……"));//任務引導-1
		}
		GameTalk.ShowQuestMenu(2008);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1173,"若是有人能替我再去找更好的藥品，比如說海棠青靈，就好了……"));//任務引導-2
		// The answer is read after the prompt line above has been awaited; a true result adds
		// quest 2008, anything else runs the refusal branch.
		if(GameTalk.IsGetQuest() == true){
			GameTalk.AddQuest(2008);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"既然我都幫妳買過藥了，再多一次也不妨。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1173,"那真是多謝您了……請幫我帶回海棠青靈，謝謝您。"));
		}
		else{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"（真是沒完沒了……這種跑腿的事，我才不想再做一次！）"));
			if(GameTalk.GetFlag(4451) == false){
				GameTalk.FlagON(4451);
			}
		}
		GameTalk.StartTalk(false);
		yield return null;//結束
	}
	public IEnumerator RunQuest(){	//任務進行
		GameTalk.StartTalk(true);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1173,"（小聲）請問公子，您幫我買回海棠青靈了嗎……"));//任務進行-1
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"我還在找……"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1173,"還沒買回來嗎？要是您能快一些就好了……"));
		GameTalk.StartTalk(false);
		yield return null;//結束
	}
	public IEnumerator ReportQuest(){	//任務完成
		GameTalk.StartTalk(true);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1173,"請問公子，您幫我買回海棠青靈了嗎……"));//任務完成-1
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"這是妳要的海棠青靈。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1173,"真是太謝謝公子了，有了海棠青靈，我一定能變得更加動人。"));	//任務完成-2
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1173,"這海棠青靈，使用異種海棠的花粉、花瓣製成，藥品瑩綠剔透，因此得名青靈。只要按時內服，能使肌膚輕透滑膩呢……"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"（真搞不懂這些姑娘家，好端端地把這些怪東西吃進肚子裡，不怕出事嗎？）"));	//任務完成-3
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1173,"公子，這些東西是我祖母讓我帶在身上防身用的，公子應該比我更用得著，就請您留著吧！"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1174,"清兒，你們又……"));	//任務完成-4＠
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1175,"又來了又來了～"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1173,"呵呵，妳們別鬧了……"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"……（這些姑娘家……）"));
		// The quest completes only once the whole hand-in exchange has been awaited.
		GameTalk.FinishQuest(2008);
		GameTalk.StartTalk(false);
		yield return null;//結束
	}
}
