/*
 * Plays one NPC's dialogue as a Unity coroutine, choosing a single scripted exchange from a chain
 * of story flags checked in ascending order. DoTalk puts the chosen lines between
 * GameTalk.StartTalk(true) and StartTalk(false). It yields each GameTalk.WaitTalkMsg coroutine
 * before starting the next, so the lines appear strictly one after another. DoRangeTalk does
 * nothing beyond a one-frame yield.
 */
using UnityEngine;
using System.Collections;

public class Talk538 : MonoBehaviour {
	public System.Collections.IEnumerator DoTalk() {
		GameTalk.StartTalk(true);
		// Each later branch tests one flag on and the next flag in the chain off, so when flags
		// are set in chain order exactly one branch runs; this first test alone catches every
		// state before 1051. For example, with 1051, 1151 and 1201 on and 1451 off, the first
		// three tests fail and the fourth branch plays its three lines.
		if (!GameTalk.GetFlag(1051)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(538, "#鳳公子，您怎麼有些匆忙？趕著要上哪是吧！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "我要到太山參加祭典！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(538, "參加祭典……那真是太好了！可惜我不是貴族，看來是沒法子去了！"));
		} else if (GameTalk.GetFlag(1051) && !GameTalk.GetFlag(1151)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(538, "自從我們在占卜中得了吉兆，國君也因此下了很多命令。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "這是兩件事，怎麼混在一塊呢？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(538, "對國君來說，在他打算做某件事之前能預見事情成敗，他才會出手啊。"));
		} else if (GameTalk.GetFlag(1151) && !GameTalk.GetFlag(1201)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(538, "這次聽說來了個深膚異國人，不知有沒有人為此占卜？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "異國人來，跟占卜有甚麼關係？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(538, "出現這樣的異國人，也算是異相之一，不能由異相預見事情成敗，那可是會引起神靈憤怒的。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(538, "可是這話說回來，就算占卜出吉兆，也還是要準備妥當才是。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "準備妥當？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(538, "占卜是看一事可不可行、能不能成。但若沒好好把事做完，再多的吉兆也是無用的！"));
		} else if (GameTalk.GetFlag(1201) && !GameTalk.GetFlag(1451)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(538, "國君平時會召集許多貞人為他的大小事情占卜吉凶。我聽說在朝歌的宮殿哩，還建有小型祭壇呢。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(538, "在各家大夫的家廟中，不時也有祭祀、占卜的儀式出現。像您家中，不也是常常占卜嗎？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "的確是呢。"));
		} else if (GameTalk.GetFlag(1451) && !GameTalk.GetFlag(1455)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(538, "……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（唔，他在冥想嗎？）"));
		} else if (GameTalk.GetFlag(1455) && !GameTalk.GetFlag(1605)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(538, "#鳳公子，據其他貞人說，那時他們在後山，為鳳大夫的占卜並不是吉兆……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "……"));
		} else if (GameTalk.GetFlag(1605) && !GameTalk.GetFlag(1802)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(538, "在我們這些貞人看來，一般的吉兆、惡兆甚麼的，都無須太過在意。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "為甚麼？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(538, "吉兆、惡兆不過是依存我們所為，若我們存正心而為之，神靈也會保佑的。"));
		} else if (GameTalk.GetFlag(1802) && !GameTalk.GetFlag(1953)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(538, "有時候，既便是重複出現惡兆，在我們看來也不用過分擔憂。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "這話怎麼說？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(538, "若是相信惡兆，未免弄得自己惶惶不安，反而坐實了惡兆預示的事。"));
		} else if (GameTalk.GetFlag(1953) && !GameTalk.GetFlag(2051)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(538, "現在我們已經對周人舉兵開戰了，祝官大人也為此占卜了許多次，得到的都是吉兆。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "太好了，我們復商有望了！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(538, "我情願是我們萬事俱備又順應天意，使得神靈賜福給我們哪！ "));
		} else if (GameTalk.GetFlag(2051)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(538, "為什麼神靈沒保佑我們呢？難道是……另有安排……"));
		}
		GameTalk.StartTalk(false);
		// Yielding null after the talk is closed makes the coroutine finish one frame later, so a
		// caller waiting on DoTalk resumes on the frame after StartTalk(false).
		yield return null;
	}
	
	public System.Collections.IEnumerator DoRangeTalk() {
		yield return null;
	}
}
