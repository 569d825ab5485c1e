/*
 * Plays NPC 1637 one of four messages, selected by flag 1808 and a Rand result, inside a
 * StartTalk(true)/StartTalk(false) session; DoRangeTalk only yields once.
 */
using System.Collections;
using UnityEngine;

public class Talk1637 : MonoBehaviour
{
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		if (!GameTalk.GetFlag(1808))
		{
			int a = GameTalk.Rand(0, 2);
			if (a == 0)
			{
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1637, "文王在上……於昭于天。周雖舊邦……其命維新。有周不顯……帝命不時。文王陟降……在帝左右。"));
			}
			else
			{
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1637, "呼啊，好睏喔。"));
			}
		}
		else if (GameTalk.GetFlag(1808))
		{
			int b = GameTalk.Rand(0, 2);
			if (b == 0)
			{
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1637, "穆穆文王……於緝熙敬止。假哉天命……有商孫子。商之孫子……其麗不億。上帝既命……侯于周服。"));
			}
			else
			{
				// In this flag state the non-recitation choice is a message of ellipses only.
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1637, "……"));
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
