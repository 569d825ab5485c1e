/*
 * Shows NPC 1636 either a recitation or a second line. Flag 1808 chooses which pair and
 * GameTalk.Rand chooses within it, with the talk session opened first and closed last.
 */
using System.Collections;
using UnityEngine;

public class Talk1636 : MonoBehaviour
{
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		if (!GameTalk.GetFlag(1808))
		{
			int a = GameTalk.Rand(0, 2);
			if (a == 0)
			{
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1636, "文王在上……於昭于天。周雖舊邦……其命維新。有周不顯……帝命不時。文王陟降……在帝左右。"));
			}
			else
			{
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1636, "我想吃沙棠果……"));
			}
		}
		else if (GameTalk.GetFlag(1808))
		{
			// Each branch draws its own number, and only one branch runs per talk.
			int b = GameTalk.Rand(0, 2);
			if (b == 0)
			{
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1636, "穆穆文王……於緝熙敬止。假哉天命……有商孫子。商之孫子……其麗不億。上帝既命……侯于周服。"));
			}
			else
			{
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1636, "我想回家……"));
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
