/*
 * Runs a two-question sweet wine contest as a dialogue coroutine. GiveQuest opens the talk and
 * offers quest 2002. On acceptance it calls ShowPage1, which itself chains into ShowPage2, so both
 * answers are stored as flags before GiveQuest grades them. Winning needs cup option 2 (flag 4406)
 * and drinking option 1 (flag 4408); any other outcome fails the quest. RunQuest and ReportQuest
 * only open and close the talk.
 */
using UnityEngine;
using System.Collections;

public class Quest2002 : MonoBehaviour
{
	public IEnumerator GiveQuest()
	{
		GameTalk.StartTalk(true);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1176, "或許沒幾個像我一樣懂酒的人，但還是有人敢跟我比拚，這倒挺不錯的。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1176, "說你你就到！小夥子，上回跟你鬥酒很有趣啊！如何，要不要跟我再鬥一次？"));
		// The menu is shown first, and IsGetQuest reads its answer only after the next message
		// coroutine has finished.
		GameTalk.ShowQuestMenu(2002);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（跟他比較對酒的知識的確是很有趣！我要不要再鬥一次？）"));
		if (GameTalk.IsGetQuest())
		{
			GameTalk.AddQuest(2002);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "好啊，我們再鬥一回！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1176, "那麼這一回，我們鬥些難一點的，就甜酒吧。"));
			yield return StartCoroutine(ShowPage1());
			// Grading reads flags set inside the page coroutines. For example, choosing 2 then 1
			// sets 4406 and 4408 and wins, while 1 then 1 sets 4407 and 4408 and fails with only
			// the cup remark.
			if(GameTalk.GetFlag(4406)&&GameTalk.GetFlag(4408)){
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1176, "這甜酒味甘醇厚，多飲易醉，高足杯讓人一次不能多飲，無須擔憂飲酒過量；加上慢慢啜飲，更能品出酒味。"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1176, "你還真是個懂酒的人，很好、很好！這東西就送你吧！"));
				GameTalk.FlagON(4410);
				GameTalk.FinishQuest(2002);
			}else{
				if(GameTalk.GetFlag(4407)){
					yield return StartCoroutine(GameTalk.WaitTalkMsg(1176, "甜酒多飲易醉，漆杯量大，配起來可危險了！"));
				}
				if(GameTalk.GetFlag(4409)){
					yield return StartCoroutine(GameTalk.WaitTalkMsg(1176, "甜酒雖甘，後勁強著呢，小夥子，你一口喝乾一下就醉了！"));
				}
				// Also reached when neither menu set a flag, and then no specific remark comes
				// before it.
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1176, "哈哈！這次你可輸了吧！"));
				GameTalk.FailQuest(2002);
			}
		}
		else
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "……（算了吧！我對酒又不是真的了解，還是別鬥了。）"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1176, "怎麼不說話啦？是不是不敢比了？"));
		}
		GameTalk.StartTalk(false);
		yield return null;
	}
	
	public IEnumerator ShowPage1()
	{
		GameTalk.SetTalkSelectText(1, "漆杯");
		GameTalk.SetTalkSelectText(2, "高足杯");
		yield return StartCoroutine(GameTalk.ShowTalkSelectMenu("你選一種酒具來配甜酒。"));
		// Only IDs 1 and 2 set a flag; any other value goes on to ShowPage2 without one.
		int select = GameTalk.GetTalkSelectID();
		if(select==2){
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "我記得看過阿父拿高足杯搭配甜酒招待貴賓，我選高足杯。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1176, "哈哈！這高足杯隱約透出果酒的色澤，有色而能襯出香味。"));
			GameTalk.FlagON(4406);
		}else if(select==1){
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "我看這漆杯量大又美觀，配甜酒再適合不過了，就它吧！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1176, "呵呵！你拿這量大的漆杯啊……"));
			GameTalk.FlagON(4407);
		}
		yield return StartCoroutine(ShowPage2());
	}
	
	public IEnumerator ShowPage2()
	{
		GameTalk.SetTalkSelectText(1, "慢慢喝");
		GameTalk.SetTalkSelectText(2, "一口喝乾");
		yield return StartCoroutine(GameTalk.ShowTalkSelectMenu("那接著你選個喝法吧！"));
		int select = GameTalk.GetTalkSelectID();
		if(select==1){
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "我選慢慢喝。"));
			GameTalk.FlagON(4408);
		}else if(select==2){
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "我選一口喝乾。"));
			GameTalk.FlagON(4409);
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
