/*
 * Offers and tracks a material-gathering quest that has no graded answers. GiveQuest plays an
 * introduction only while flag 4430 is off, always repeats the material list, then offers quest
 * 2005. Accepting adds the quest and sets 4429; declining sets 4430, so the introduction is
 * skipped next time. RunQuest only plays a waiting exchange, and ReportQuest plays thanks and
 * calls FinishQuest(2005). Neither of them checks inventory itself.
 */
using UnityEngine;
using System.Collections;

public class Quest2005 : MonoBehaviour {
	public IEnumerator GiveQuest(){
		GameTalk.StartTalk(true);
		if(!GameTalk.GetFlag(4430)){	
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1171, "先代聖王有一位神農氏，他嚐遍百草為人民尋找治病的方法，我非常崇拜他。")); 
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "的確，真是偉大的人。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1171, "於是我學他嚐百草，結果弄得自己常常肚子痛……")); 
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "呃，他有練過，你不要學。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1171, "不過，據說他有一條赤色神鞭，能鞭打草木令它們的藥、毒、寒、熱等特性顯露，以分辨出可食與不可食。")); 
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1171, "我很想弄到他那條赤色神鞭，試出藥草、毒草來幫助大家治病，或是避開毒物。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "聽起來不錯，不過那是神物，我想一般人應該弄不到手吧……")); 
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1171, "嘿嘿……其實不然。"));
		}
		// These lines run on every offer, so a player who declined hears the material list again.
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1171, "我之前費了許多銅貝，花了好多工夫，終於讓我訪求到製作赭鞭的法子！")); 
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1171, "據說材料是晨曦離霜露、不灰木、桑蠶絲、地縛草這四樣東西，有了這些，做出赭鞭就不是難事……")); 
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "哇，竟然還可以自己做！？")); 
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1171, "話說回來，赭鞭材料雖不複雜，但天下之大，我要到哪去找這些東西啊？"));		
		GameTalk.ShowQuestMenu(2005);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（如果能做出赭鞭應該很有趣，要幫他找齊材料嗎？）"));
		if(GameTalk.IsGetQuest()){
			GameTalk.AddQuest(2005);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "我幫你找！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1171, "多謝公子！我需要晨曦離霜露、不灰木、桑蠶絲、地縛草這四樣東西，請您找著了就交給我。"));
			// The acceptance path leaves 4430 untouched, so 4429 is the marker this path sets.
			GameTalk.FlagON(4429);
		}else{	
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（人家神農氏可是有神力的，就算真的做出了赭鞭，我看你也不會用吧！）"));
			// The guard only avoids re-setting the flag; 4430 is on after any decline.
			if(!GameTalk.GetFlag(4430)){
				GameTalk.FlagON(4430);
			}
		}
		GameTalk.StartTalk(false);
		yield return null;
	}

	public IEnumerator RunQuest()
	{
		GameTalk.StartTalk(true);
		// Only dialogue runs here; this method changes no flags or quest state.
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1171, "請問公子，您找到做赭鞭的材料了嗎？"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "還沒找齊，你再等一等吧。"));
		GameTalk.StartTalk(false);
		yield return null;
	}

	public IEnumerator ReportQuest()
	{
		GameTalk.StartTalk(true);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "這些是你要的材料。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1171, "太謝謝您了！有了這些，我就能把赭鞭給做出來了！"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1171, "這些東西不成敬意，算是感謝您四處奔波的辛苦吧！"));		
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "呵，謝啦。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1171, "只要做出赭鞭，我就能救更多生病的人了！"));
		// Called unconditionally once ReportQuest starts, after the thank-you lines.
		GameTalk.FinishQuest(2005);
		GameTalk.StartTalk(false);
		yield return null;
	}
}
