/*
 * Runs quest 511's offer, reminder and report dialogues, laid out like Quest510 and using the same
 * speaker id 519. Each stage is bracketed by StartTalk(true) and StartTalk(false). Refusal sets
 * flag 4083, so later offers skip the opening lines, and acceptance sets flag 4082.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Quest511 : MonoBehaviour
{
	public IEnumerator GiveQuest()
	{
		GameTalk.StartTalk(true);

		if (GameTalk.GetFlag(4083     )  == false  )
		{
			yield return StartCoroutine( GameTalk.WaitTalkMsg(519, "奄國真是好地方，不但武器精良，連防具都是上品。不過……到底要挑哪個才稱得起我的寶劍呢？")  );

			yield return StartCoroutine( GameTalk.WaitTalkMsg(-1, "不過就是挑個防具，何必想這麼多呢。")  );

			yield return StartCoroutine( GameTalk.WaitTalkMsg(519, "要我說幾次？有了好的佩劍，自然要有好的防具相配，才能顯示我們貴族的重要性與崇高地位，怎能不慎重選擇！")  );

		}

		// The offer line after the menu plays for both answers; the branch is chosen only once
		// that line finishes.
		GameTalk.ShowQuestMenu(511     );

		yield return StartCoroutine( GameTalk.WaitTalkMsg(519, "看在你上次幫我挑得不錯的份上，這次你也幫我挑個防具吧，就這麼決定了。")  );

		if (GameTalk.IsGetQuest() == true)
		{
			GameTalk.AddQuest(511     );

			yield return StartCoroutine( GameTalk.WaitTalkMsg(-1, "喔……")  );

			yield return StartCoroutine( GameTalk.WaitTalkMsg(519, "還不快去！")  );

			yield return StartCoroutine( GameTalk.WaitTalkMsg(-1, "（這傢伙反正不識貨，隨便買個銅甲就可以了吧？）")  );

			GameTalk.FlagON( 4082);

		}
		else
		{
			yield return StartCoroutine( GameTalk.WaitTalkMsg(-1, "還就這麼決定咧……誰理你啊！")  );

			yield return StartCoroutine( GameTalk.WaitTalkMsg(519, "去去去，我一刻鐘幾十萬貝幣上下，沒用就給我滾！")  );

			// GiveQuest checks this flag at its top, so after a refusal the next offer starts at
			// the menu.
			GameTalk.FlagON( 4083);

		}
		GameTalk.StartTalk(false);

		yield return null;
	}

	public IEnumerator RunQuest()
	{
		GameTalk.StartTalk(true);

		// Without quest 511 held, the reminder shows nothing and the talk just opens and closes.
		if (GameTalk.HasQuest(511     ) == true)
		{
			yield return StartCoroutine( GameTalk.WaitTalkMsg(519, "你挑好防具了沒有？")  );

		}

		GameTalk.StartTalk(false);

		yield return null;
	}

	public IEnumerator ReportQuest()
	{
		GameTalk.StartTalk(true);

		yield return StartCoroutine( GameTalk.WaitTalkMsg(519, "喔……")  );

		yield return StartCoroutine( GameTalk.WaitTalkMsg(519, "你耍我啊？這根本就是路邊士兵穿的防具嘛！這種東西怎麼配得上我！？")  );

		yield return StartCoroutine( GameTalk.WaitTalkMsg(-1, "呃……這個……")  );

		yield return StartCoroutine( GameTalk.WaitTalkMsg(-1, "你誤會了，就是這個才能完美搭配你的寶劍啊！")  );

		yield return StartCoroutine( GameTalk.WaitTalkMsg(-1, "看這銅色光澤，多麼亮麗；樸實無華，多麼秀麗；極簡設計，多麼清麗！")  );

		yield return StartCoroutine( GameTalk.WaitTalkMsg(-1, "也不會太厚重，穿著不會累到自己，剛好……")  );

		yield return StartCoroutine( GameTalk.WaitTalkMsg(519, "……")  );

		yield return StartCoroutine( GameTalk.WaitTalkMsg(519, "說得也是，你做得不錯！這些貝幣就賞你了！")  );

		yield return StartCoroutine( GameTalk.WaitTalkMsg(-1, "（……好險本公子一點急智還是有的。）")  );

		// FinishQuest comes after all the report lines, so closing the quest waits on the whole
		// exchange.
		GameTalk.FinishQuest(511     );

		GameTalk.StartTalk(false);

		yield return null;
	}
}
