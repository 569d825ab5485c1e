/*
 * Plays one NPC's dialogue coroutine that checks seven flags in order, 1051, 1151, 1201, 1451,
 * 1802, 1953 and 2051, to pick which of eight scenes to show. Only the first scene includes lines
 * from speaker id -1; the others are monologues by 544. The talk is opened before the branch and
 * closed after it, and each line is awaited in turn.
 */
using UnityEngine;
using System.Collections;

public class Talk544 : MonoBehaviour {
	public System.Collections.IEnumerator DoTalk() {
		GameTalk.StartTalk(true);
		// Each later test pairs one flag on with the next one off, so flags set in chain order
		// select exactly one scene; with 1451 on and 1802 off, the fifth scene's four lines play.
		// If flags are set out of order, the earliest test that passes decides, so 1151 on with
		// 1051 off still plays this first scene.
		if (!GameTalk.GetFlag(1051)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(544, "咱們奄國許久沒有舉行祭典了，這次選在太山進行，想必是為了奄國國運而占卜。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "這個我知道啊！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(544, "喔？那你知不知道，祭典上三位大夫都會到？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "等等就知道了，我要去參加呢！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(544, "……憑你一個小孩子，也能參加祭典，看來你大有來頭啊？"));
		} else if (GameTalk.GetFlag(1051) && !GameTalk.GetFlag(1151)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(544, "咱們奄國許久沒有舉行祭典了，一下就招來了個妖物。據貞人說，妖物兇得很，不少人都傷在牠手裡……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(544, "唉！祭典之後出現妖物，這可別是凶兆才好啊！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(544, "貞人們又說，太山上的妖物，是讓個生有異相的少年打走的。聽說那少年身上生有紋飾胎記，能讓他看見鬼神……"));
		} else if (GameTalk.GetFlag(1151) && !GameTalk.GetFlag(1201)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(544, "咱們商人先祖簡狄，是在玄鳥來時吞下其卵才有了身孕，生下我們大商的始祖。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(544, "在簡狄生下契的時候，漫天紅色羽毛、鳳紋舞天，這都是神靈賜福的象徵啊！"));
		} else if (GameTalk.GetFlag(1201) && !GameTalk.GetFlag(1451)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(544, "我們商族的先祖湯，雖然賞罰分明，但也心地仁厚，不愧是我們開國的好君主。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(544, "據說那時，湯看見抓鳥人張了四面網子，便吩咐只張一網，別對飛鳥趕盡殺絕。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(544, "結果天空飄滿紅色羽毛，那是湯仁心感動上天，神靈也賜福給他！"));
		} else if (GameTalk.GetFlag(1451) && !GameTalk.GetFlag(1802)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(544, "我們商湯為了保護百姓，不得已討伐夏桀，還因此作了「湯誓」召告天地諸神。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(544, "那時夏人極力抵抗，召喚出他們的守護神靈來攻擊我們，我們差點就贏不了。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(544, "正當危急之時，我們的守護神靈突然從天而降，把幾十萬夏軍一舉殲滅！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(544, "這件事只有祝官、貞人才能得知，你不知道也是當然。"));
		} else if (GameTalk.GetFlag(1802) && !GameTalk.GetFlag(1953)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(544, "神靈時時保佑我們大商，唯獨那次周人發兵攻商的時候，守護神靈沒有出現……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(544, "那時沒有漫天紅羽，只有黑影，我們商國將士，都慘死在黑影與周人的交互攻擊之下……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(544, "周人不知從何得知守護神靈的事，他們便編佈謠言說，這是因為先王帝辛失德，神靈才不出現。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(544, "你跟我都知道不是這樣！可其他一知半解的人就信了……"));
		} else if (GameTalk.GetFlag(1953) && !GameTalk.GetFlag(2051)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(544, "我後來聽我在朝歌的祝官朋友說，守護神靈在商周之戰當年是被禁錮起來了。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(544, "你也不知道吧？聽說守護神靈是給一種可怕的邪法困住，才不能來救我大商兵士！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(544, "後來他又說，守護神靈已經被救出來了，這次我們舉兵定會受祂保佑，我們復國有望。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(544, "呵呵～我有生之年能看到大商復國成功，也不枉了！"));
		} else if (GameTalk.GetFlag(2051)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(544, "守護神靈不是給放出來了嗎？怎麼這次祂又不見蹤影？該不會又被關起來了？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(544, "難道真像周人說的，我們大商失德了嗎……"));
		}
		GameTalk.StartTalk(false);
		// One more frame passes before the coroutine ends.
		yield return null;
	}
	
	public System.Collections.IEnumerator DoRangeTalk() {
		yield return null;
	}
}
