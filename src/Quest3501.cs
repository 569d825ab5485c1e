/*
 * Scripts quest 3501 as offer, in-progress and report coroutines, each bracketed by
 * StartTalk(true) and StartTalk(false) with every line awaited in turn. Flag 4808 is set when the
 * offer is declined and shortens later offers; 4806 is set on acceptance.
 */
using System.Collections;
using UnityEngine;

public class Quest3501 : MonoBehaviour
{
	public IEnumerator GiveQuest()
	{
		GameTalk.StartTalk(true);
		// Only the two opening lines depend on 4808; the line after this block plays on every
		// offer.
		if (GameTalk.GetFlag(4808) == false)
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1708, "唉……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "傷醫為何事心煩？"));
		}
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1708, "近來我軍受傷人數不斷增加，藥草嚴重不足，有好幾次都讓傷兵陷入危機……身為傷醫我真是無臉面對祖先！"));
		GameTalk.ShowQuestMenu(3501);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（身為大商大夫，弟兄們有難，我豈能放著不管？要不要幫傷醫的忙呢？）"));
		if (GameTalk.IsGetQuest())
		{
			// AddQuest runs as soon as the choice is read, before the acceptance lines rather than
			// after them.
			GameTalk.AddQuest(3501);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "先別著急，你需要的藥草有哪些？也許我能幫得上忙。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1708, "其實也就需要二十株止血草，但我沒時間離開這兒去找，每天傷兵不斷進來……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "這事就交給我吧，無須擔憂。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1708, "謝謝，那就麻煩#鳳大夫了！"));
			GameTalk.FlagON(4806);
		}
		else
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（我也很忙，還是算了……）"));
			// Set on each decline, with no check first.
			GameTalk.FlagON(4808);
		}
		GameTalk.StartTalk(false);
		yield return null;
	}

	public IEnumerator RunQuest()
	{
		GameTalk.StartTalk(true);
		// RunQuest only plays two lines and changes no state.
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1708, "還缺許多止血草……這該怎麼辦呢……"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1708, "眼看傷兵不斷進來……"));
		GameTalk.StartTalk(false);
		yield return null;
	}

	public IEnumerator ReportQuest()
	{
		GameTalk.StartTalk(true);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "這些止血草夠嗎？"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1708, "#鳳大夫，真是太感謝您了！有這些藥草弟兄們就有救了！"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "別這麼說，我只是做我份內之事。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1708, "我看您也常常東奔西跑，請把這些武器帶在身上吧。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1708, "#鳳大夫您上戰場千萬要小心，願先祖保佑您。"));
		// FinishQuest is the last step before the talk closes; no flags are set on report.
		GameTalk.FinishQuest(3501);
		GameTalk.StartTalk(false);
		yield return null;
	}
}
