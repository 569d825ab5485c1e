/*
 * Runs quest 2012's three dialogue coroutines, each between StartTalk(true) and StartTalk(false)
 * with no early return. GiveQuest shows four lead-in lines only while flag 4475 is clear, opens
 * the menu for 2012, and after the prompt line either adds the quest or plays a refusal exchange
 * and sets 4475. RunQuest is a two-line reminder, and ReportQuest plays the closing argument scene
 * before calling FinishQuest(2012). Neither branch of GiveQuest triggers partner talk or changes
 * favorability.
 */
using UnityEngine;
using System.Collections;

public class Quest2012 : MonoBehaviour {
	public IEnumerator GiveQuest(){	//任務引導
		GameTalk.StartTalk(true);
		// 4475 is set only by a refusal, so these lines stop playing after the first one.
		if(GameTalk.GetFlag(4475) == false){
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1174,"（小聲）真是的，我還以為有了神農藥飲之後，就能輕鬆贏過兩位姐妹。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1174,"沒想到她們也買來了一些有助外貌的藥品，這一來，我們還是分不出高下。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"原來如此……這場比拚真難贏。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1174,"若是有人能替我再去找更好的藥品，比如說牡丹散……"));
		}
		GameTalk.ShowQuestMenu(2012);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1174,"公子……可否……麻煩您呢？"));//任務引導-1
		// IsGetQuest is read after the prompt above has been awaited; a true result adds 2012 and
		// plays two lines, and anything else runs the refusal branch.
		if(GameTalk.IsGetQuest() == true){
			GameTalk.AddQuest(2012);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"（都幫了兩次，我乾脆好人作到底。）好吧，我再幫妳一次。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1174,"勞煩您幫我帶回牡丹散囉，多謝～"));
		}
		else{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"（我看以後她還會要我繼續替她買藥，這事不會就此完結的……）"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"抱歉，最近比較忙……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1174,"公子，您這是要背棄我了嗎……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"什麼背棄？別亂說啊！"));
			if(GameTalk.GetFlag(4475) == false){
				GameTalk.FlagON(4475);
			}
		}
		GameTalk.StartTalk(false);
		yield return null;//結束
	}
	public IEnumerator RunQuest(){	//任務進行
		GameTalk.StartTalk(true);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1174,"（小聲）公子，那個牡丹散……？"));	//任務進行-1
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"我還在找……"));
		GameTalk.StartTalk(false);
		yield return null;//結束
	}
	public IEnumerator ReportQuest(){	//任務完成
		GameTalk.StartTalk(true);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1174,"請問公子，我的牡丹散？"));//任務完成-1
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"這就是妳要的牡丹散－－"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1175,"晴兒！"));	//任務完成-2＠
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1175,"果然，妳一直在利用這位公子幫妳買養顏藥品！"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1174,"利用？妳誤會了吧～這位公子可是人很好，熱心地幫忙我呢。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1173,"晴兒，這太不公平囉……"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1174,"有嗎？那鄧通幫妳買藥又是？"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1173,"唔－－"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1174,"子誦也幫沁兒買，對吧？"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1175,"什麼！妳、妳在說什麼啊……"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"（哇，這下刺激了！）"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1174,"呵呵～所以我們都是一樣的，不是嗎？"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1174,"互相抵銷啦，大家也別相互責怪了。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1175,"對啊，也別讓這位公子見笑了！"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1173,"也是，我們是朝歌城感情最好的三姊妹嘛……"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1174,"這位公子，謝謝您一直以來的幫忙。這幾份禮物送你，今天的事就不用跟別人說了～"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"呃……好，謝啦。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"（這就是女孩的世界嗎？真是開了眼界了……）"));	//任務完成-3
		// FinishQuest is the only state change in ReportQuest and follows the last awaited line,
		// so a scene stopped partway does not complete the quest.
		GameTalk.FinishQuest(2012);
		GameTalk.StartTalk(false);
		yield return null;//結束
	}
}
