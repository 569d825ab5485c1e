/*
 * Drives quest 2020 through three coroutines, each bracketed by StartTalk(true) and
 * StartTalk(false). GiveQuest offers the quest. On acceptance it adds the quest and sets flag
 * 4525. On a refusal it sets flag 4527, so the next offer skips the opening exchange. RunQuest
 * repeats a single line while the quest is held, and ReportQuest plays the closing conversation
 * and then finishes the quest.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class Quest2020 : MonoBehaviour
{
	public IEnumerator GiveQuest()
	{
		GameTalk.StartTalk(true);

		// The opening lines play only while flag 4527 is off, and that flag is set on a refusal
		// below, so a second offer goes straight to the quest menu.
		if (GameTalk.GetFlag(4527) == false )
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1207,"這可怎麼辦才好……我的孩子！嗚嗚……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1207,"啊，朝歌城裡竟還有活人！這位小哥，請你幫我的忙！求求你！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"這位大哥，你需要什麼幫助？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1207,"我的孩子被這些箱子困住了，我手受傷，移不開它們！我要把我的孩子救出來啊！"));
		}
		GameTalk.ShowQuestMenu(2020);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1207,"拜託你幫我把這些箱子移開好嗎！"));
		// The menu answer is read only after the message that follows ShowQuestMenu has been
		// waited on.
		if( GameTalk.IsGetQuest() )
		{
			GameTalk.AddQuest(2020);
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"冷靜、冷靜，我立刻來幫你！"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1207,"你說真的？謝謝你，我的孩子有救了！"));
				GameTalk.FlagON(4525);
		}
		else
		{
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"對不起，我還有重要的事趕著做……"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1207,"別走啊！你不幫我我的孩子怎麼辦！求求你！"));
			if( GameTalk.GetFlag(4527) == false )
				GameTalk.FlagON(4527);
		}
		
		GameTalk.StartTalk(false);
		yield return null;
	}
	
	public IEnumerator RunQuest()
	{
		GameTalk.StartTalk(true);

			yield return StartCoroutine(GameTalk.WaitTalkMsg(1207,"我的孩子，你要撐下去呀！爹這就請人來救你了！"));

		GameTalk.StartTalk(false);
		yield return null;
	}
	
	public IEnumerator ReportQuest()
	{
		GameTalk.StartTalk(true);

			yield return StartCoroutine(GameTalk.WaitTalkMsg(1207,"小八你沒事！真是太好了。嗚嗚……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1186,"嗚汪！嗚汪汪！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"你說，牠，是你的孩子！？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1207,"對啊，牠叫小八，是我最愛的孩子！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"怎麼會把狗當成孩子呢……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1207,"你有所不知，我孤身一人無依無靠，要不是有小八天天陪伴我，我早就活不下去了。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1207,"是誰規定只有人才能當孩子？小八這毛孩子，也是我的親人啊！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"嗯……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1186,"汪！汪汪！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1207,"乖小八，是我累你受苦了。朝歌城毀了，我們要一起努力活下去……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1207,"萬分感謝您，公子！這份薄禮就請您留著吧！"));
		// FinishQuest is reached only after every message above has been waited on.
		GameTalk.FinishQuest(2020);

		GameTalk.StartTalk(false);
		yield return null;
	}
}
