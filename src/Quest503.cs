/*
 * Plays a third visit to speaker 580 as a self-contained quest: it is added, the dialogue runs,
 * and it is finished in the same call. No partner message or favorability step follows, and
 * RunQuest and ReportQuest only open and close talk mode.
 */
using UnityEngine;
using System.Collections;

public class Quest503 : MonoBehaviour 
{
	public IEnumerator GiveQuest()
	{
		GameTalk.StartTalk(true);
		
		GameTalk.AddQuest( 503 );
		yield return StartCoroutine( GameTalk.WaitTalkMsg(580, "這不是#鳳家小公子嗎？這會兒帶這麼多行囊，又是要上哪去呀？" ));
		yield return StartCoroutine( GameTalk.WaitTalkMsg(-1, "息婆婆，我要替阿父辦事，還有幫這位身毒朋友找姊姊。" ));
		yield return StartCoroutine( GameTalk.WaitTalkMsg(580, "老婆子我呀，雖然沒出過遠門，也聽對街的說過外頭大得很。要在這樣大的地方找人，大概沒三五日找不回來吧？" ));
		yield return StartCoroutine( GameTalk.WaitTalkMsg(580, "來來來，這些東西別跟息婆婆客氣，帶在身上，一路上也有個傍身。" ));
		yield return StartCoroutine( GameTalk.WaitTalkMsg(-1, "謝謝息婆婆！" ));
		GameTalk.FinishQuest( 503 );
		
		GameTalk.StartTalk(false);
		yield return null;
	}
	
	//執行任務
	public IEnumerator RunQuest()
	{
		GameTalk.StartTalk(true);
		
		GameTalk.StartTalk(false);
		yield return null;
	}
	
	//回報任務
	public IEnumerator ReportQuest()
	{
		GameTalk.StartTalk(true);
		
		GameTalk.StartTalk(false);
		yield return null;
	}
}
