/*
 * Shows one fixed line from this shopper NPC, opening the talk session first and closing it after
 * the message completes.
 */
using System.Collections;
using UnityEngine;

public class Talk1621 : MonoBehaviour {

	/// <summary>
	/// 玩家与场景NPC对话触发
	/// </summary>
	public IEnumerator DoTalk()
	{
		//开始传统对话
		GameTalk.StartTalk();

		//npc头顶文字对话，等待对话结束
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1621,"喂，我買這麼多菜，你也多送我把蔥吧。"));//TipMsg622

		//结束谈话
		GameTalk.StartTalk(false);
		yield return null;
	}

	public IEnumerator DoRangeTalk()
	{

		yield return null;
	}

}
