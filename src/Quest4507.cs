/*
 * Three coroutines script the dialogue for quest 4507: offering it, a reminder while it is active,
 * and handing it in. Each one opens talk mode with StartTalk(true), waits for every message to
 * finish through StartCoroutine, and closes talk mode with StartTalk(false). State carried between
 * calls is kept in GameTalk flags, not in fields of this class.
 */
using UnityEngine;
using System.Collections;

public class Quest4507 : MonoBehaviour
{
	
	public IEnumerator GiveQuest ()
	{
		GameTalk.StartTalk (true);
		// Flag 0x4670 is only set when the offer is declined, so a repeat offer skips these three
		// opening lines.
		if (!GameTalk.GetFlag (0x4670)) {
			yield return StartCoroutine (GameTalk.WaitTalkMsg (2507, "吾乃世界之靈「神奇傑克」，歡迎你來到軒轅劍的世界！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg (2507, "吾已經預見到，你的一生將會非常地精彩，也有著無比的能力！值得我給你相應的獎賞！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg (-1, "哈哈！本公子也是這樣覺得。哈哈！獎賞甚麼的話就……"));
		}
		yield return StartCoroutine(GameTalk.WaitTalkMsg (2507, "要獲得獎賞，你必須通過吾的考驗！吾在世界上有四個分身，若你協助吾將分身找回，吾將會送你一座浮島。"));
		yield return StartCoroutine (GameTalk.WaitTalkMsg (2507, "這座浮島擁有世界之力！無論你遭遇任何困難，它都會助你遠離苦痛！"));
		GameTalk.ShowQuestMenu (4507);
		yield return StartCoroutine (GameTalk.WaitTalkMsg (-1, "找分身換浮島，聽起來似乎不錯……不過一定也不是甚麼簡單差事……"));
		// Accepting registers quest 4507 and sets flag 0x4665. Declining sets flag 0x4670 instead
		// and leaves the quest unregistered.
		if (GameTalk.IsGetQuest ()) {
			GameTalk.AddQuest (4507);
			yield return StartCoroutine (GameTalk.WaitTalkMsg (-1, "好吧，我#鳳家的男兒可不是會怕困難的！這事，我接下了！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg (2507, "不愧是吾等全力打造出的主角啊！不過呢，按照吾之前的慣例，萬一你任務遭遇失敗，吾將一概予以否認。祝你好運，#鳳#天凌！"));
			yield return StartCoroutine (GameTalk.WaitTalkMsg (-1, "那我要上哪找啊？你總要給點提示吧！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg (2507, "雖說遍佈於天地之間……但只有寥寥四靈，尋找甚是容易……你只需向各處「山嶽」古剎行去，即可尋得蹤跡。"));
			GameTalk.FlagON (0x4665);
		} else {
			yield return StartCoroutine (GameTalk.WaitTalkMsg (-1, "這事看來不好辦，本公子就免了！"));
			yield return StartCoroutine (GameTalk.WaitTalkMsg (2507, "竟然不接任務嗎？真是太令吾失望了……"));
			if (!GameTalk.GetFlag (0x4670)) {
				GameTalk.FlagON (0x4670);
			}
		}
		GameTalk.StartTalk (false);
		yield return null;
	}
	
	public IEnumerator RunQuest ()
	{
		GameTalk.StartTalk (true);
		yield return StartCoroutine (GameTalk.WaitTalkMsg (2507, "尋吾分身……極是容易……往各處「山嶽」古剎，便能分曉。"));
		GameTalk.StartTalk (false);
		yield return null;
	}
	
	public IEnumerator ReportQuest ()
	{
		GameTalk.StartTalk (true);
		yield return StartCoroutine (GameTalk.WaitTalkMsg (-1, "你的分身我都找回來囉！"));
		yield return StartCoroutine (GameTalk.WaitTalkMsg (2507, "很好！恭喜你獲得浮島一座。這浮島的奇妙之處，就請你慢慢找出來了。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg (2507, "你已經得到浮島，接下來的事，就要上浮島之後才會知道了，哈哈！"));
		// The quest is closed while talk mode is still on. Talk mode ends afterward.
		GameTalk.FinishQuest (4507);
		GameTalk.StartTalk (false);
		yield return null;
	}
}
