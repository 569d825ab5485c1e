/*
 * Opens a talk session, shows one guard line in a single flag state, and closes the session on
 * every path.
 */
using System.Collections;
using UnityEngine;

public class Talk1617 : MonoBehaviour {

	/// <summary>
	/// 玩家与场景NPC对话触发
	/// </summary>
	public IEnumerator DoTalk()
	{
		//开始传统对话
		GameTalk.StartTalk();
		// The line appears only with flag 1801 on and 1951 off; any other state ends the talk with
		// no message.
		if(GameTalk.GetFlag(1751)&&!GameTalk.GetFlag(1801))
		{
		}
		else if(GameTalk.GetFlag(1801)&&!GameTalk.GetFlag(1951))
		{
			//npc头顶文字对话，等待对话结束
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1617,"別擋著路，讓一讓啊。"));//TipMsg615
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
