/*
 * Opens a talk session, plays this vendor's single fixed call, and closes the session after the
 * message completes.
 */
using System.Collections;
using UnityEngine;

public class Talk1626 : MonoBehaviour {

	/// <summary>
	/// 玩家与场景NPC对话触发
	/// </summary>
	public IEnumerator DoTalk()
	{
		//开始传统对话
		GameTalk.StartTalk();

		//npc头顶文字对话，等待对话结束
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1626,"來喔！來喔！新鮮剛採收的蔬菜喔！"));//TipMsg634

		//结束谈话
		GameTalk.StartTalk(false);
		yield return null;
	}

	public IEnumerator DoRangeTalk()
	{

		yield return null;
	}

}
