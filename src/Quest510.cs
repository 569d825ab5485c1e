/*
 * Runs quest 510's offer, reminder and report dialogues as coroutines bracketed by StartTalk(true)
 * and StartTalk(false). Refusal sets flag 4066, which GiveQuest checks so it can skip its opening
 * exchange next time; acceptance sets flag 4065.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Quest510 : MonoBehaviour
{
	public IEnumerator GiveQuest()
	{
		GameTalk.StartTalk(true);

		if (GameTalk.GetFlag(4066     )  == false  )
		{
			yield return StartCoroutine( GameTalk.WaitTalkMsg(519, "奄國真是好地方，武器個個精良。不過……到底要挑哪個才稱得起我的身份地位呢？")  );

			yield return StartCoroutine( GameTalk.WaitTalkMsg(-1, "不過就是挑把劍，何必想這麼多呢。")  );

			yield return StartCoroutine( GameTalk.WaitTalkMsg(519, "怎能這麼說？看你的穿著與佩劍，想必也是貴族子弟，應該明白佩劍對我們這種人的重要性！佩劍是為了彰顯我等的崇高地位，怎能不慎重選擇？")  );

			yield return StartCoroutine( GameTalk.WaitTalkMsg(-1, "那你佩了劍會用嗎？")  );

			yield return StartCoroutine( GameTalk.WaitTalkMsg(519, "為什麼要用？佩著不就是它的功能嗎？")  );
		}

		// The menu opens before the next line is awaited, and IsGetQuest is read only after that
		// line has played.
		GameTalk.ShowQuestMenu(510     );

		yield return StartCoroutine( GameTalk.WaitTalkMsg(519, "……唔，看你佩的寶劍這麼漂亮，想必是個慧眼識劍的人物，不如你替我選把劍吧！")  );

		if (GameTalk.IsGetQuest() == true)
		{
			GameTalk.AddQuest(510     );

			yield return StartCoroutine( GameTalk.WaitTalkMsg(-1, "本公子現在是有空沒錯……")  );

			yield return StartCoroutine( GameTalk.WaitTalkMsg(519, "那還不快去！")  );

			yield return StartCoroutine( GameTalk.WaitTalkMsg(-1, "（……這麼沒禮貌，我看隨便幫你買把銅劍好了，反正你也不識貨。）")  );

			GameTalk.FlagON( 4065);

		}
		else
		{
			yield return StartCoroutine( GameTalk.WaitTalkMsg(-1, "本公子現在沒空。")  );

			yield return StartCoroutine( GameTalk.WaitTalkMsg(519, "那你還杵在這邊做什麼？")  );

			// Only this refusal branch sets 4066; acceptance leaves it unset.
			GameTalk.FlagON( 4066);

		}
		GameTalk.StartTalk(false);

		yield return null;
	}

	public IEnumerator RunQuest()
	{
		GameTalk.StartTalk(true);

		// If HasQuest(510) is false, the talk is opened and closed with no line shown.
		if (GameTalk.HasQuest(510     ) == true)
		{
			yield return StartCoroutine( GameTalk.WaitTalkMsg(519, "你挑好劍了沒有？")  );

		}



		GameTalk.StartTalk(false);

		yield return null;
	}

	public IEnumerator ReportQuest()
	{
		GameTalk.StartTalk(true);

		yield return StartCoroutine( GameTalk.WaitTalkMsg(519, "喔……")  );

		yield return StartCoroutine( GameTalk.WaitTalkMsg(519, "看這金屬光澤，多麼亮麗！平滑無紋，多麼秀麗！簡約設計，多麼清麗！")  );

		yield return StartCoroutine( GameTalk.WaitTalkMsg(519, "也不會太銳利，佩著不會砍到自己，剛好……")  );

		yield return StartCoroutine( GameTalk.WaitTalkMsg(519, "沒想到你眼光不錯嘛！這些貝幣就賞你吧！")  );

		yield return StartCoroutine( GameTalk.WaitTalkMsg(-1, "呃……謝謝。")  );

		// The report runs no checks, so the lines and FinishQuest play whenever it is started.
		GameTalk.FinishQuest(510     );

		GameTalk.StartTalk(false);

		yield return null;
	}
}
