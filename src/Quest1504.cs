/*
 * Plays the dialogue for quest 1504. Its GiveQuest has no flag-gated intro, so the full
 * conversation plays before the quest menu every time. Whether the player accepts or declines,
 * role 946 is hidden and its collider disabled between two WaitFadeTime calls. Accepting adds the
 * quest; declining fails it at once. ReportQuest hides roles 961 and 947 through 951 the same way,
 * finishes the quest, and may grant a one-time reward guarded by flag 8006. RunQuest only opens
 * and closes the talk.
 */
using UnityEngine;
using System.Collections;

public class Quest1504 : MonoBehaviour
{
	
	public IEnumerator GiveQuest ()
	{
		// 來源觸發
		GameTalk.StartTalk (true);
		yield return StartCoroutine (GameTalk.WaitTalkMsg (946, "風流鬼、小彈珠……你們為什麼不理我呢？回來呀，你們去哪了呢？"));
		yield return StartCoroutine (GameTalk.WaitTalkMsg (946, "啊！第六位好友！我的－－"));
		yield return StartCoroutine (GameTalk.WaitTalkMsg (-1, "你的五位朋友又不見了，為什麼你不自己去找呢？"));
		yield return StartCoroutine (GameTalk.WaitTalkMsg (946, "……"));
		yield return StartCoroutine (GameTalk.WaitTalkMsg (-1, "你不說，就是不把我當好友了！"));
		yield return StartCoroutine (GameTalk.WaitTalkMsg (946, "好……我說！其實……外頭有怪物！一團黑黑的，老是在腳底跟著人跑，很恐怖！所以，我才不敢出門……"));
		yield return StartCoroutine (GameTalk.WaitTalkMsg (-1, "……你說的，該不會是影子吧？"));
		yield return StartCoroutine (GameTalk.WaitTalkMsg (946, "對！就是那個！"));
		yield return StartCoroutine (GameTalk.WaitTalkMsg (-1, "……人不是本來就會有影子嗎……"));
		yield return StartCoroutine (GameTalk.WaitTalkMsg (946, "誰說的！我就沒有啊！"));
		yield return StartCoroutine (GameTalk.WaitTalkMsg (-1, "……………………（該不會……）"));
		yield return StartCoroutine (GameTalk.WaitTalkMsg (-1, "咳，你上次和人談話是什麼時候？"));
		yield return StartCoroutine (GameTalk.WaitTalkMsg (946, "就之前和你說話呀。"));
		yield return StartCoroutine (GameTalk.WaitTalkMsg (-1, "除了我之外呢？"));
		yield return StartCoroutine (GameTalk.WaitTalkMsg (946, "嗯……是什麼時候呢？好像是幾年前吧……"));
		yield return StartCoroutine (GameTalk.WaitTalkMsg (946, "那天雨下得好大，我和朋友上山去，然後我不小心摔了一跤，滾進山溝裡了，叫了半天，都沒有人理我……然後……然後……"));
		yield return StartCoroutine (GameTalk.WaitTalkMsg (946, "……原來是這樣……第六位朋友，我想起來了，原來我早就不在了呢……難怪都沒有人理我，因為牠們都看不到我嘛！哈哈……"));
		yield return StartCoroutine (GameTalk.WaitTalkMsg (-1, "……"));
		yield return StartCoroutine (GameTalk.WaitTalkMsg (946, "可是，為什麼你能跟我說話呢？算了，這也不打緊，多虧有你，我才能想起這麼重要的事，你果然是我的好友！"));
		GameTalk.ShowQuestMenu (1504);
		yield return StartCoroutine (GameTalk.WaitTalkMsg (946, "我還是去我該去的地方吧。那五位好友，再麻煩你替我向牠們告別了……"));
		// The message box is closed before either branch begins its fade.
		GameTalk.CloseTalkMsg ();
		if (GameTalk.IsGetQuest ()) {
			GameTalk.AddQuest (1504);
			// Both branches repeat the same fade, hide, fade sequence. They differ only in calling
			// AddQuest before it or FailQuest after the final line.
			yield return StartCoroutine (GameTalk.WaitFadeTime (1f, 1f));
			GameTalk.HideRole (946, true);
			GameTalk.SetNoCollider (946, true);
			yield return StartCoroutine (GameTalk.WaitFadeTime (0f, 1.5f));
			yield return StartCoroutine (GameTalk.WaitTalkMsg (-1, "……原來鬼神中，也有這麼糊塗的。算了，就替他完成心願吧。"));
		} else {
			yield return StartCoroutine (GameTalk.WaitFadeTime (1f, 1f));
			GameTalk.HideRole (946, true);
			GameTalk.SetNoCollider (946, true);
			yield return StartCoroutine (GameTalk.WaitFadeTime (0f, 1.5f));
			yield return StartCoroutine (GameTalk.WaitTalkMsg (-1, "他人……不，他鬼都消失了，我還需要幫他找朋友嗎？"));
			GameTalk.FailQuest (1504);
		}
		GameTalk.StartTalk (false);
		yield return null;
	}
	
