/*
 * Plays a two-speaker exchange between ids 1133 and 1134, with lines chosen by story flags. DoTalk
 * opens the talk state, picks at most one branch from a chain of flag tests, and waits for each
 * line in turn. It then closes the talk state. DoRangeTalk does nothing but wait one frame.
 */
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine;

public class Talk1134 : MonoBehaviour
{
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		// Branches are tested top to bottom, and each needs one flag on and the next one off, so
		// the first match wins. With 1551 and 1601 on and 1651 off, the second branch runs. With
		// no listed flag on, no line is shown, but the talk still opens and closes.
		if (GameTalk.GetFlag(1551) && !GameTalk.GetFlag(1601))
		{
			yield return base.StartCoroutine(GameTalk.WaitTalkMsg(1133, "要是沒有武澤在，我當年早就死在周人手裡了。對嗎？武澤。"));
			yield return base.StartCoroutine(GameTalk.WaitTalkMsg(1134, "是，能保護我心愛……不！我尊敬的小姐，是我的榮幸。"));
		}
		else if (GameTalk.GetFlag(1601) && !GameTalk.GetFlag(1651))
		{
			yield return base.StartCoroutine(GameTalk.WaitTalkMsg(1133, "那時候他寸步不離地保護我。我冷的時候，他還把我抱在懷取暖呢！對嗎？武澤。"));
			yield return base.StartCoroutine(GameTalk.WaitTalkMsg(1134, "是，能抱著……不！是隨時保護小姐，是我唯一的心願。"));
		}
		else if (GameTalk.GetFlag(1651) && !GameTalk.GetFlag(1701))
		{
			yield return base.StartCoroutine(GameTalk.WaitTalkMsg(1133, "我們整夜聽著彼此的心跳，到了天亮就分不開了。可我們的身分差得太多，不能相守。對嗎？武澤。"));
			yield return base.StartCoroutine(GameTalk.WaitTalkMsg(1134, "是，不管最後如何，能這樣跟您一起，是我求也求不到的。"));
		}
		else if (GameTalk.GetFlag(1701) && !GameTalk.GetFlag(1801))
		{
			yield return base.StartCoroutine(GameTalk.WaitTalkMsg(1133, "我不能忍受見不到武澤，他也不想見不到我。所以，我們一直偷偷相會。對嗎？武澤。"));
			yield return base.StartCoroutine(GameTalk.WaitTalkMsg(1134, "是，能這樣天天見到小姐，我心滿意足了。"));
		}
		else if (GameTalk.GetFlag(1801) && !GameTalk.GetFlag(1951))
		{
			yield return base.StartCoroutine(GameTalk.WaitTalkMsg(1133, "可武澤不要我受委屈，所以想找個法子建立功績，好能風光地娶我。對嗎？武澤。"));
			yield return base.StartCoroutine(GameTalk.WaitTalkMsg(1134, "是，若能立功獲封的話，我便能和小姐成婚了。"));
		}
		else if (GameTalk.GetFlag(1951) && !GameTalk.GetFlag(2051))
		{
			yield return base.StartCoroutine(GameTalk.WaitTalkMsg(1133, "這次殷侯大人舉兵，我跟武澤都十分歡喜，若他能在這場戰爭中建功，就能娶我了。對嗎？武澤。"));
			yield return base.StartCoroutine(GameTalk.WaitTalkMsg(1134, "是，我一定不讓小姐失望的。"));
		}
		else if (GameTalk.GetFlag(2051))
		{
			yield return base.StartCoroutine(GameTalk.WaitTalkMsg(1133, "武澤奉命守衛朝歌，有他在，我……一定很安全的，嗚嗚……武澤，我好怕啊！"));
			yield return base.StartCoroutine(GameTalk.WaitTalkMsg(1134, "小姐不怕，我就是拼死也會保護妳的！"));
		}
		GameTalk.StartTalk(false);
		yield return null;
	}

	public IEnumerator DoRangeTalk()
	{
		yield return null;
	}
}
