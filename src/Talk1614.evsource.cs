/*
 * Opens a talk session, plays two patrol lines in a single flag state only, and always closes the
 * session afterwards.
 */
using System.Collections;
using UnityEngine;

public class Talk1614 : MonoBehaviour {

	/// <summary>
	/// 玩家与场景NPC对话触发
	/// </summary>
	public IEnumerator DoTalk()
	{
		//开始传统对话
		GameTalk.StartTalk();
		// Lines play only with flag 1801 on and 1951 off; 1751 on with 1801 off, or any other
		// state, shows nothing.
		if(GameTalk.GetFlag(1751)&&!GameTalk.GetFlag(1801))
		{
		}
		else if(GameTalk.GetFlag(1801)&&!GameTalk.GetFlag(1951))
		{
			//npc头顶文字对话，等待对话结束
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1614,"我們奉命巡視京畿。"));//TipMsg611

			//npc头顶文字对话，等待对话结束
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1614,"借光，請讓一讓。"));//TipMsg612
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
