/*
 * Offers a quest to fetch two items and handles its failure. GiveQuest plays an introduction while
 * flag 4440 is off and sets 4438 at its end. It then offers quest 2006: accepting adds it and sets
 * 4439, while declining sets 4440. RunQuest branches on flag 1951. When that flag is on the quest
 * fails, with opening lines that depend on whether items 1074 and 1073 both pass CheckItem; when
 * it is off, only a waiting exchange plays. ReportQuest finishes the quest.
 */
using UnityEngine;
using System.Collections;

public class Quest2006 : MonoBehaviour {
	public IEnumerator GiveQuest(){
		GameTalk.StartTalk(true);
		if(!GameTalk.GetFlag(4440)){
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1172, "我家那小子沒人盯著就是不行！天知道他從哪弄了條勞什子的赭鞭，天天試草、吃草，這下好了！可吃出毛病了吧！")); 
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "他竟然因為赭鞭的緣故，反而吃出毛病？")); 
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1172, "這位公子，您也知道赭鞭？難不成……？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "呃，我也不是很懂啦……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1172, "要不是我及時把那小子帶到疾醫那裏，只怕……欸，多謝先祖保佑！多謝先祖保佑！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（還好他沒事……不過那所謂的赭鞭配方，果然是假的吧……）"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1172, "這小子恐怕要休養好一陣子，這樣也好，省得他又拿鞭子出去亂吃一通！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1172, "只不過聽疾醫說，要是沒能趕快找到婆娑仙果跟溶石魔羽，我家小子得躺上好幾個月……"));
			// Set only at the end of the introduction, so it is on only once the full introduction
			// has played.
			GameTalk.FlagON(4438);
		}
		
		GameTalk.ShowQuestMenu(2006);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（他出問題多少也跟我有關，要不要幫忙找婆娑仙果跟溶石魔羽呢？）"));
		if(GameTalk.IsGetQuest()){
			GameTalk.AddQuest(2006);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "婆娑仙果跟溶石魔羽對吧，我幫妳找好了。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1172, "您願意幫我找？真是太謝謝您了！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1172, "我家小子不用繼續躺下去了！謝謝您、謝謝您！"));
			GameTalk.FlagON(4439);
		}else{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（亂用、亂吃的人是他自己，讓他躺幾個月作為警戒也是好事。）"));
			// With 4440 on, later offers skip the introduction and go straight to the quest menu.
			GameTalk.FlagON(4440);
		}
		GameTalk.StartTalk(false);
		yield return null;
	}
	
	public IEnumerator RunQuest()
	{
		GameTalk.StartTalk(true);
		if(GameTalk.GetFlag(1951)){
			// Once 1951 is on, holding both items does not save the quest; it only changes the
			// opening lines before the same failure.
			if(GameTalk.CheckItem(1074, 1) && GameTalk.CheckItem(1073, 1))
			{
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "妳要的東西都找齊了－－"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1172, "公子，您回來得太晚啦……"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "啊！？"));
			}
			else{
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1172, "公子……"));
			}
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1172, "我家那小子，已經錯過最好的急救時段，現在只能乖乖躺上幾個月了……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "唔……（好吧，幸好沒死人……）"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1172, "還是感謝您……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "不，沒幫上忙……"));
			// Both item branches above end here, so the quest fails whenever 1951 is on.
			GameTalk.FailQuest(2006);
		}else{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1172, "請問公子，您找到婆娑仙果跟溶石魔羽了嗎？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "還沒，妳再等一等吧！"));
		}
		GameTalk.StartTalk(false);
		yield return null;
	}

	public IEnumerator ReportQuest()
	{
		GameTalk.StartTalk(true);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "妳要的東西都找齊了。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1172, "多謝公子！多虧您，我家那傻小子不用白受罪了！"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1172, "希望他能記著這次教訓，別再四處亂吃草了！這幾份薄禮還請您收下！"));		
		// No item check or removal is made in this method before FinishQuest.
		GameTalk.FinishQuest(2006);
		GameTalk.StartTalk(false);
		yield return null;
	}
}
