/*
 * Plays the dialogue for quest 1503. GiveQuest offers it, RunQuest gives hints while it is active,
 * and ReportQuest completes it, each wrapped in StartTalk(true) and StartTalk(false). The flag at
 * TempFlagBegin + 64 is set when the offer is declined, so a repeat GiveQuest skips the opening
 * exchange and goes straight to the quest menu. RunQuest checks offsets 65 to 69 and plays one
 * hint for each flag still off, then always ends with the same closing line.
 */
using UnityEngine;
using System.Collections;

public class Quest1503 : MonoBehaviour
{
	
	public IEnumerator GiveQuest ()
	{
		// 來源觸發
		GameTalk.StartTalk (true);
		// The opening exchange plays only until the player has declined once.
		if (!GameTalk.GetFlag (SceneWideVariable.TempFlagBegin + 64)) {
			yield return StartCoroutine (GameTalk.WaitTalkMsg (946, "大聲米、小粉團……你們為什麼不理我呢？回來呀，你們去哪了呢？"));
			yield return StartCoroutine (GameTalk.WaitTalkMsg (-1, "你又一個人在嘟嘟囔囔些什麼？"));
			yield return StartCoroutine (GameTalk.WaitTalkMsg (946, "啊！第六位好友！"));
			yield return StartCoroutine (GameTalk.WaitTalkMsg (-1, "本公子有名有姓，別亂叫！"));
			yield return StartCoroutine (GameTalk.WaitTalkMsg (-1, "你的朋友們又不見了？"));
		}
		// This is reached whether or not the intro played. The accept or decline answer is read by
		// IsGetQuest after the following message has been awaited.
		GameTalk.ShowQuestMenu (1503);
		yield return StartCoroutine (GameTalk.WaitTalkMsg (946, "我今天一早醒來，我的五位朋友又不見了！身為我的第六位朋友，你願意再幫我把牠們找回來嗎？"));
		if (GameTalk.IsGetQuest ()) {
			GameTalk.AddQuest (1503);
			yield return StartCoroutine (GameTalk.WaitTalkMsg (-1, "好吧！我又不是沒找過。"));
			yield return StartCoroutine (GameTalk.WaitTalkMsg (946, "我雖然不知道牠們在哪，不過牠們愛待在沒陽光的地方，你到那些地方就找得到了！"));
			yield return StartCoroutine (GameTalk.WaitTalkMsg (946, "第六位朋友，你快去幫我找牠們回來啊！"));
		} else {
			yield return StartCoroutine (GameTalk.WaitTalkMsg (-1, "我很忙。"));
			yield return StartCoroutine (GameTalk.WaitTalkMsg (946, "嗚嗚嗚……我就知道，只有力爪兒牠們是我的朋友……嗚嗚嗚……"));
			// The flag is set once, on the first decline. Later declines leave it unchanged.
			if (!GameTalk.GetFlag (SceneWideVariable.TempFlagBegin + 64)) {
				GameTalk.FlagON (SceneWideVariable.TempFlagBegin + 64);
			}
		}
		GameTalk.StartTalk (false);
		yield return null;
	}
	
	public IEnumerator RunQuest ()
	{
		// 執行任務時觸發　*可刪除
		GameTalk.StartTalk (true);
		// Each hint is gated by its own flag. For example, with only offset 67 on, four hints play
		// and the one at offset 67 is skipped.
		if (!GameTalk.GetFlag (SceneWideVariable.TempFlagBegin + 65)) {
			yield return StartCoroutine (GameTalk.WaitTalkMsg (946, "你還沒找到力爪兒嗎？"));
			yield return StartCoroutine (GameTalk.WaitTalkMsg (946, "我家力爪兒最愛在沒陽光的地方，找東西磨爪子，你去那種地方就找得著了！"));
		}
		if (!GameTalk.GetFlag (SceneWideVariable.TempFlagBegin + 66)) {
			yield return StartCoroutine (GameTalk.WaitTalkMsg (946, "你沒找著風流鬼？他沒去找客棧的小貓嗎？要不他就是躲在哪個陰暗的地方……去那附近一定會看到風流鬼的。"));
		}
		if (!GameTalk.GetFlag (SceneWideVariable.TempFlagBegin + 67)) {
			yield return StartCoroutine (GameTalk.WaitTalkMsg (946, "我想大聲米又是在哪個陰暗處啃骨頭……你就多去暗處找吧。"));
		}
		if (!GameTalk.GetFlag (SceneWideVariable.TempFlagBegin + 68)) {
			yield return StartCoroutine (GameTalk.WaitTalkMsg (946, "小粉團一向嬌弱、年紀又小……你可得快把牠找回來……"));
		}
		if (!GameTalk.GetFlag (SceneWideVariable.TempFlagBegin + 69)) {
			yield return StartCoroutine (GameTalk.WaitTalkMsg (946, "你快去找小彈珠好不好？我好怕牠遇上甚麼危險。"));
		}
		yield return StartCoroutine (GameTalk.WaitTalkMsg (-1, "好好好……我這就去……"));
		GameTalk.StartTalk (false);
		yield return null;
	}
	
	/// <summary>
	/// Runs without any condition: it plays the closing lines and calls FinishQuest(1503).
	/// </summary>
	public IEnumerator ReportQuest ()
	{
		// 報告時觸發
		GameTalk.StartTalk (true);
		yield return StartCoroutine (GameTalk.WaitTalkMsg (946, "你們別亂跑嘛！老是麻煩第六位好友去找你們，你們都不會覺得不好意思嗎？"));
		yield return StartCoroutine (GameTalk.WaitTalkMsg (-1, "（你這個人才該覺得不好意思吧？）"));
		yield return StartCoroutine (GameTalk.WaitTalkMsg (946, "啊，我想這個是牠們給你的心意……你就收下吧。"));
		yield return StartCoroutine (GameTalk.WaitTalkMsg (-1, "……"));
		yield return StartCoroutine (GameTalk.WaitTalkMsg (947, "喵～"));
		yield return StartCoroutine (GameTalk.WaitTalkMsg (950, "汪！"));
		yield return StartCoroutine (GameTalk.WaitTalkMsg (948, "喵～"));
		yield return StartCoroutine (GameTalk.WaitTalkMsg (949, "汪！汪！"));
		yield return StartCoroutine (GameTalk.WaitTalkMsg (951, "汪！"));
		GameTalk.FinishQuest (1503);
		GameTalk.StartTalk (false);
		yield return null;
	}
}
