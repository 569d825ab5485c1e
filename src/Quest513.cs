/*
 * Runs quest 513's offer, reminder and report dialogues with speaker id 542, built the same way as
 * Quest512, with flag 4091 for refusal and 4090 for acceptance. Each stage is bracketed by
 * StartTalk(true) and StartTalk(false) and awaits each line before the next.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Quest513 : MonoBehaviour
{
	public IEnumerator GiveQuest()
	{
		GameTalk.StartTalk(true);

		// Flag 4091 skips only these two lines; the request lines below still play after a
		// refusal.
		if (GameTalk.GetFlag(4091     )  == false  )
		{
			yield return StartCoroutine( GameTalk.WaitTalkMsg(542, "咦，到底是什麼呢……")  );

			yield return StartCoroutine( GameTalk.WaitTalkMsg(-1, "又怎麼了？")  );
		}

		yield return StartCoroutine( GameTalk.WaitTalkMsg(542, "我出來替主人辦貨，但我又忘了主人說的那東西的名字……啊啊……那個無法說出名字的東西……")  );


		yield return StartCoroutine( GameTalk.WaitTalkMsg(542, "只記得黃黃的、好像是用來提煉金屬的……到底是什麼呢？")  );

		GameTalk.ShowQuestMenu(513     );

		yield return StartCoroutine( GameTalk.WaitTalkMsg(-1, "（要不要幫忙呢？）")  );

		if (GameTalk.IsGetQuest() == true)
		{
			GameTalk.AddQuest(513     );

			yield return StartCoroutine( GameTalk.WaitTalkMsg(-1, "我大概知道你要的東西，我幫你買來吧！")  );

			yield return StartCoroutine( GameTalk.WaitTalkMsg(542, "真的嗎？謝謝公子！")  );

			GameTalk.FlagON( 4090);

		}
		else
		{
			yield return StartCoroutine( GameTalk.WaitTalkMsg(-1, "我不知道那是什麼……")  );

			yield return StartCoroutine( GameTalk.WaitTalkMsg(542, "那也沒法子了……")  );

			GameTalk.FlagON( 4091);

		}
		GameTalk.StartTalk(false);

		yield return null;
	}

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

		yield return StartCoroutine( GameTalk.WaitTalkMsg(-1, "你可能需要吃一點銀果。")  );


		yield return StartCoroutine( GameTalk.WaitTalkMsg(542, "銀果？我不知道那是什麼東西……")  );

		yield return StartCoroutine( GameTalk.WaitTalkMsg(542, "啊，我又忘了為何我手上會有這個……那還是送給公子您吧？")  );


		// The quest is finished only after all four report lines have played.
		GameTalk.FinishQuest(513     );

		GameTalk.StartTalk(false);

		// The last yield waits one frame before the coroutine ends.
		yield return null;
	}
}
