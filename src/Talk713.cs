/*
 * Plays the market child's chat lines as a coroutine, choosing what is said from story-progress
 * flags read through GameTalk. DoTalk opens the talk with StartTalk(true), walks an if/else-if
 * chain where each branch fires when one flag is set and the next one in the chain is still clear,
 * then closes with StartTalk(false). Every line is awaited through StartCoroutine on WaitTalkMsg,
 * so lines play strictly in order. In several branches a second flag picks a longer exchange over
 * a one-line fallback.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// 市集小孩 歡兒
/// </summary>
public class Talk713 : MonoBehaviour {
	/// <summary>
	/// The body runs only when the returned enumerator is driven, as by StartCoroutine, and nested
	/// waits use this component's own StartCoroutine. Branches are tested top to bottom and only
	/// the first match speaks; with 0x41B clear and no later window matched, no line is shown but
	/// the talk is still opened and closed.
	/// </summary>
	public IEnumerator DoTalk() {

// Talk Start ------------------------------
		GameTalk.StartTalk(true);
			
		// Condition Area
		if (GameTalk.GetFlag(0x41B) == true && GameTalk.GetFlag(0x516) == false) {
			// Window between flags 0x41B and 0x516; once 0x516 is set this branch stops matching
			// and the next one takes over.
			yield return StartCoroutine(GameTalk.WaitTalkMsg(713, "慶祥常常帶著我去看熱鬧，王姬跑來鬧事時也是他拉我去看的。"));
			
		} else if (GameTalk.GetFlag(0x516) == true && GameTalk.GetFlag(0x54B) == false) {
			// Within the 0x516 window, flag 0x1039 chooses a four-line exchange that alternates id
			// 713 with id 1; without it, the same one-line fallback used in the 0x5AB window is
			// spoken.
			if (GameTalk.GetFlag(0x1039) == true) {
				yield return StartCoroutine(GameTalk.WaitTalkMsg(713, "公子您嚐過身毒國的食物嗎？"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "本公子沒吃過。"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(713, "聽說身毒國的美食是西方第一，凡是嚐過的人都說宛如去了仙界一般，仙界我這輩子是去不成了，但有機會真想嚐嚐看身毒國的食物。"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "（#迦#蘭多…你們國家的食物有這麼神奇嗎？）"));
			} else {
				yield return StartCoroutine(GameTalk.WaitTalkMsg(713, "我們這甚麼都好，就是人少了點，轉來轉去沒啥新鮮事。"));
			}
			
		} else if (GameTalk.GetFlag(0x54B) == true && GameTalk.GetFlag(0x5AB) == false) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(713, "前些日子好多周人跑來，不知道是為了何事……"));
			
		} else if (GameTalk.GetFlag(0x5AB) == true && GameTalk.GetFlag(0x5DD) == false) {
			if (GameTalk.GetFlag(0x103B) == true) {
				yield return StartCoroutine(GameTalk.WaitTalkMsg(713, "聽說蒲姑國君為了保衛國土，不惜跟周人發動戰爭。"));
			} else {
				yield return StartCoroutine(GameTalk.WaitTalkMsg(713, "我們這甚麼都好，就是人少了點，轉來轉去沒啥新鮮事。"));
			}
			
		} else if (GameTalk.GetFlag(0x5DD) == true && GameTalk.GetFlag(0x612) == false) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(713, "公子您見過王明嗎？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(713, "那人一天到晚幻想可以見著王姬，我就不懂王姬到底哪裡好，比我們商人的女子還要兇悍。女人啊～還是要溫柔婉約才好。"));
			
		} else if (GameTalk.GetFlag(0x612) == true && GameTalk.GetFlag(0x673) == false) {
			if (GameTalk.GetFlag(0x1075) == true) {
				yield return StartCoroutine(GameTalk.WaitTalkMsg(713, "之前來了一群銅甲怪人，弄得這裡雞犬不寧的！還好給人趕跑了。"));
			} else {
				yield return StartCoroutine(GameTalk.WaitTalkMsg(713, "好在有慶祥那傢伙，有他天天說些閒話，日子就有趣多了。"));
			}
			
		} else if (GameTalk.GetFlag(0x673) == true && GameTalk.GetFlag(0x6A5) == false) {
			if (GameTalk.GetFlag(0x1076) == true) {
				yield return StartCoroutine(GameTalk.WaitTalkMsg(713, "據說有周人貴族來到我們這，想要帶些男奴隸回去為他們工作。"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "為什麼要特別強調是男奴隸……"));
			} else {
				yield return StartCoroutine(GameTalk.WaitTalkMsg(713, "前些日子有一群穿銅甲的怪人來我們這，好在是沒傷著人。"));
			}
			
		} else if (GameTalk.GetFlag(0x6A5) == true && GameTalk.GetFlag(0x70C) == false) {
			if (GameTalk.GetFlag(0x1077) == true) {
				yield return StartCoroutine(GameTalk.WaitTalkMsg(713, "您知道嗎？聽說守護神靈會將我們死去的靈魂帶到仙界去，讓我們死後能過上好日子呢！"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "呃……你聽誰說的？"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(713, "慶祥啊！那傢伙告訴我就算不幸在戰爭中死亡，也不用怕了。"));
			} else {
				yield return StartCoroutine(GameTalk.WaitTalkMsg(713, "不知這算不算是神靈保佑，我們雖是多災多難的，可總也有人出來擋了去……"));
			}
			
		} else if (GameTalk.GetFlag(0x70C) == true && GameTalk.GetFlag(0x76D) == false) {
			if (GameTalk.GetFlag(0x1078) == true) {
				yield return StartCoroutine(GameTalk.WaitTalkMsg(713, "跟您說個秘密。"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "嗯？什麼秘密？"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(713, "聽說那周人領袖姬旦不是周人，而是商人派去的細作。"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "……為什麼這麼說？"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(713, "傳聞他一直在周人部族裡推廣我們商人的文化，由此可見他一定是我們商人！"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "（流言的威力，本公子總算見識到了……）"));
			} else {
				yield return StartCoroutine(GameTalk.WaitTalkMsg(713, "前些日子滿天紅色羽毛飛舞，我本想撿幾根去賣。誰知道進了手就消失了。"));
			}
			
		} else if (GameTalk.GetFlag(0x76D) == true && GameTalk.GetFlag(0x803) == false) {
			if (GameTalk.GetFlag(0x1079) == true) {
				yield return StartCoroutine(GameTalk.WaitTalkMsg(713, "咱奄國鳳大夫被周人所抓，周人用盡各種酷刑凌虐他，逼他說出咱商人隱瞞多年的祕密，但是鳳大夫寧死不屈、守口如瓶。"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(713, "後來周人將奄奄一息的鳳大夫用草蓆綑綁，丟入深山之中任其自身自滅。數日之後，周天子派人去尋鳳大夫的屍體……"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(713, "但翻片整座山都沒找到，最後只能當是被山裡的猛獸吃了，但有人說鳳大夫還沒死，在我們商人最需要他的時候，他一定會出現的。"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "（……這是哪門子的神話傳說？阿父，您要是知道了可會開心呢……）"));
			} else {
				yield return StartCoroutine(GameTalk.WaitTalkMsg(713, "說起來，在奄國當奴隸，比其他地方好多了。慶祥說，朝歌天天殺人獻祭，聽了我都嚇死了。"));
			}
			
		} else if (GameTalk.GetFlag(0x803) == true) {
			// The 0x803 branch has no closing flag, so it stays the reply for every later state,
			// with 0x4856 picking between two versions.
			if (GameTalk.GetFlag(0x4856) == true) {
				yield return StartCoroutine(GameTalk.WaitTalkMsg(713, "慶祥那傢伙，平常愛嚼舌根得要死，結果一聽到有戰爭人就不見了。"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "他跑去哪了？？"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(713, "誰知道呢～八成跑去哪個山上躲起來了吧！"));
			} else {
				yield return StartCoroutine(GameTalk.WaitTalkMsg(713, "我們幾個老是待在這裡，我看想娶親也沒法子。"));
			}
			
		} 
// Full Talk End ----------------------------
		GameTalk.StartTalk(false);
		
		// StartTalk(false) runs before this last one-frame wait, so the talk is closed even when
		// no branch matched.
		yield return null;
	}
// Range Talk Start --------------------------
	public IEnumerator DoRangeTalk() {
		// Does nothing beyond waiting a single frame.
		yield return null;
	}
// Range Talk End ----------------------------
}
