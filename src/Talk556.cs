using UnityEngine;
using System.Collections;

/// <summary>
/// Shows one of four lines for 556, chosen by a GameTalk.Rand draw instead of by flags.
/// </summary>
public class Talk556 : MonoBehaviour
{
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		// Values 0, 1 and 2 each pick a set line. Any other value the draw returns falls through
		// to the else branch.
		int randtalk = GameTalk.Rand(0, 4);

		if(randtalk == 0)
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(556, "肉醬好香喔。"));
		}
		else if(randtalk == 1)
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(556, "聞著我都餓了。"));
		}
		else if(randtalk == 2)
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(556, "我好想拿這些肉醬配飯吃。"));
		}
		else
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(556, "我好餓喔。"));
		}
		GameTalk.StartTalk(false);
		yield return null;
	}
	/// <summary>
	/// Yields once and ends without showing any lines.
	/// </summary>
	public IEnumerator DoRangeTalk()
	{
		yield return null;
	}
}
