/*
 * Handles a deliver-items step voiced by role 925. RunQuest only repeats a prompt line.
 * ReportQuest records mission 9029, removes three of item 1515, and plays three lines. It then
 * clears role 474 away before finishing quest 109 and showing mission message 9030.
 */
using UnityEngine;
using System.Collections;

public class Quest109 : MonoBehaviour 
{
	public IEnumerator GiveQuest()
	{
		GameTalk.StartTalk(true);
		GameTalk.StartTalk(false);
		yield return null;
	}

	public IEnumerator RunQuest()
	{
		GameTalk.StartTalk(true);

		yield return StartCoroutine(GameTalk.WaitTalkMsg(925, "找到寧神葉的話，就拿來給我吧。"));
		
		GameTalk.StartTalk(false);
		
		yield return null;	
	}

	public IEnumerator ReportQuest()
	{
		GameTalk.StartTalk(true);
		GameTalk.FinishMission(9029);
		
		yield return StartCoroutine(GameTalk.ShowDeleteItemMsg(1515, 3, true));	// 刪除道具 寧神葉
		
		yield return StartCoroutine(GameTalk.WaitTalkMsg(925, "嗯嗯，沒錯，有了這些寧神葉，就夠作出藥膳了。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(925, "也差不多到了子喬爺爺吃藥的時間，他應該已經把門打開了。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(925, "好了好了，子喬爺爺就在後方的屋子裡頭。你們拿著這藥膳，他一定會見你們的。"));
		
		//當他沒走的時候在這裡關閉，在這裡關閉的好處是載圖快
		GameTalk.ChangeRoleMap(474, 5001, 0, -100, 0, 0);
		// Moving role 474 to y -100, hiding it and turning off its collider together take it out
		// of the scene.
		GameTalk.HideRole(474, true);
		GameTalk.SetNoCollider(474, true);
		
		GameTalk.FinishQuest(109);
		
		GameTalk.ShowMissionMsg(9030);
		GameTalk.StartTalk(false);
		
		yield return null;	
	}

}
