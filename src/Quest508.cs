/*
 * Runs quest 508 as three Unity coroutines: GiveQuest offers the quest, RunQuest plays a reminder,
 * and ReportQuest closes it out. Each coroutine opens the talk with StartTalk(true), awaits every
 * line before the next, and ends with StartTalk(false). Flag 4051 records a refusal and flag 4050
 * an acceptance. Roles 632, 633 and 634 get HideRole and SetNoCollider with false on acceptance
 * and with true on report; Quest509 drives the same roles and sets flag 4050 too.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Quest508 : MonoBehaviour
{
	public IEnumerator GiveQuest()
	{
		GameTalk.StartTalk(true);

		// Only the refusal branch below sets flag 4051, so after one refusal a later offer skips
		// this opening exchange and goes straight to the quest menu.
		if (GameTalk.GetFlag(4051     )  == false  )
		{
			yield return StartCoroutine( GameTalk.WaitTalkMsg(550, "嗚……嗚……")  );

			yield return StartCoroutine( GameTalk.WaitTalkMsg(-1, "小鬼頭，你怎麼在這兒哭？")  );

			yield return StartCoroutine( GameTalk.WaitTalkMsg(550, "因為……因為我是鬼……")  );

			yield return StartCoroutine( GameTalk.WaitTalkMsg(-1, "啊！？")  );

			yield return StartCoroutine( GameTalk.WaitTalkMsg(550, "我和人家躲貓貓，又被捉到了……然後我又是鬼了，大家都笑我……")  );

			yield return StartCoroutine( GameTalk.WaitTalkMsg(550, "為什麼都是我當鬼呢……嗚嗚～～")  );

			yield return StartCoroutine( GameTalk.WaitTalkMsg(-1, "這點小事你也能哭成這樣啊？")  );

			yield return StartCoroutine( GameTalk.WaitTalkMsg(550, "這對公子來說當然是小事嘛！聽說公子小時候躲到連主人都找不到的地方去……")  );

			yield return StartCoroutine( GameTalk.WaitTalkMsg(-1, "（呃，怎麼連他也知道這件事？難道本公子的事蹟到處流傳了嗎？）")  );
		}

		// The menu opens before the next line is awaited, and IsGetQuest is read only after that
		// line has played.
		GameTalk.ShowQuestMenu(508     );

		yield return StartCoroutine( GameTalk.WaitTalkMsg(550, "嗚……公子你能不能告訴我，要怎樣才不會一直當鬼？")  );

		if (GameTalk.IsGetQuest() == true)
		{
			GameTalk.AddQuest(508     );

			yield return StartCoroutine( GameTalk.WaitTalkMsg(-1, "只要機靈點就可以了。這樣吧，我把我小時候躲藏的一些地點告訴你。在那些地方，我哥都找不到我呢！")  );

			yield return StartCoroutine( GameTalk.WaitTalkMsg(550, "真的嗎？謝謝公子！")  );

			yield return StartCoroutine( GameTalk.WaitTalkMsg(-1, "可是我現在有些忘了確切位置在哪，我去找找，等等回來。")  );

			yield return StartCoroutine( GameTalk.WaitTalkMsg(550, "嗯！")  );

			yield return StartCoroutine( GameTalk.WaitTalkMsg(-1, "（記得有三處可躲藏的地方，好像是我家附近、城裡旅店中、大路的交叉路口旁……）")  );

			GameTalk.FlagON( 4050);


			// ReportQuest repeats these two calls with true for the same three role ids.
			GameTalk.HideRole(632     ,  false);
			GameTalk.SetNoCollider(632     ,  false);

			GameTalk.HideRole(633     ,  false);
			GameTalk.SetNoCollider(633     ,  false);

			GameTalk.HideRole(634     ,  false);
			GameTalk.SetNoCollider(634     ,  false);

		}
		else
		{
			yield return StartCoroutine( GameTalk.WaitTalkMsg(-1, "要靠自己想躲藏的地方啊！")  );

			yield return StartCoroutine( GameTalk.WaitTalkMsg(550, "嗚……人家就是想不到嘛……")  );

			// Setting 4051 makes the next GiveQuest skip the opening lines checked at its top.
			GameTalk.FlagON( 4051);

		}

		GameTalk.StartTalk(false);

		yield return null;
	}

	public IEnumerator RunQuest()
	{
		GameTalk.StartTalk(true);

		yield return StartCoroutine( GameTalk.WaitTalkMsg(550, "公子，找到可以躲的地方了嗎？")  );

		yield return StartCoroutine( GameTalk.WaitTalkMsg(-1, "還沒找好，我再去找找，等等回來。")  );

		yield return StartCoroutine( GameTalk.WaitTalkMsg(550, "嗯！")  );

		yield return StartCoroutine( GameTalk.WaitTalkMsg(-1, "（記得有三處可躲藏的地方，好像是我家附近、城裡旅店中、大路的交叉路口旁……）")  );

		GameTalk.StartTalk(false);

		yield return null;
	}

	public IEnumerator ReportQuest()
	{
		GameTalk.StartTalk(true);

		yield return StartCoroutine( GameTalk.WaitTalkMsg(-1, "就是這些地方－－")  );

		yield return StartCoroutine( GameTalk.WaitTalkMsg(550, "謝謝公子！我也要向你看齊，成為傳說中的躲貓貓之王！")  );

		yield return StartCoroutine( GameTalk.WaitTalkMsg(-1, "（這……原來本公子是以躲貓貓技能聞名的嗎……）")  );

		yield return StartCoroutine( GameTalk.WaitTalkMsg(550, "對了，這是我那天在路上撿到的，送給公子！")  );


		GameTalk.HideRole(632     ,  true);

		GameTalk.SetNoCollider(632     ,  true);

		GameTalk.HideRole(633     ,  true);

		GameTalk.SetNoCollider(633     ,  true);

		GameTalk.HideRole(634     ,  true);

		GameTalk.SetNoCollider(634     ,  true);

		GameTalk.FinishQuest(508     );

		GameTalk.CloseTalkMsg();


		// The partner line plays only when flags 2, 3, 4 and 5 are all set; if any is false, the
		// whole block is skipped and the talk ends.
		if (GameTalk.GetFlag(2) == true && GameTalk.GetFlag(3) == true && GameTalk.GetFlag(4) == true && GameTalk.GetFlag(5) == true)
		{
			GameTalk.PartnerTalkMsg(4003     , 0.5f);


			// Flag 8003 is set before the rewards are given, so once it is set, later reports skip
			// the seven AddFavorability calls and the system messages.
			if (GameTalk.GetFlag(8003     )  == false  )
			{
				GameTalk.FlagON(8003);

				GameTalk.AddFavorability(1, 5, 10);
				GameTalk.AddFavorability(2, 1, 10);
				GameTalk.AddFavorability(3, 5, 10);
				GameTalk.AddFavorability(4, 5, 10);
				GameTalk.AddFavorability(5, 1, 10);
				GameTalk.AddFavorability(5, 2, 10);
				GameTalk.AddFavorability(5, 4, 10);
				// After a one-second wait the seven system messages are shown one after another,
				// each awaited before the next starts.
				yield return StartCoroutine( GameTalk.WaitTime( 1.0f)  );

				yield return StartCoroutine( GameTalk.ShowSystemMsg(95004     ,  true)  );

				yield return StartCoroutine( GameTalk.ShowSystemMsg(95005     ,  true)  );

				yield return StartCoroutine( GameTalk.ShowSystemMsg(95012     ,  true)  );

				yield return StartCoroutine( GameTalk.ShowSystemMsg(95016     ,  true)  );

				yield return StartCoroutine( GameTalk.ShowSystemMsg(95017     ,  true)  );

				yield return StartCoroutine( GameTalk.ShowSystemMsg(95019     ,  true)  );

				yield return StartCoroutine( GameTalk.ShowSystemMsg(95020     ,  true)  );


			}

		}

		GameTalk.StartTalk(false);

		yield return null;
	}
}
