using UnityEngine;
using System.Collections;

/// <summary>
/// Plays the same six lines for 553 on every talk. No flag is read or set, so the result never
/// depends on progress.
/// </summary>
public class Talk553 : MonoBehaviour
{
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);

		// Each line is awaited before the next, so the lines appear in this order.
		yield return StartCoroutine(GameTalk.WaitTalkMsg(553, "天命玄鳥，降而生商，宅殷土芒芒。古帝命武湯，正域彼四方。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(553, "方命厥後，奄有九有。商之先後，受命不殆，在武丁孫子。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(553, "武丁孫子，武王靡不勝。龍旂十乘，大饎是承。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(553, "邦畿千里，維民所止，肇域彼四海。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(553, "四海來假，來假祁祁。景員維河，殷受命咸宜，百祿是何。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(553, "好久沒唸商頌，現下唸了，真是好多感慨。"));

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
