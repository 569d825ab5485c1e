/*
 * Shows one fixed line for this NPC between opening and closing a talk session, waiting for the
 * message to end.
 */
using System.Collections;
using UnityEngine;

public class Talk1611 : MonoBehaviour {

	/// <summary>
	/// 玩家与场景NPC对话触发
	/// </summary>
	public IEnumerator DoTalk()
	{
		//开始传统对话
		GameTalk.StartTalk();

		//npc头顶文字对话，等待对话结束
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1611,"咩～～"));//TipMsg607

		//结束谈话
		GameTalk.StartTalk(false);
		yield return null;
	}

	public IEnumerator DoRangeTalk()
	{

		yield return null;
	}

}
