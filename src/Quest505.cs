/*
 * Three coroutines script one quest. GiveQuest plays awaited dialogue, sets flag 4043 and adds
 * quest 505. RunQuest only opens and closes talk. ReportQuest finishes 505 and adds 506, chaining
 * into the next quest. Each runs between StartTalk(true) and StartTalk(false), and waits on every
 * message through StartCoroutine, so lines play in order.
 */
using UnityEngine;
using System.Collections;

public class Quest505 : MonoBehaviour {

	public IEnumerator GiveQuest () {
		GameTalk.StartTalk(true);
        yield return StartCoroutine(GameTalk.WaitTalkMsg(580, "聽對門的說，咱們要和周人交戰了，不知是真是假？"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "息婆婆，這是真的。我決定要前去支援。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(580, "好！好！"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(580, "#鳳小公子，我這老婆子沒什麼值錢的東西，手邊這些，就請你替我送到前線去吧！老婆子我不能上戰場，但至少也可以為國家做點什麼吧！"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "嗯，謝謝息婆婆。"));
		// The flag is set only when it is off, so giving the quest again leaves it as it is.
		if(!GameTalk.GetFlag(4043))
			GameTalk.FlagON(4043);
		GameTalk.AddQuest(505);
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
        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "司馬……"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "這是我故里一位年邁婆婆所贈，用以慰勞我軍，請您收下。"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1701, "這婆婆何其有心！承她餽贈，我子厘在世一日，必奮勇殺敵，以報大商！"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1701, "待我書寫皮卷，親自謝過她的心意，請#鳳大夫務必為我轉交。此份薄禮，亦請收下。"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "謝謝司馬。天凌必不負所託。"));
		// Finishing 505 before adding 506 keeps the two quests from being active together.
		GameTalk.FinishQuest(505);
		GameTalk.AddQuest(506);
		GameTalk.StartTalk(false);
		yield return null;
	}
}
