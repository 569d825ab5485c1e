using UnityEngine;
using System.Collections;

/// <summary>
/// Shows one fixed line for 555 between StartTalk(true) and StartTalk(false).
/// </summary>
public class Talk555 : MonoBehaviour
{
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(555, "我是萃蘋。"));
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
