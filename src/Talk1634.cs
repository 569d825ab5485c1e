/*
 * Shows NPC 1634 one of four messages. Flag 1808 picks the pair; a Rand result of 0 picks the
 * recitation line, and any other result picks the other line.
 */
using System.Collections;
using UnityEngine;

public class Talk1634 : MonoBehaviour
{
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		if (!GameTalk.GetFlag(1808))
		{
			int a = GameTalk.Rand(0, 2);
			if (a == 0)
			{
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1634, "文王在上，於昭于天。周雖舊邦，其命維新。有周不顯，帝命不時。文王陟降，在帝左右。"));
			}
			else
			{
				// this.StartCoroutine is the same call as the unqualified StartCoroutine used
				// elsewhere, so the message coroutine runs on this component.
				yield return this.StartCoroutine(GameTalk.WaitTalkMsg(1634, "爹跟我說過，不許去城西的工地，說有怪物在那裏。"));
			}
		}
		else
		{
			if (GameTalk.GetFlag(1808))
			{
				int b = GameTalk.Rand(0, 2);
				if (b == 0)
				{
					yield return StartCoroutine(GameTalk.WaitTalkMsg(1634, "穆穆文王，於緝熙敬止。假哉天命，有商孫子。商之孫子，其麗不億。上帝既命，侯于周服。"));
				}
				else
				{
					yield return StartCoroutine(GameTalk.WaitTalkMsg(1634, "這幾天晚上好吵，我都睡不著……"));
				}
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
