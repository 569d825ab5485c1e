/*
 * Holds the three dialogue coroutines of quest 2009: the offer, the reminder while it is active,
 * and the hand-in. GiveQuest gates its lead-in on flag 4456, opens the quest menu for 2009, and
 * reads the answer only after the following prompt line; acceptance adds the quest, while refusal
 * plays a four-line exchange and sets 4456. RunQuest is two lines with no state change.
 * ReportQuest plays the long closing scene, and its only state change is FinishQuest(2009).
 */
using UnityEngine;
using System.Collections;

public class Quest2009 : MonoBehaviour {
	public IEnumerator GiveQuest(){	//任務引導
		GameTalk.StartTalk(true);
		// These three lines play until the first refusal sets 4456; from then on the offer opens
		// at the menu.
		if(GameTalk.GetFlag(4456) == false){
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1173,"（小聲）怎麼會這樣呢？我還以為有了海棠青靈之後，就能輕鬆贏過兩位姐妹……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1173,"沒想到那些藥品的功效還是不夠，我是變美了，卻並未勝過她們，還是分不出高下……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1173,"若是有人能替我再去找更好的物品，比如說冰雪絲紈，那就好了……"));
		}
		GameTalk.ShowQuestMenu(2009);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1173,"公子啊，您都幫了我兩次了，這次可否再幫我買冰雪絲紈呢？"));//任務引導-1
		// Acceptance here sets no flags and plays no partner talk, unlike the first quest of this
		// chain of dialogues.
		if(GameTalk.IsGetQuest() == true){
			GameTalk.AddQuest(2009);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"（都幫了兩次，我乾脆好人作到底。）好吧，我再幫妳一次。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1173,"勞煩您幫我帶回冰雪絲紈，多謝……"));
		}
		else{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"（我看以後她還會要我繼續替她買藥，這事不會就此完結的……）"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"抱歉，最近比較忙……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1173,"嗚，公子，您不在意我們的情誼了嗎……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"（等等……什麼情誼！）"));
			// Either way 4456 ends up set after any refusal; the check only skips setting a flag
			// that is already on.
			if(GameTalk.GetFlag(4456) == false){
				GameTalk.FlagON(4456);
			}
		}
		GameTalk.StartTalk(false);
		yield return null;//結束
	}
	public IEnumerator RunQuest(){	//任務進行
		GameTalk.StartTalk(true);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1173,"（小聲）請問公子，您幫我買回冰雪絲紈了嗎？"));//任務進行-1
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"我還在找……"));
		GameTalk.StartTalk(false);
		yield return null;//結束
	}
	public IEnumerator ReportQuest(){	//任務完成
		GameTalk.StartTalk(true);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1173,"請問公子，您幫我買回冰雪絲紈了嗎……"));//任務完成-1
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"這是妳要的冰雪絲紈－－"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1175,"清兒！"));	//任務完成-2＠
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1175,"果然，妳一直在利用這位公子幫妳買養顏藥品！"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1173,"什麼利用？說這麼難聽……"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1174,"呵呵，清兒，這樣可是不公平的喔。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1173,"哪裡不公平……妳還不是利用武銳幫妳買藥品……"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1174,"妳－－"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1173,"還有子誦也幫沁兒買……"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1175,"什麼！妳、妳在說什麼啊……"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"（哇，這下刺激了！）"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1173,"所以，妳們根本沒有資格說我嘛……"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1174,"算了清兒，我們還是不要吵架吧，好嗎？"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1175,"對啊，也別讓這位公子見笑了！"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1173,"也是，我們是朝歌城感情最好的三姊妹嘛……"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1173,"這位公子，謝謝您一直以來的幫忙……這些禮物送您，權當封口……喔不，權表謝意。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"呃……謝謝。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"（這就是女孩的世界嗎？真是開了眼界了……）"));	//任務完成-3
		// Every line above is awaited first, so interrupting the coroutine mid-scene leaves
		// FinishQuest(2009) uncalled.
		GameTalk.FinishQuest(2009);
		GameTalk.StartTalk(false);
		yield return null;//結束
	}
}
