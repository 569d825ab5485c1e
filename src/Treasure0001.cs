/*
 * Calls AddItem(1301, 5, false) between opening and closing a talk, then yields once.
 */
using UnityEngine;
using System.Collections;

public class Treasure0001 : MonoBehaviour 
{
	public Treasure0001()
	{
		
	}
	
	//點選人物對話
	public IEnumerator DoTalk()
	{
        //開始對話
        GameTalk.StartTalk(true);
		//取得某物品
		GameTalk.AddItem(1301, 5, false);
		//結束對話
		GameTalk.StartTalk(false);
		yield return null;
	}
}
