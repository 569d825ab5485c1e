/*
 * Shows one fixed vendor line inside a talk session, waiting for it to finish before the session
 * is closed.
 */
using System.Collections;
using UnityEngine;

public class Talk1627 : MonoBehaviour {

	/// <summary>
	/// 玩家与场景NPC对话触发
	/// </summary>
	public IEnumerator DoTalk()
	{
		//开始传统对话
		GameTalk.StartTalk();

		//npc头顶文字对话，等待对话结束
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1627,"客人來看看喔！全鎬京最新鮮的菜肉魚果，就在這裡！"));//TipMsg635

		//结束谈话
		GameTalk.StartTalk(false);
		yield return null;
	}

	public IEnumerator DoRangeTalk()
	{

		yield return null;
	}

}
