/*
 * Plays one fixed remark from this NPC, opening a talk session before it and closing it once the
 * message ends.
 */
using System.Collections;
using UnityEngine;

public class Talk1625 : MonoBehaviour {

	/// <summary>
	/// 玩家与场景NPC对话触发
	/// </summary>
	public IEnumerator DoTalk()
	{
		//开始传统对话
		GameTalk.StartTalk();

		//npc头顶文字对话，等待对话结束
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1625,"阿娘說買菜時要記得還價，要我來這買的時候，多多練習。"));//TipMsg627

		//结束谈话
		GameTalk.StartTalk(false);
		yield return null;
	}

	public IEnumerator DoRangeTalk()
	{

		yield return null;
	}

}
