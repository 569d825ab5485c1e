/*
 * Scripts the talks for quest 202. GiveQuest and RunQuest show no dialogue. ReportQuest plays four
 * yielded lines between speakers 1123 and 1, marks quest 202 finished, then closes the talk.
 */
using UnityEngine;
using System.Collections;

public class Quest0010 : MonoBehaviour
{
	public IEnumerator GiveQuest()
	{
		GameTalk.StartTalk(true);
		GameTalk.StartTalk(false);

		yield return null;
	}
	
	public IEnumerator RunQuest()
	{
		yield return null;
	}
	public IEnumerator ReportQuest()
	{
		GameTalk.StartTalk(true);
		
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1123, "#凌雲志多謝#鳳公子，有您在，囡囡的病好得特別快。"));
		
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "沒甚麼，救人是應該的，囡囡開心就好。"));

		yield return StartCoroutine(GameTalk.WaitTalkMsg(1123, "囡囡能好得如此之快，除了#鳳公子的醫術精湛之外，更是因為您的到來帶給了她莫大的安慰與幸福；"));
		
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1123, "就算拿十二城裡所有最好的大夫名醫來換，我也不願意啊～"));
		
		// FinishQuest runs only after the last line has been stepped through, because each
		// WaitTalkMsg before it is yielded on.
		GameTalk.FinishQuest(202);
		GameTalk.StartTalk(false);
		yield return null;
	}
}
