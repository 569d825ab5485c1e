/*
 * Speaker 1141 tells a story in parts across three stages chosen by flags 1654 and 1758. Each part
 * after the first plays only if the previous part's marker flag, 4567 or 4568, was set on an
 * earlier visit. Otherwise a short sobbing line plays instead.
 */
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine;

public class Talk1141 : MonoBehaviour
{
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		// Stage order matters here: with 1654 off, the first branch runs even if 1758 is on.
		if (!GameTalk.GetFlag(1654))
		{
			yield return base.StartCoroutine(GameTalk.WaitTalkMsg(1141, "夫君啊！你怎能棄我不顧？"));
			yield return base.StartCoroutine(GameTalk.WaitTalkMsg(-1, "大姊！您哭得小聲點好吧？我耳朵受不了。"));
			yield return base.StartCoroutine(GameTalk.WaitTalkMsg(1141, "您看得見我？我是……太好了！終於有人看得見我！您……能聽我訴訴苦嗎？"));
			yield return base.StartCoroutine(GameTalk.WaitTalkMsg(-1, "不能。"));
			yield return base.StartCoroutine(GameTalk.WaitTalkMsg(1141, "那是您不知道我的痛苦，等我跟您說完我的故事，您一定也會同情我！"));
			yield return base.StartCoroutine(GameTalk.WaitTalkMsg(-1, "我……有點事，要先走了，下次再說吧！"));
			// The check only skips setting a flag that is already on; setting 4567 is what lets
			// the second stage tell its part.
			if (!GameTalk.GetFlag(4567))
			{
				GameTalk.FlagON(4567);
			}
		}
		else if (GameTalk.GetFlag(1654) && !GameTalk.GetFlag(1758))
		{
			// Here 4567 is set only in the first branch, which needs 1654 off. A first visit made
			// after 1654 is on therefore gets only the sobbing line in this stage, and, with 4568
			// never set, in the next stage too.
			if (GameTalk.GetFlag(4567))
			{
				yield return base.StartCoroutine(GameTalk.WaitTalkMsg(1141, "太好了！又見到您，我能跟您說我的故事嗎？"));
				yield return base.StartCoroutine(GameTalk.WaitTalkMsg(-1, "就算我說不聽，妳還是會說吧？"));
				yield return base.StartCoroutine(GameTalk.WaitTalkMsg(1141, "是的。我雖是我夫君的繼室，但一向受夫君寵愛，要甚麼有甚麼……嗚……"));
				yield return base.StartCoroutine(GameTalk.WaitTalkMsg(-1, "欸！別哭了……"));
				yield return base.StartCoroutine(GameTalk.WaitTalkMsg(1141, "當年，我夫君非常疼愛我，給我享受不盡的奢華生活，他還替我蓋上又美觀又堅固的大屋，這樣的日子過了十年……嗚嗚……"));
				yield return base.StartCoroutine(GameTalk.WaitTalkMsg(-1, "就叫妳別哭了！再哭我要走了！"));
				yield return base.StartCoroutine(GameTalk.WaitTalkMsg(1141, "嗚嗚……"));
				yield return base.StartCoroutine(GameTalk.WaitTalkMsg(-1, "好吧！妳哭妳的，我先走了！"));
				if (!GameTalk.GetFlag(4568))
				{
					GameTalk.FlagON(4568);
				}
			}
			else
			{
				yield return base.StartCoroutine(GameTalk.WaitTalkMsg(1141, "嗚……嗚……"));
			}
		}
		else if (GameTalk.GetFlag(1758))
		{
			// This final part sets no flag, so it replays in full on every visit once 4568 is on.
			if (GameTalk.GetFlag(4568))
			{
				yield return base.StartCoroutine(GameTalk.WaitTalkMsg(1141, "太好了！您又來了，我能繼續跟您說我的故事嗎？"));
				yield return base.StartCoroutine(GameTalk.WaitTalkMsg(-1, "隨妳高興……"));
				yield return base.StartCoroutine(GameTalk.WaitTalkMsg(1141, "當我年紀漸大，容貌逐漸不如年輕時……嗚……過了沒多久，夫君便跟我說，我沒有替他生子嗣，所以他要納妾……"));
				yield return base.StartCoroutine(GameTalk.WaitTalkMsg(1141, "等新妾生下孩子，他就再也沒看過我一眼……就是我病重之時也是一樣……"));
				yield return base.StartCoroutine(GameTalk.WaitTalkMsg(1141, "我最後憂憤交加，就這麼死了……我好恨他……真的好恨！"));
				yield return base.StartCoroutine(GameTalk.WaitTalkMsg(-1, "……"));
			}
			else
			{
				yield return base.StartCoroutine(GameTalk.WaitTalkMsg(1141, "嗚……嗚……"));
			}
		}
		GameTalk.StartTalk(false);
		yield return null;
	}

	public IEnumerator DoRangeTalk()
	{
		yield return null;
	}
}
