/*
 * Runs quest 512's offer, reminder and report dialogues with speaker id 542, each bracketed by
 * StartTalk(true) and StartTalk(false). Refusal sets flag 4074 and acceptance sets flag 4073.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Quest512 : MonoBehaviour
{
	public IEnumerator GiveQuest()
	{
		GameTalk.StartTalk(true);

		// Only the first two lines depend on flag 4074; the two request lines below play on every
		// offer, whether or not it was refused before.
		if (GameTalk.GetFlag(4074     )  == false  )
		{
			yield return StartCoroutine( GameTalk.WaitTalkMsg(542, "咦，到底是什麼呢……")  );

			yield return StartCoroutine( GameTalk.WaitTalkMsg(-1, "怎麼了？")  );
		}

		yield return StartCoroutine( GameTalk.WaitTalkMsg(542, "我出來替主人辦貨，但我忘了主人說的那東西的名字……啊啊……那個無法說出名字的東西……")  );


		yield return StartCoroutine( GameTalk.WaitTalkMsg(542, "只記得是種綠色草藥，用來擦在傷口上的……到底是什麼呢？")  );

		GameTalk.ShowQuestMenu(512     );

		yield return StartCoroutine( GameTalk.WaitTalkMsg(-1, "（要不要幫忙呢？）")  );

		if (GameTalk.IsGetQuest() == true)
		{
			GameTalk.AddQuest(512     );

			yield return StartCoroutine( GameTalk.WaitTalkMsg(-1, "我大概知道你要的東西，我幫你買來吧！")  );

			yield return StartCoroutine( GameTalk.WaitTalkMsg(542, "真的嗎？謝謝公子！")  );

			GameTalk.FlagON( 4073);

		}
		else
		{
			yield return StartCoroutine( GameTalk.WaitTalkMsg(-1, "我不知道那是什麼……")  );

			yield return StartCoroutine( GameTalk.WaitTalkMsg(542, "那也沒法子了……")  );

			// Setting 4074 drops the first two lines from later offers.
			GameTalk.FlagON( 4074);

		}
		GameTalk.StartTalk(false);

		yield return null;
	}

	/// <summary>
	/// The reminder has no checks and shows one line each time it is run.
	/// </summary>
	public IEnumerator RunQuest()
	{
		GameTalk.StartTalk(true);

		yield return StartCoroutine( GameTalk.WaitTalkMsg(542, "請問公子，您找到「那個東西」了沒有？")  );

		GameTalk.StartTalk(false);

		yield return null;
	}

	public IEnumerator ReportQuest()
	{
		GameTalk.StartTalk(true);

		yield return StartCoroutine( GameTalk.WaitTalkMsg(542, "對對對，就是這個！多謝公子！")  );


		yield return StartCoroutine( GameTalk.WaitTalkMsg(542, "對了，我忘了為何我手上會有這個……不如就送給公子您吧？")  );


		// FinishQuest is called only after both report lines have been awaited.
		GameTalk.FinishQuest(512     );

		GameTalk.StartTalk(false);

		yield return null;
	}
}
