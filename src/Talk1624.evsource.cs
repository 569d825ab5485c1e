/*
 * Shows this NPC's single fixed line inside a talk session, closing the session after the message
 * has finished.
 */
using System.Collections;
using UnityEngine;

public class Talk1624 : MonoBehaviour {

	/// <summary>
	/// 玩家与场景NPC对话触发
	/// </summary>
	public IEnumerator DoTalk()
	{
		//开始传统对话
		GameTalk.StartTalk();

		//npc头顶文字对话，等待对话结束
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1624,"這兒的菜真好，聽說都是販子自己種的。"));//TipMsg626

		//结束谈话
		GameTalk.StartTalk(false);
		yield return null;
	}

	public IEnumerator DoRangeTalk()
	{

		yield return null;
	}

}
