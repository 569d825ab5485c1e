/*
 * Speaker 1140 talks to herself in one of four stages chosen by flags 1654, 1758 and 1951. In the
 * first and third stages, her lines are closed and then a partner line plays when certain flags
 * are on. The first such visit also sets a one-time flag, adds favorability and shows four system
 * messages in sequence.
 */
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine;

public class Talk1140 : MonoBehaviour
{
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		if (!GameTalk.GetFlag(1654))
		{
			yield return base.StartCoroutine(GameTalk.WaitTalkMsg(1140, "（自言自語）前些日子，朝歌來了一個深膚色的美男子。他一進城，女孩們的眼睛就離不開他了！"));
			yield return base.StartCoroutine(GameTalk.WaitTalkMsg(1140, "可惜那深膚美男子才來朝歌沒多久，很快便離開了……可他那魁梧的體態，真叫人難忘啊！"));
			// CloseTalkMsg runs before the partner check, so the NPC's lines are closed whether or
			// not the partner line follows.
			GameTalk.CloseTalkMsg();
			// All three of flags 2, 3 and 5 must be on; if any one is off, the stage ends with
			// only the monologue.
			if (GameTalk.GetFlag(2) && GameTalk.GetFlag(3) && GameTalk.GetFlag(5))
			{
				GameTalk.PartnerTalkMsg(4016, 0.5f);
				// Flag 8016 is set before any waiting, so once it is on, the favorability gains
				// and system messages are skipped and later visits only repeat the partner line.
				if (!GameTalk.GetFlag(8016))
				{
					GameTalk.FlagON(8016);
					// These four calls cover both orderings of the pairs 2 and 3 and 2 and 5, each
					// adding 10.
					GameTalk.AddFavorability(2, 3, 10);
					GameTalk.AddFavorability(2, 5, 10);
					GameTalk.AddFavorability(3, 2, 10);
					GameTalk.AddFavorability(5, 2, 10);
					// A one-second wait comes before the system messages, which are then shown one
					// after another.
					yield return base.StartCoroutine(GameTalk.WaitTime(1f));
					yield return base.StartCoroutine(GameTalk.ShowSystemMsg(95006, true));
					yield return base.StartCoroutine(GameTalk.ShowSystemMsg(95008, true));
					yield return base.StartCoroutine(GameTalk.ShowSystemMsg(95010, true));
					yield return base.StartCoroutine(GameTalk.ShowSystemMsg(95018, true));
				}
			}
		}
		else if (GameTalk.GetFlag(1654) && !GameTalk.GetFlag(1758))
		{
			yield return base.StartCoroutine(GameTalk.WaitTalkMsg(1140, "（自言自語）總算上天垂憐，讓深膚美男子跟一群奇怪的人，再次來到朝歌。"));
			yield return base.StartCoroutine(GameTalk.WaitTalkMsg(1140, "可我連話都沒有跟他說過一句，他又離開了。"));
		}
		else if (GameTalk.GetFlag(1758) && !GameTalk.GetFlag(1951))
		{
			yield return base.StartCoroutine(GameTalk.WaitTalkMsg(1140, "（自言自語）如今我每晚望著天上的星星，就想起深膚美男子那雙深邃又憂傷的眼睛！"));
			yield return base.StartCoroutine(GameTalk.WaitTalkMsg(1140, "我看見清晨逐漸散去的曉霧，就想起他身上那股神秘難解的氣質！"));
			yield return base.StartCoroutine(GameTalk.WaitTalkMsg(1140, "我為了想再見到他，不知跟神靈懇求了多少次！"));
			GameTalk.CloseTalkMsg();
			// Uses the same one-time pattern as the first stage, keyed on flags 3 and 4 with guard
			// flag 8017.
			if (GameTalk.GetFlag(3) && GameTalk.GetFlag(4))
			{
				GameTalk.PartnerTalkMsg(4017, 0.5f);
				if (!GameTalk.GetFlag(8017))
				{
					GameTalk.FlagON(8017);
					GameTalk.AddFavorability(1, 4, 10);
					GameTalk.AddFavorability(3, 4, 10);
					GameTalk.AddFavorability(4, 1, 10);
					GameTalk.AddFavorability(4, 3, 10);
					yield return base.StartCoroutine(GameTalk.WaitTime(1f));
					yield return base.StartCoroutine(GameTalk.ShowSystemMsg(95003, true));
					yield return base.StartCoroutine(GameTalk.ShowSystemMsg(95011, true));
					yield return base.StartCoroutine(GameTalk.ShowSystemMsg(95013, true));
					yield return base.StartCoroutine(GameTalk.ShowSystemMsg(95015, true));
				}
			}
		}
		else if (GameTalk.GetFlag(1951))
		{
			yield return base.StartCoroutine(GameTalk.WaitTalkMsg(1140, "（自言自語）沒想到從之前來朝歌之後，無論我再怎麼祝禱、懇求，那深膚美男子再也沒出現了……"));
			yield return base.StartCoroutine(GameTalk.WaitTalkMsg(1140, "我的生命好像沒有了光亮……"));
			yield return base.StartCoroutine(GameTalk.WaitTalkMsg(-1, "不知他去了哪裡……"));
			yield return base.StartCoroutine(GameTalk.WaitTalkMsg(1140, "……你！你們不就是那群奇怪的人？快告訴我，他去哪兒了！"));
			yield return base.StartCoroutine(GameTalk.WaitTalkMsg(-1, "剛不說了，我也不知道嗎？不過妳終於發現我們啦……"));
		}
		GameTalk.StartTalk(false);
		yield return null;
	}

	public IEnumerator DoRangeTalk()
	{
		yield return null;
	}
}
