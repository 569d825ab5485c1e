/*
 * Runs the dialogue for quest 4003 as Unity coroutines, each wrapped between
 * GameTalk.StartTalk(true) and StartTalk(false) and advancing only as each WaitTalkMsg coroutine
 * finishes. GiveQuest offers the quest and records acceptance or refusal in flags. RunQuest
 * repeats a short reminder. ReportQuest completes the quest, swaps which roles are visible and
 * collidable between two fade waits, then runs Reward inline. Reward walks a chain of flags so
 * that each call grants the next item in sequence.
 */
using UnityEngine;
using System.Collections;

public class Quest4003 : MonoBehaviour
{
	public IEnumerator GiveQuest()
	{
		GameTalk.StartTalk(true);
		// Flag 4872 is set only when the offer is refused, so after one refusal later visits skip
		// this opening exchange and start at the request line.
		if (!GameTalk.GetFlag(4872))
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1905, "真是……怎麼會這樣呢……"));

			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "發生甚麼事了？"));

			yield return StartCoroutine(GameTalk.WaitTalkMsg(1905, "我是木材商人，往年必至此地收購木材，這兒的人也會把樹砍好了等我來，大家不需約定就知道的。可是……"));

			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "他們這次不守約定嗎？"));

			yield return StartCoroutine(GameTalk.WaitTalkMsg(1905, "那倒不是，今年他們也十分守信……只是不知怎地，近日降的雨多，木材吃飽了水，都泡爛啦！"));

			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "泡爛了還能賣嗎？"));

			yield return StartCoroutine(GameTalk.WaitTalkMsg(1905, "泡爛了自然不能賣，只是這兒的人平日便是靠著跟我做買賣，掙一年用度，於情總不能丟下他們不管哪。"));

			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "這樣啊！（這人心倒挺善良……）"));

			yield return StartCoroutine(GameTalk.WaitTalkMsg(1905, "只是，這些木頭不能轉賣出去，如果湊不到顧客要的木材，我的信譽可就完了……"));

			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "那該怎麼辦呢？"));
		}

		yield return StartCoroutine(GameTalk.WaitTalkMsg(1905, "我只能另行收購別地的木材了，只是這個時節，要收購五根松木可不容易，我上哪去找吶……"));

		// The quest menu opens before the next message, and IsGetQuest is read only after that
		// message's coroutine completes.
		GameTalk.ShowQuestMenu(4003);

		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（五根松木不是很難辦，要不要幫他找找呢？）"));

		if (GameTalk.IsGetQuest())
		{
			GameTalk.AddQuest(4003);

			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "這樣吧，這些木頭我給你找來！"));

			yield return StartCoroutine(GameTalk.WaitTalkMsg(1905, "瞧您的模樣，不像是作木材買賣的，竟然願意幫我找，真是太謝謝您了！"));

			yield return StartCoroutine(GameTalk.WaitTalkMsg(1905, "不過，我不會在這待太久……您要是找到了木材，還請盡快過來，遲了，我便不在這啦。"));

			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "我知道了，我一有你要的木材就送過來。"));

			yield return StartCoroutine(GameTalk.WaitTalkMsg(1905, "謝謝您，有勞您了。"));

			// Acceptance sets 4871 and refusal sets 4872; each is switched on only if it is still
			// off, so repeated visits leave it unchanged.
			if (!GameTalk.GetFlag(4871))
			{
				GameTalk.FlagON(4871);
			}
		}
		else
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（算了，我又不是作木材買賣的，哪懂得這些呢？）"));

			if (!GameTalk.GetFlag(4872))
			{
				GameTalk.FlagON(4872);
			}
		}
		
		GameTalk.StartTalk(false);
		yield return null;
	}

	public IEnumerator RunQuest()
	{
		GameTalk.StartTalk(true);

		yield return StartCoroutine(GameTalk.WaitTalkMsg(1905, "您可有五根松木要給我？"));

		GameTalk.StartTalk(false);
		yield return null;
	}

	public IEnumerator ReportQuest()
	{
		GameTalk.StartTalk(true);

		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "這是你要的五根松木。"));

		yield return StartCoroutine(GameTalk.WaitTalkMsg(1905, "您真是好心人，幫了我個大忙！要沒您幫忙，我的信譽就完了。"));

		yield return StartCoroutine(GameTalk.WaitTalkMsg(1905, "只是如果下次再有這樣的事發生，該怎麼辦呢……"));

		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "如果我又遇到你，再看看幫不幫得上忙好了。不過當然希望不要再發生一次啦……"));

		yield return StartCoroutine(GameTalk.WaitTalkMsg(1905, "不管怎麼說，缺的木材找齊了，心情也輕鬆多啦。接著換我幫您個忙，給您省點腳力……寶貝，土靈王朱！"));

		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "傳說中有個灰不溜丟的寶貝，在迷宮中迷路時用了就能回到出口……難道這就是那傳說中的「土靈珠」？"));

		yield return StartCoroutine(GameTalk.WaitTalkMsg(1905, "不，那可是隔壁棚秘傳之寶，我哪會有？這是「土靈王朱」。想當初，我在隔壁棚跪求三天三夜，好不容易才求來這贗品的作法……"));

		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "隔壁棚是什麼地方？"));

		yield return StartCoroutine(GameTalk.WaitTalkMsg(1905, "您先別插話，讓我說完。雖然它是贗品，還是挺管用的，我只要把王朱種在土裡，它們便會生出光陣，相互連結，從這山頭到那山頭片刻就到，只需走進光陣便成。"));

		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "所以只要走進光陣，就能縮短路途了，是嗎？"));

		yield return StartCoroutine(GameTalk.WaitTalkMsg(1905, "不知道，我沒試過。"));

		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "甚麼？你沒試過，還要我－－"));

		yield return StartCoroutine(GameTalk.WaitTalkMsg(1905, "呵呵，我趕著去交貨。您請自便，我先走一步啦！"));

		// The quest is finished and the message box closed before the fade starts, so completion
		// is recorded even though the role changes and reward come later.
		GameTalk.FinishQuest(4003);
		GameTalk.CloseTalkMsg();
		
		yield return StartCoroutine(GameTalk.WaitFadeTime(1, 1));

		// Roles 1915 and 1916 are shown and given colliders, while 1905 is hidden and loses its
		// collider; all of this happens between the two WaitFadeTime calls.
		GameTalk.HideRole(1915, false);
		GameTalk.HideRole(1916, false);
		GameTalk.SetNoCollider(1915, false);
		GameTalk.SetNoCollider(1916, false);
		GameTalk.HideRole(1905, true);
		GameTalk.SetNoCollider(1905, true);

		yield return StartCoroutine(GameTalk.WaitFadeTime(0, 1.5f));
		
		// Reward is awaited inline and makes its own StartTalk calls before this method's final
		// StartTalk(false).
		yield return StartCoroutine(Reward());
		
		GameTalk.StartTalk(false);
		yield return null;
	}
	
	public IEnumerator Reward()
	{
		GameTalk.StartTalk(true);
		
		// The first call only sets 4873 and gives no item. Each later call matches the first
		// branch whose flag is still off. For example, the second call sets 4880 and adds item
		// 1311, and the third sets 4888 and adds item 1327. Once 4897 is set, no branch matches
		// and nothing more is given.
		if (!GameTalk.GetFlag(4873))
		{
			GameTalk.FlagON(4873);
		}
		else if (GameTalk.GetFlag(4873) && !GameTalk.GetFlag(4880))
		{
			GameTalk.FlagON(4880);
			GameTalk.AddItem(1311, 1, true);
		}
		else if (GameTalk.GetFlag(4880) && !GameTalk.GetFlag(4888))
		{
			GameTalk.FlagON(4888);
			GameTalk.AddItem(1327, 1, true);
		}
		else if (GameTalk.GetFlag(4888) && !GameTalk.GetFlag(4896))
		{
			GameTalk.FlagON(4896);
			GameTalk.AddItem(1343, 1, true);
		}
		else if (GameTalk.GetFlag(4896) && !GameTalk.GetFlag(4897))
		{
			GameTalk.FlagON(4897);
			GameTalk.AddItem(1346, 1, true);
		}
		
		GameTalk.StartTalk(false);
		yield return null;
	}
}
