/*
 * Follow-up to quest 505, whose report adds 506. GiveQuest and RunQuest only open and close talk.
 * ReportQuest plays the awaited dialogue and finishes 506 without adding a further quest.
 */
using UnityEngine;
using System.Collections;

public class Quest506 : MonoBehaviour {

	public IEnumerator GiveQuest () {
		GameTalk.StartTalk(true);
		GameTalk.StartTalk(false);
		yield return null;
	}
	
	public IEnumerator RunQuest () {
		GameTalk.StartTalk(true);
		GameTalk.StartTalk(false);
		yield return null;
	}
	
	public IEnumerator ReportQuest () {
		GameTalk.StartTalk(true);
        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "息婆婆！"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(580, "這不是#鳳家小公子嗎？"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "前些日子妳託我送往前線的東西，我已經替妳送到了！這是司馬給的謝狀，請妳收下。"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(580, "……"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "息婆婆，妳不開心嗎？"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(580, "沒沒，息婆婆開心、開心……好好……你瞧我這老婆子……總算也有些用處了……"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(580, "……跑腿累了吧？來來來，收下這些東西吧。"));
		// This runs only after every awaited message coroutine has completed.
		GameTalk.FinishQuest(506);
		GameTalk.StartTalk(false);
		yield return null;
	}
}
