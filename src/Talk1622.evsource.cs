/*
 * Opens a talk session, waits for this NPC's single fixed remark to finish, and then closes the
 * session.
 */
using System.Collections;
using UnityEngine;

public class Talk1622 : MonoBehaviour {

	/// <summary>
	/// 玩家与场景NPC对话触发
	/// </summary>
	public IEnumerator DoTalk()
	{
		//开始传统对话
		GameTalk.StartTalk();

		//npc头顶文字对话，等待对话结束
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1622,"這兒的販子可精了，遇得會還價的，都有一套對付的方法。"));//TipMsg623

		//结束谈话
		GameTalk.StartTalk(false);
		yield return null;
	}

	public IEnumerator DoRangeTalk()
	{

		yield return null;
	}

}
