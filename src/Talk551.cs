using UnityEngine;
using System.Collections;

/// <summary>
/// Shows one line for 551, picked by checking flags 1451, 5029 and 5027 in that order.
/// </summary>
public class Talk551 : MonoBehaviour
{
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		
		// Flag 1451 takes precedence. For example, with 1451 and 5029 both set, only the first
		// line plays.
		if(GameTalk.GetFlag(1451))
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(551, "最近夫君又要出遊了，怎麼就不乖乖待在家呢？"));
		}
		else if(GameTalk.GetFlag(5029))
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(551, "雖然夫君現在受傷，但也不能到處亂跑了，嘻嘻……"));
		}
		else if(GameTalk.GetFlag(5027))
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(551, "夫君會不會找別的女人呢……不會不會，我要相信他！……真的不會嗎……"));
		}
		else
		{
			// Reached when none of the three flags is set.
			yield return StartCoroutine(GameTalk.WaitTalkMsg(551, "為什麼一直有不安的感覺……真討厭！"));
		}
		GameTalk.StartTalk(false);
		yield return null;
	}
	public IEnumerator DoRangeTalk()
	{
		yield return null;
	}
}
