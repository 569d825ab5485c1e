/*
 * Opens a talk session, shows this patrol NPC's two lines in one flag state only, and always
 * closes the session afterwards.
 */
using System.Collections;
using UnityEngine;

public class Talk1613 : MonoBehaviour {

	/// <summary>
	/// 玩家与场景NPC对话触发
	/// </summary>
	public IEnumerator DoTalk()
	{
		//开始传统对话
		GameTalk.StartTalk();
		// With flag 1751 on and 1801 off this shows nothing; the lines appear only when 1801 is on
		// and 1951 off.
		if(GameTalk.GetFlag(1751)&&!GameTalk.GetFlag(1801))
		{
		}
		else if(GameTalk.GetFlag(1801)&&!GameTalk.GetFlag(1951))
		{
			//npc头顶文字对话，等待对话结束
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1613,"我奉命巡視京畿。"));//TipMsg609

			//npc头顶文字对话，等待对话结束
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1613,"讓一讓，'別擋著路。"));//TipMsg610
		}

		//结束谈话
		GameTalk.StartTalk(false);
		yield return null;
	}

	public IEnumerator DoRangeTalk()
	{

		yield return null;
	}

}
