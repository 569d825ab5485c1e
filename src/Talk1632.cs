/*
 * Picks one of four lines for NPC 1632. Flag 1808 selects between two pairs, GameTalk.Rand picks
 * within the pair, and the result is shown inside a StartTalk session.
 */
using System.Collections;
using UnityEngine;

public class Talk1632 : MonoBehaviour
{
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		if (!GameTalk.GetFlag(1808))
		{
			// Only a result of 0 takes the recitation line; any other value from Rand takes the
			// second line.
			int a = GameTalk.Rand(0, 2);
			if (a == 0)
			{
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1632, "文王在上，於昭于天。周雖舊邦，其命維新。有周不顯，帝命不時。文王陟降，在帝左右。"));
			}
			else
			{
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1632, "教席好老喔，他到底幾歲啦？"));
			}
		}
		else if (GameTalk.GetFlag(1808))
		{
			int b = GameTalk.Rand(0, 2);
			if (b == 0)
			{
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1632, "穆穆文王，於緝熙敬止。假哉天命，有商孫子。商之孫子，其麗不億。上帝既命，侯于周服。"));
			}
			else
			{
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1632, "昨天我娘做了道菜，好吃極啦。你要來我家吃嗎？"));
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
