/*
 * Plays five fixed lines, alternating speaker 1137 and speaker id -1, between StartTalk(true) and
 * StartTalk(false); nothing depends on flags.
 */
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine;

public class Talk1137 : MonoBehaviour
{
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		yield return base.StartCoroutine(GameTalk.WaitTalkMsg(1137, "刀重劈砍，講的是狠辣俐落，又不拘身分，人人都能習得，我敢說，以後定是刀的天下！"));
		yield return base.StartCoroutine(GameTalk.WaitTalkMsg(-1, "刀？那種東西算甚麼啊？也能算武器？"));
		yield return base.StartCoroutine(GameTalk.WaitTalkMsg(1137, "您別小看了刀，日後短兵相接的仗多了，可要靠刀定勝負呢！只可惜沒能登上殿堂，不能表示身分……"));
		yield return base.StartCoroutine(GameTalk.WaitTalkMsg(-1, "（師父說劍有靈性，會擇主；刀可不會這樣，誰好誰壞，比了就知道。）"));
		yield return base.StartCoroutine(GameTalk.WaitTalkMsg(1137, "不過，刀便像是劍的庶出兄弟一樣，長久之後，還是能與劍比肩的！"));
		// Pairs with the StartTalk(true) above and runs only after the last line's coroutine has
		// completed.
		GameTalk.StartTalk(false);
		yield return null;
	}

	public IEnumerator DoRangeTalk()
	{
		yield return null;
	}
}
