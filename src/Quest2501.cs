/*
 * Runs the three stages of quest 2501. GiveQuest plays an opening exchange only while flag 4604 is
 * off, always plays two lines before the menu, and on acceptance adds the quest and sets flag
 * 4608; a refusal sets 4604 instead. RunQuest fails the quest when flag 1654 is on and otherwise
 * repeats a reminder. ReportQuest sets flag 4609 and finishes the quest.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class Quest2501 : MonoBehaviour
{
	public IEnumerator GiveQuest()
	{
		GameTalk.StartTalk(true);
		if (GameTalk.GetFlag(4604) == false)
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1310, "小哥，請你讓讓好吧？你擋著我的光線了。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "失禮了……咦？你手上的是木劍嗎？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1310, "這……是給我女兒致致的……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "我以為女兒家愛玩的跟男孩不一樣，沒想到她也愛練武！這木劍做得真精緻，雖然劍柄有點怪……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1310, "小哥，你誤會了，這是幫她走路用的。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1310, "不瞞你說，我們茅家世代居住在此、勉強維生……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1310, "誰知三年前一場大戰，把這裡弄得殘破不堪不說，連我妻子的性命與女兒的一條腿也賠了進去……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1310, "那時她才六歲，我們家本來就窮，打完仗後更是不如以往了……致致的傷也只好拖著……"));
			// PartnerTalkMsg is called without a yield, unlike the surrounding messages, so this
			// coroutine does not wait on it before the next line.
			GameTalk.PartnerTalkMsg(4025, 0.5f);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "三年前……不就是周人打我們的那一戰嗎？原來百姓們受到這麼大的傷害…… "));
		}
		// These two lines sit outside the flag check, so they play on every offer, first or
		// repeated.
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1310, "可憐致致那孩子從小就愛跳舞，現在卻連走路都難……"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1310, "我只求能找到一味靈藥，治好她的腿……讓她身子好了，再次開心地跳舞……"));
		GameTalk.ShowQuestMenu(2501);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（有藥就能讓致致好起來？說不定我能幫得上忙！）"));
		// The answer is read after the message following ShowQuestMenu has been waited on; a false
		// result takes the refusal path, and true falls to the else block that adds the quest.
		if (!GameTalk.IsGetQuest())
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（……不過，還有別的事要忙……）"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1310, "唉……致致的傷……甚麼時候才能好啊……"));
			if (!GameTalk.GetFlag(4604)) GameTalk.FlagON(4604);
		}
		else
		{
			GameTalk.AddQuest(2501);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "我幫你找藥吧！你需要甚麼藥呢？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1310, "之前聽人說過，玉露梨華膏專治先天不足，說不定這藥能治好她的傷。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "玉露梨華膏……我知道了。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1310, "麻煩小哥了，如果可以希望快一點，再不醫可能就來不及了……"));
			GameTalk.FlagON(4608);
		}
		GameTalk.StartTalk(false);
		yield return null;
	}

	public IEnumerator RunQuest()
	{
		GameTalk.StartTalk(true);
		// Flag 1654 decides the outcome of this visit: when it is on, quest 2501 is failed instead
		// of the reminder being shown.
		if (GameTalk.GetFlag(1654))
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1310, "小哥……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1310, "致致……已經離開了……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "………………"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "對不起，是我辦事不力……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1310, "不……你一個陌生人願意幫我，我已經很感謝了。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1310, "反正，我離見到致致與她娘的時候也不遠了……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "………………"));
			GameTalk.FailQuest(2501);
		}
		else
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1310, "小哥，請問你找到藥了嗎？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "……沒有，還沒找到。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1310, "唉……致致的傷……再不醫不曉得會不會來不及……"));
		}
		GameTalk.StartTalk(false);
		yield return null;
	}

	public IEnumerator ReportQuest()
	{
		GameTalk.StartTalk(true);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "這是玉露梨華膏。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1310, "小哥，多謝你幫我找藥，致致這下有救了！拜託您一定要收下這些禮物！"));
		// Flag 4609 is set between the two messages, before FinishQuest is reached.
		GameTalk.FlagON(4609);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "呵，不用客氣～小妹妹的傷能好就行了。"));
		GameTalk.FinishQuest(2501);
		GameTalk.StartTalk(false);
		yield return null;
	}
}
