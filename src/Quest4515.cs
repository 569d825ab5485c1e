/*
 * Handles quest 4515 with speaker 2515 through three coroutines, each between StartTalk(true) and
 * StartTalk(false). GiveQuest plays an introduction until flag 18067 is set by a refusal, then
 * offers the quest; acceptance adds it, sets flag 18045 and calls HideRole and SetNoCollider with
 * false for role 6523. RunQuest repeats a reminder without changing state, and ReportQuest sets
 * flag 18046 before finishing the quest.
 */
using UnityEngine;
using System.Collections;

public class Quest4515 : MonoBehaviour {

	public System.Collections.IEnumerator GiveQuest()
	{
		GameTalk.StartTalk(true);
		if(!GameTalk.GetFlag(18067))
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(2515, "我戒菸了！我戒菸了！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "甚麼戒菸？跟奄國有關嗎？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(2515, "都忘了你是商周時代的人，當然不知道戒菸是甚麼！「戒」，就是把一種會上癮的東西停掉！戒菸就是把「菸」這種東西戒掉！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "所以這菸會讓人上癮……那就不是甚麼好東西囉？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(2515, "是啊！不過這不是說戒就能戒的……我越說到「菸」這個字……就越難戒……菸……菸……菸，菸！菸！！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(2515, "呃……失禮了。看你這模樣，想必就是遊戲裡的主角。你來這裡應該也不是為別的，而是想要我們送你寶物，是不是？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "如果你要送本公子寶物，那當然很好啊。"));
		}
		GameTalk.ShowQuestMenu(4515);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(2515, "要寶物可以！你去路邊找菸草，把菸草給我，我就把寶物給你！"));
		if(GameTalk.IsGetQuest())
		{
			GameTalk.AddQuest(4515);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "好啊！這有甚麼困難的？在路邊找菸草，然後拿給你就行了對吧？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(2515, "沒錯！沒錯！快去找菸草，然後帶給我一些菸草，我就給你寶物！"));
			GameTalk.FlagON( 18045);
			// Both calls target role 6523 and run only on acceptance, after flag 18045 is set, so
			// a refusal leaves that role as it was.
			GameTalk.HideRole(6523, false);
			GameTalk.SetNoCollider(6523,false);
		}
		else
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "不對，你剛剛不是說你戒菸了嗎？那為何還要我去找菸草？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(2515, "你……你管那麼多幹嘛！"));
			// Recorded on refusal only, which makes the next offer skip the introduction and go
			// straight to the quest menu.
			if(!GameTalk.GetFlag(18067))
				GameTalk.FlagON( 18067 );
		}
		GameTalk.StartTalk(false);
		yield return null;
	}
	
	public System.Collections.IEnumerator RunQuest()
	{
		GameTalk.StartTalk(true);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(2515, "你找到菸草了嗎？"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(2515, "沒親身觸摸過菸草的人，我是不會把寶物交給他的！"));
		GameTalk.StartTalk(false);
		yield return null;
	}
	
	public System.Collections.IEnumerator ReportQuest()
	{
		GameTalk.StartTalk(true);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(2515, "你真的找到菸草了？喔喔！菸草！好！依照約定，我把寶物給你。"));
		GameTalk.FlagON( 18046);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(2515, "感受到了嗎？這股令人上癮的力量！！這就是菸草的魔力啊！"));
		GameTalk.FinishQuest( 4515 );
		GameTalk.StartTalk(false);
		//繳交任務
		yield return null;
	}
}
