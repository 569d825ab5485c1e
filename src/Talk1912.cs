/*
 * Picks role 1912's dialogue from quest 4022 and flags 6360, 6362, 6364 and 4991, testing them in
 * order so that an active quest 4022 outranks every flag branch. The fourth branch sets flag 4991
 * at its end, so a later visit falls through to the final branch instead of repeating it.
 */
using UnityEngine;
using System.Collections;

public class Talk1912 : MonoBehaviour {
	public Talk1912() {}
	public IEnumerator DoTalk() {
		GameTalk.StartTalk(true);
		// 任務 #4022 申冤yuan   『周』之成立
		if (GameTalk.HasQuest(4022)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1912, "小夥子！你來了，真是太好了！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "老爺爺，我總算找到你們了！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1912, "先別急著寒暄，快看看這個神人！他受傷了"));
		} else if (GameTalk.GetFlag(6360) && !GameTalk.GetFlag(6362)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1912, "可惜費了這些功夫，沒請來玄鳥，只弄了個只會飛的玩意……讓我家寶貝乖襄兒白忙這麼久……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1912, "哼，總有一天，我要讓全部的周人看到，我造出了玄鳥，要復興大商！"));
		} else if (GameTalk.GetFlag(6362) && !GameTalk.GetFlag(6364)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1912, "這下我收齊了材料，有把握保護我的寶貝乖襄兒啦！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1912, "管那傢伙是人還是神，他都休想傷害我家寶貝乖襄兒一根頭髮！"));
		} else if (!GameTalk.GetFlag(4991)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1912, "小夥子，是你啊！最近好嗎？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "老樣子，你們呢？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1912, "呵呵！阿望養好傷後，就跟襄兒成親啦！他們昨天才出門去遊山玩水，沒能見到你，真是可惜！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "我也覺得很可惜，不能見到他們，希望他們玩得開心。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1912, "一定的！我還沒見過這麼聽妻子話的神人，哈哈！"));
			// This guard repeats the branch condition, so the flag is turned on once; setting it
			// is what sends later visits to the else branch.
			if (!GameTalk.GetFlag(4991)) GameTalk.FlagON(4991);
		} else {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1912, "乖襄兒能得到幸福，我也就不枉活到現在啦！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "有這麼好的孫女與孫女婿，你也很幸福啊。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1912, "小夥子怎麼變得這麼會說話？呵呵！"));
		}
		GameTalk.StartTalk(false);
		yield return null;
	}
	public IEnumerator DoRangeTalk() {
		// 碰觸範圍時的對話
		yield return null;
	}
}
