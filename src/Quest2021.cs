/*
 * Offers quest 2021 as a trade that completes on the spot. Accepting adds the quest, sets flag
 * 4916 and finishes it, all within GiveQuest. Declining sets flag 4506, which hides the opening
 * lines on later offers. RunQuest and ReportQuest only open and close the talk.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class Quest2021 : MonoBehaviour
{
	public IEnumerator GiveQuest()
	{
		GameTalk.StartTalk(true);

		if( GameTalk.GetFlag(4506) == false )
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1206,"這陣子的絲怎麼都是黃黃、濁濁的顏色，一點也不光潔！莫非是我做錯了甚麼，讓嫘祖娘娘生氣了？如果能找到那個東西去祭拜……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1206,"公子，煩勞您讓一讓道……這……這是？公子，您身上這可是「桑木」？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"對，怎麼了嗎？"));
		}
		GameTalk.ShowQuestMenu(2021);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1206,"能否請公子把這塊桑木讓給我？我……我不會讓公子白白損失的，這兒有一條青絲帶，是用上好的蠶絲織成，拿去賣了，少說也值好幾個貝幣……"));
		if( GameTalk.IsGetQuest() )
		{
			// AddQuest and FinishQuest both run in this branch, so the quest is added and
			// completed in the same call.
			GameTalk.AddQuest(2021);
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"好，我跟妳換吧，桑木妳拿去，反正我也用不著。"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1206,"多謝公子！不過我不能白收公子的東西，這條青絲帶，請公子一定要收下。"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"嗯，謝謝妳啦。"));
				GameTalk.FlagON(4916);
			GameTalk.FinishQuest(2021);
		}
		else
		{
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"這桑木對我雖然無用，不過究竟是別人送我的，我不該輕易把它給人。"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1206,"公子……請您務必再考慮看看呀……"));
			// The check keeps FlagON from running again when the flag is already on from an
			// earlier refusal.
			if( GameTalk.GetFlag(4506) == false )
				GameTalk.FlagON(4506);
		}

		GameTalk.StartTalk(false);
		yield return null;
	}
	
	public IEnumerator RunQuest()
	{
		GameTalk.StartTalk(true);

		GameTalk.StartTalk(false);
		yield return null;
	}
	
	public IEnumerator ReportQuest()
	{
		GameTalk.StartTalk(true);

		GameTalk.StartTalk(false);
		yield return null;
	}
}
