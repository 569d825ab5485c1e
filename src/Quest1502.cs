/*
 * Plays the dialogue for quest 1502 in three coroutine stages: GiveQuest offers the quest,
 * RunQuest gives hints while it is active, and ReportQuest completes it. Each stage wraps its
 * lines in GameTalk.StartTalk(true) and StartTalk(false), and each message is awaited through
 * StartCoroutine so the lines play in order. GiveQuest and oooo share the scene-wide temporary
 * flag at TempFlagBegin + 53. oooo sets that flag when the offer is declined, so a later GiveQuest
 * skips the introduction and goes straight to the offer. RunQuest reads the flags at offsets 54 to
 * 58 and plays only the hints whose flag is still off.
 */
using UnityEngine;
using System.Collections;

public class Quest1502 : MonoBehaviour
{
	
	public IEnumerator GiveQuest ()
	{
		// 來源觸發
		GameTalk.StartTalk (true);
		// This flag is set by oooo after an earlier refusal. When it is on, the greeting and the
		// friendship choice are skipped and only the offer is replayed.
		if (GameTalk.GetFlag (SceneWideVariable.TempFlagBegin + 53)) {
			yield return StartCoroutine (oooo ());
		} else {
			yield return StartCoroutine (GameTalk.WaitTalkMsg (946, "力爪兒，小彈珠……你們為什麼不理我呢？回來呀，你們去哪了呢？"));
			yield return StartCoroutine (GameTalk.WaitTalkMsg (-1, "你一個人在嘟嘟囔囔些什麼？"));
			yield return StartCoroutine (GameTalk.WaitTalkMsg (946, "為什麼你肯跟我說話？啊，我知道了，你一定是外地來的！難怪你願意和我說話。"));
			yield return StartCoroutine (GameTalk.WaitTalkMsg (-1, "什麼意思？難道不能跟你說話嗎？"));
			yield return StartCoroutine (GameTalk.WaitTalkMsg (946, "不不不！你願意跟我說話真是太好了！在這裡，就只剩風流鬼、大聲米他們是我的朋友了……"));
			GameTalk.SetTalkSelectText (1, "好");
			GameTalk.SetTalkSelectText (2, "不好");
			// Choice 1 leads into the offer in oooo, and choice 2 fails the quest at once. Any
			// other id from GetTalkSelectID matches neither branch, so the talk simply ends.
			yield return StartCoroutine (GameTalk.ShowTalkSelectMenu ("對了，你也當我的朋友好不好？"));
			int select = GameTalk.GetTalkSelectID ();
			if (select == 1) {
				yield return StartCoroutine (GameTalk.WaitTalkMsg (-1, "好啊！我看不出有甚麼不能當的。"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (946, "太好了，那你就是繼小粉團他們之後，我第六位朋友了！我把他們介紹給你認識！啊，不對，他們現在都不知道到哪去了……"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (-1, "他們不來，為什麼你不去找他們呢？"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (946, "要是我能去還會在這裡嗎……要找誰幫我這個忙啊……"));
				yield return StartCoroutine (oooo ());
			}
			if (select == 2) {
				yield return StartCoroutine (GameTalk.WaitTalkMsg (-1, "這……之後再說吧，我跟你才剛認識，突然說要作朋友，也太奇怪了吧？"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (946, "嗚嗚嗚……我就知道，只有力爪兒他們是我的朋友……嗚嗚嗚……"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (-1, "（好奇怪的人。）"));
				// The role changes sit between the two WaitFadeTime calls: first WaitFadeTime(1f,
				// 1f), then roles 946 through 951 are hidden with their colliders disabled, then
				// WaitFadeTime(0f, 1.5f).
				yield return StartCoroutine (GameTalk.WaitFadeTime (1f, 1f));
				GameTalk.HideRole (946, true);
				GameTalk.SetNoCollider (946, true);
				GameTalk.HideRole (947, true);
				GameTalk.SetNoCollider (947, true);
				GameTalk.HideRole (948, true);
				GameTalk.SetNoCollider (948, true);
				GameTalk.HideRole (949, true);
				GameTalk.SetNoCollider (949, true);
				GameTalk.HideRole (950, true);
				GameTalk.SetNoCollider (950, true);
				GameTalk.HideRole (951, true);
				GameTalk.SetNoCollider (951, true);
				yield return StartCoroutine (GameTalk.WaitFadeTime (0f, 1.5f));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (-1, "咦！？人怎麼不見了！？"));
				// Only the refusal branch fails the quest here. On the friendly path, whether the
				// quest is taken is decided inside oooo.
				GameTalk.FailQuest (1502);
			}
		}
		// Every path through GiveQuest reaches this line, including the one that returns from
		// oooo, so the talk is closed exactly once.
		GameTalk.StartTalk (false);
		yield return null;
	}
	
	/// <summary>
	/// Holds the shared offer sequence and is called from both branches of GiveQuest. It never
	/// opens or closes the talk itself; it relies on the caller's StartTalk bracket.
	/// </summary>
	public IEnumerator oooo ()
	{
		yield return StartCoroutine (GameTalk.WaitTalkMsg (946, "我的朋友們啊……你們去哪兒了啊……"));
		// The menu is shown before the next message is awaited, and IsGetQuest is read only after
		// that message has finished.
		GameTalk.ShowQuestMenu (1502);
		yield return StartCoroutine (GameTalk.WaitTalkMsg (-1, "（他似乎有不能自己找朋友的苦衷，要不要幫他找呢？）"));
		if (GameTalk.IsGetQuest ()) {
			GameTalk.AddQuest (1502);
			yield return StartCoroutine (GameTalk.WaitTalkMsg (-1, "好吧，那我去替你找他們過來。"));
			yield return StartCoroutine (GameTalk.WaitTalkMsg (946, "真的嗎？太好了！"));
			yield return StartCoroutine (GameTalk.WaitTalkMsg (946, "我雖然不知道他們在哪，但我曉得他們的習性，也許你可以到那些地方看看！"));
			yield return StartCoroutine (GameTalk.WaitTalkMsg (946, "他們愛待在沒陽光的地方，你到那些地方就找得到了！"));
			yield return StartCoroutine (GameTalk.WaitTalkMsg (-1, "他們的名字是……？"));
			yield return StartCoroutine (GameTalk.WaitTalkMsg (946, "力爪兒、風流鬼、大聲米、小粉團跟小彈珠。"));
			yield return StartCoroutine (GameTalk.WaitTalkMsg (946, "第六位朋友，你快去幫我找他們回來啊！"));
		} else {
			yield return StartCoroutine (GameTalk.WaitTalkMsg (946, "我的朋友們啊！為什麼不理我呢？回來呀，你們去哪了呢？"));
			// The flag is turned on only once. A later refusal finds it already on and leaves it
			// as it is.
			if (!GameTalk.GetFlag (SceneWideVariable.TempFlagBegin + 53)) {
				GameTalk.FlagON (SceneWideVariable.TempFlagBegin + 53);
			}
		}
	}
	
	/// <summary>
	/// The five checks are independent of each other. With all five flags off, every hint plays in
	/// order; with all of them on, only the closing line plays.
	/// </summary>
	public IEnumerator RunQuest ()
	{
		// 執行任務時觸發　*可刪除
		GameTalk.StartTalk (true);
		if (!GameTalk.GetFlag (SceneWideVariable.TempFlagBegin + 54)) {
			yield return StartCoroutine (GameTalk.WaitTalkMsg (946, "力爪兒……力爪兒妳在哪啊？快回來……我好想妳。"));
			yield return StartCoroutine (GameTalk.WaitTalkMsg (946, "我家力爪兒最愛在沒陽光的地方，找東西磨爪子，你去那種地方就找得著了！"));
		}
		if (!GameTalk.GetFlag (SceneWideVariable.TempFlagBegin + 55)) {
			yield return StartCoroutine (GameTalk.WaitTalkMsg (946, "風流鬼？他啊，最喜歡客棧的小貓了……去那附近一定會看到風流鬼的。"));
		}
		if (!GameTalk.GetFlag (SceneWideVariable.TempFlagBegin + 56)) {
			yield return StartCoroutine (GameTalk.WaitTalkMsg (946, "大聲米還沒找到嗎？他愛待在陰暗處……你就多去陰暗處找找吧。"));
		}
		if (!GameTalk.GetFlag (SceneWideVariable.TempFlagBegin + 57)) {
			yield return StartCoroutine (GameTalk.WaitTalkMsg (946, "小粉團！小粉團妳在哪？為什麼還不回來……"));
			yield return StartCoroutine (GameTalk.WaitTalkMsg (946, "你找到小粉團了嗎？她年紀小……我怕她在外頭會出事……"));
		}
		if (!GameTalk.GetFlag (SceneWideVariable.TempFlagBegin + 58)) {
			yield return StartCoroutine (GameTalk.WaitTalkMsg (946, "小彈珠，我好想你啊……"));
			yield return StartCoroutine (GameTalk.WaitTalkMsg (946, "你找到小彈珠了嗎？他那麼小……若不快點找他回來……不知會遇上甚麼危險……"));
		}
		yield return StartCoroutine (GameTalk.WaitTalkMsg (-1, "你放心，我會把他們都找回來的。"));
		GameTalk.StartTalk (false);
		yield return null;
	}
	
	/// <summary>
	/// Has no branches or flag checks: it plays the reunion lines for roles 946 to 951 and then
	/// calls FinishQuest(1502).
	/// </summary>
	public IEnumerator ReportQuest ()
	{
		// 報告時觸發
		GameTalk.StartTalk (true);
		yield return StartCoroutine (GameTalk.WaitTalkMsg (-1, "我說你這人還真奇怪，怎麼朋友不是貓就是狗呢？"));
		yield return StartCoroutine (GameTalk.WaitTalkMsg (946, "貓狗不能當朋友嗎？我啊，有牠們就夠了……咦，你們帶了什麼東西？喔，我知道了，是要給第六位好友的見面禮，對吧？"));
		yield return StartCoroutine (GameTalk.WaitTalkMsg (946, "你看，牠們也把你當朋友呢，這見面禮你就收下吧！"));
		yield return StartCoroutine (GameTalk.WaitTalkMsg (-1, "……"));
		yield return StartCoroutine (GameTalk.WaitTalkMsg (946, "你們去哪了？以後別跑遠嘛。"));
		yield return StartCoroutine (GameTalk.WaitTalkMsg (947, "喵～"));
		yield return StartCoroutine (GameTalk.WaitTalkMsg (950, "汪！"));
		yield return StartCoroutine (GameTalk.WaitTalkMsg (948, "喵～"));
		yield return StartCoroutine (GameTalk.WaitTalkMsg (949, "汪！汪！"));
		yield return StartCoroutine (GameTalk.WaitTalkMsg (951, "汪！"));
		GameTalk.FinishQuest (1502);
		GameTalk.StartTalk (false);
		yield return null;
	}
}
