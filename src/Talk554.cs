using UnityEngine;
using System.Collections;

/// <summary>
/// Shows one fixed line for 554 between StartTalk(true) and StartTalk(false).
/// </summary>
public class Talk554 : MonoBehaviour
{
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(554, "我是杜若"));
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
