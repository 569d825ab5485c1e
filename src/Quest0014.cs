/*
 * Three coroutines drive one quest's talks with speaker 1138, each wrapped in StartTalk(true) and
 * StartTalk(false). GiveQuest plays three lines and adds quest 1138. RunQuest replays a single
 * line while the quest is open. ReportQuest plays one line and finishes the quest.
 */
using UnityEngine;
using System.Collections;

public class Quest0014 : MonoBehaviour
{
	public IEnumerator GiveQuest()
	{
		GameTalk.StartTalk(true);
		
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1138, "啊！！有小偷！有小偷啊！！快給我站住！站住啊不要跑啊啊啊啊~~！！！(淚奔)"));

		yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "放心吧，交給我就好。"));	

		yield return StartCoroutine(GameTalk.WaitTalkMsg(1138, "我的錢全在那個芒鏹手上......如果抓到他的話，拿回我的錢的話，就都是你的啦(掩面奔跑)"));	

		// AddQuest comes after the last yielded line, so the quest is added only once all three
		// lines have played.
		GameTalk.AddQuest(1138);	
		
		GameTalk.StartTalk(false);
		yield return null;
	}
	
	public IEnumerator RunQuest()
	{
		GameTalk.StartTalk(true);
		
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1138, "啊啊啊~~(繼續掩面奔跑)"));		
		
		GameTalk.StartTalk(false);		
		
		yield return null;
	}
	public IEnumerator ReportQuest()
	{
		GameTalk.StartTalk(true);
		
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1138, "#凌雲志（圍觀者竊竊私語）搶錢啦～！搶錢啦～（掩面奔跑）"));

		GameTalk.FinishQuest(1138);
		GameTalk.StartTalk(false);
		yield return null;
	}	
	
}