	/// <summary>
	/// Opens the talk and closes it at once, with no hint lines.
	/// </summary>
	public IEnumerator RunQuest ()
	{
		// 執行任務時觸發　*可刪除
		GameTalk.StartTalk (true);
		GameTalk.StartTalk (false);
		yield return null;
	}
	
	public IEnumerator ReportQuest ()
	{
		// 報告時觸發
		GameTalk.StartTalk (true);
		yield return StartCoroutine (GameTalk.WaitTalkMsg (-1, "你們的朋友消失了，他要我跟你們說一聲，免得你們以為他不告而別了。"));
		yield return StartCoroutine (GameTalk.WaitTalkMsg (947, "喵～（大朋友真的不見了耶！）"));
		yield return StartCoroutine (GameTalk.WaitTalkMsg (949, "汪！（對呀對呀，好可惜，難得看到那麼傻的鬼……）"));
		yield return StartCoroutine (GameTalk.WaitTalkMsg (948, "喵～（唉呀！我們也是鬼啊，就算他走了，也可以去找他。對了！那我們去找他吧！）"));
		yield return StartCoroutine (GameTalk.WaitTalkMsg (950, "汪！（對唷，我都忘了我們也是鬼～走吧！！）"));
		yield return StartCoroutine (GameTalk.WaitTalkMsg (951, "汪汪！（嗯，我們一起去找他！）"));
		yield return StartCoroutine (GameTalk.WaitTalkMsg (947, "喵嗚～（這些是他的遺物，就留給你作紀念吧！）"));
		// The message box is closed before the fade, so the roles are hidden while no message is
		// on screen.
		GameTalk.CloseTalkMsg ();
		yield return StartCoroutine (GameTalk.WaitFadeTime (1f, 1f));
		GameTalk.HideRole (961, true);
		GameTalk.SetNoCollider (961, true);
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
		yield return StartCoroutine (GameTalk.WaitTalkMsg (-1, "咦……原來牠們也是……連自己是鬼都忘了……"));
		yield return StartCoroutine (GameTalk.WaitTalkMsg (-1, "唉，不愧是那個人的朋友，一樣糊塗……不對，這樣不也罵到我自己了？"));
		// FinishQuest runs before the partner check, so the quest completes whatever the state of
		// flags 2 through 5.
		GameTalk.FinishQuest (1504);
		GameTalk.CloseTalkMsg ();
		// All four flags must be on for the partner message to play. The favorability changes and
		// system messages also need flag 8006 to be off. Because 8006 is turned on before they
		// run, that reward can happen only once even if this report is replayed.
		if (GameTalk.GetFlag (2) && GameTalk.GetFlag (3) && GameTalk.GetFlag (4) && GameTalk.GetFlag (5)) {
			GameTalk.PartnerTalkMsg (4006, 1f);
			if (!GameTalk.GetFlag (8006)) {
				GameTalk.FlagON (8006);
				GameTalk.AddFavorability (1, 5, 10);
				GameTalk.AddFavorability (2, 3, 10);
				GameTalk.AddFavorability (3, 2, 10);
				GameTalk.AddFavorability (5, 1, 10);
				// A one-second wait separates the favorability changes from the four system
				// messages, and each message is awaited in turn.
				yield return StartCoroutine (GameTalk.WaitTime (1f));
				yield return StartCoroutine (GameTalk.ShowSystemMsg (95004, true));
				yield return StartCoroutine (GameTalk.ShowSystemMsg (95006, true));
				yield return StartCoroutine (GameTalk.ShowSystemMsg (95010, true));
				yield return StartCoroutine (GameTalk.ShowSystemMsg (95017, true));
			}
		}
		GameTalk.StartTalk (false);
		yield return null;
	}
}
