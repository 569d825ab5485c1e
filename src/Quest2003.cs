/*
 * Runs a yellow wine contest with the same steps as the sweet wine one. GiveQuest offers quest
 * 2003, ShowPage1 and the ShowPage2 it chains into store the answers as flags, and GiveQuest
 * grades them afterwards. The winning pair here is cup option 1 (flag 4411) and drinking option 2
 * (flag 4414). A win also sets 4415 before FinishQuest. RunQuest and ReportQuest do nothing but
 * open and close the talk.
 */
using UnityEngine;
using System.Collections;

public class Quest2003 : MonoBehaviour
{
	public IEnumerator GiveQuest()
	{
		GameTalk.StartTalk(true);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1176, "小夥子，前兩回跟你鬥酒很有趣！今日我們又見面了，要不要跟我再鬥一次？"));
		GameTalk.ShowQuestMenu(2003);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（我還要跟他再鬥一次嗎？）"));
		// The quest menu's answer is read here, after the preceding message has completed.
		if (GameTalk.IsGetQuest())
		{
			GameTalk.AddQuest(2003);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "好啊，來吧！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1176, "那麼這次，我們鬥更難的，就來鬥黃酒吧。"));
			yield return StartCoroutine(ShowPage1());
			// Both flags must be on. For example, options 1 then 1 set 4411 and 4413, so the check
			// fails and only the slow-drinking remark plays before the loss.
			if(GameTalk.GetFlag(4411)&&GameTalk.GetFlag(4414)){
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1176, "這玉杯把黃酒的色澤都顯出來了；分兩次喝，既能體會厚勁又能一邊賞玩酒香，這才是喝酒之道啊！"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1176, "小夥子，你真是懂酒的人，很好！這些東西就送你吧！"));
				GameTalk.FlagON(4415);
				GameTalk.FinishQuest(2003);
			}else{
				if(GameTalk.GetFlag(4412)){
					yield return StartCoroutine(GameTalk.WaitTalkMsg(1176, "陶杯無法襯托黃酒的色澤，失敗！"));
				}
				if(GameTalk.GetFlag(4413)){
					yield return StartCoroutine(GameTalk.WaitTalkMsg(1176, "小夥子，黃酒可是少有的好酒，你這種慢慢喝法，可體不出勁道了！"));
				}
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1176, "哈哈！這次你可輸了吧！"));
				GameTalk.FailQuest(2003);
			}
		}
		else
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "……（我來朝歌又不是為了鬥酒，這次還是別玩了。）"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1176, "沒膽子鬥酒了嗎？怎麼不說話啦？"));
		}
		GameTalk.StartTalk(false);
		yield return null;
	}
	
	public IEnumerator ShowPage1()
	{
		GameTalk.SetTalkSelectText(1, "玉杯");
		GameTalk.SetTalkSelectText(2, "陶杯");
		yield return StartCoroutine(GameTalk.ShowTalkSelectMenu("你選一種酒具來配。"));
		int select = GameTalk.GetTalkSelectID();
		if(select==1){
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "我選玉杯。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1176, "哈哈！很好、很好！接下來選喝法！"));
			GameTalk.FlagON(4411);
		}else if(select==2){
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "我選這陶杯！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1176, "哈哈！接下來選喝法！"));
			GameTalk.FlagON(4412);
		}
		// ShowPage2 runs whatever was selected here, so grading always happens after both menus.
		yield return StartCoroutine(ShowPage2());
	}
	
	public IEnumerator ShowPage2()
	{
		GameTalk.SetTalkSelectText(1, "慢慢喝");
		GameTalk.SetTalkSelectText(2, "兩次喝完");
		yield return StartCoroutine(GameTalk.ShowTalkSelectMenu("你說說要怎麼喝才對？"));
		int select = GameTalk.GetTalkSelectID();
		// Option 1 is the answer that won the earlier contests, but here it sets 4413, which leads
		// to a loss.
		if(select==1){
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "之前答案都是慢慢喝，這次我不會選別的了。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1176, "哈哈！你確定？"));
			GameTalk.FlagON(4413);
		}else if(select==2){
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "我選兩次喝完。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1176, "選兩次喝完？你酒量很好嗎？哈哈！"));
			GameTalk.FlagON(4414);
		}
	}
	
	public IEnumerator RunQuest()
	{
		GameTalk.StartTalk(true);
		GameTalk.StartTalk(false);
		yield return null;
	}
	
	public IEnumerator ReportQuest()
	{
		GameTalk.StartTalk(true);
		GameTalk.StartTalk(false);
		yield return null;
	}
}
