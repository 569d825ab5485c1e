/*
 * Runs quest 509's offer, reminder and report dialogues as coroutines, each bracketed by
 * StartTalk(true) and StartTalk(false) and awaiting every line in order. Refusal sets flag 4058,
 * which makes later offers skip the opening exchange. Acceptance sets flags 4050 and 4057, calls
 * ChangeRoleMap for role 550, and calls HideRole and SetNoCollider with false for roles 632 to
 * 634. ReportQuest repeats those two calls with true for the same roles before FinishQuest.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Quest509 : MonoBehaviour
{
	public IEnumerator GiveQuest()
	{
		GameTalk.StartTalk(true);

		if (GameTalk.GetFlag(4058     )  == false  )
		{
			yield return StartCoroutine( GameTalk.WaitTalkMsg(546, "這死孩子，都這時候了還不回來！")  );

			yield return StartCoroutine( GameTalk.WaitTalkMsg(-1, "怎麼了？大娘這麼生氣？")  );

			yield return StartCoroutine( GameTalk.WaitTalkMsg(546, "公子！真不好意思，讓您見笑了。還不都是我家那個樂樂，說和大寶去玩躲貓貓，結果大寶的娘都拎大寶回家了，這孩子卻到這會兒還不見人影！")  );

			yield return StartCoroutine( GameTalk.WaitTalkMsg(-1, "（躲貓貓？該不會……）")  );
		}

		GameTalk.ShowQuestMenu(509     );

		yield return StartCoroutine( GameTalk.WaitTalkMsg(-1, "（看大娘這麼著急，要不要幫她一把，把樂樂找回來呢？）")  );

		if (GameTalk.IsGetQuest() == true)
		{
			GameTalk.AddQuest(509     );

			yield return StartCoroutine( GameTalk.WaitTalkMsg(-1, "大娘，我替妳去找樂樂回來吧。")  );

			yield return StartCoroutine( GameTalk.WaitTalkMsg(546, "這怎麼好意思！等婢子做完事，再把那孩子捉回來就好啦！")  );

			yield return StartCoroutine( GameTalk.WaitTalkMsg(-1, "不然我替妳做事，妳去找樂樂回來？")  );

			yield return StartCoroutine( GameTalk.WaitTalkMsg(546, "公……公子盛情，婢子感激，但怎能讓您屈尊……就依您所說，請您替婢子把那死孩子找回來吧。")  );

			yield return StartCoroutine( GameTalk.WaitTalkMsg(-1, "（樂樂應該是跑到我之前和他說的那些地方中的一個，去找看看吧。）")  );


			GameTalk.FlagON( 4050);


			// Role id 550 is also the speaker in Quest508.
			GameTalk.ChangeRoleMap(550, 28001, 0.0f, 1.0f, 0.0f, 0.0f);

			GameTalk.HideRole(632     ,  false);
			GameTalk.SetNoCollider(632     ,  false);

			GameTalk.HideRole(633     ,  false);
			GameTalk.SetNoCollider(633     ,  false);

			GameTalk.HideRole(634     ,  false);
			GameTalk.SetNoCollider(634     ,  false);

			GameTalk.FlagON( 4057);

		}
		else
		{
			yield return StartCoroutine( GameTalk.WaitTalkMsg(-1, "（等到天黑，樂樂發現沒人找他，應該就會自己回來了吧。）")  );

			yield return StartCoroutine( GameTalk.WaitTalkMsg(546, "等我做完事，就去把那孩子捉回來！")  );

			GameTalk.FlagON( 4058);
		}

		GameTalk.StartTalk(false);

		yield return null;
	}

	/// <summary>
	/// The reminder has no flag or quest check and plays the same four lines every time.
	/// </summary>
	public IEnumerator RunQuest()
	{
		GameTalk.StartTalk(true);

		yield return StartCoroutine( GameTalk.WaitTalkMsg(546, "公……公子，您找到了嗎？")  );

		yield return StartCoroutine( GameTalk.WaitTalkMsg(-1, "還沒。")  );

		yield return StartCoroutine( GameTalk.WaitTalkMsg(546, "沒想到您這麼熱心助人，跟聽說的不太一樣。我還以為您……呃……")  );

		yield return StartCoroutine( GameTalk.WaitTalkMsg(-1, "……我平常到底都是什麼樣的形象啊……")  );

		GameTalk.StartTalk(false);

		yield return null;
	}

	public IEnumerator ReportQuest()
	{
		GameTalk.StartTalk(true);

		yield return StartCoroutine( GameTalk.WaitTalkMsg(546, "多謝公子，替我找到這小鬼頭！對了，這東西我用不著，看您需不需要……")  );


		// FaceRoleDir is called with the two role ids in this order before the line from 550, and
		// in the swapped order before the reply from 546, with the same 300.0f, 0, 0 arguments
		// each time.
		GameTalk.FaceRoleDir(550, 546, 300.0f, 0, 0);

		yield return StartCoroutine( GameTalk.WaitTalkMsg(550, "娘！妳為何要阻撓我成為躲貓貓之王？")  );


		GameTalk.FaceRoleDir(546, 550, 300.0f, 0, 0);

		yield return StartCoroutine( GameTalk.WaitTalkMsg(546, "你還敢說－－")  );

		yield return StartCoroutine( GameTalk.WaitTalkMsg(-1, "（呃……不要打擾母子時光好了。）")  );


		GameTalk.HideRole(632     ,  true);

		GameTalk.SetNoCollider(632     ,  true);

		GameTalk.HideRole(633     ,  true);

		GameTalk.SetNoCollider(633     ,  true);

		GameTalk.HideRole(634     ,  true);

		GameTalk.SetNoCollider(634     ,  true);

		// Unlike Quest508, this report ends the talk right after FinishQuest, with no CloseTalkMsg
		// and no flag checks.
		GameTalk.FinishQuest(509     );


		GameTalk.StartTalk(false);

		yield return null;
	}
}
