/*
 * Opens a talk session, shows one guard line only in one flag state, and always closes the session
 * at the end.
 */
using System.Collections;
using UnityEngine;

public class Talk1616 : MonoBehaviour {

	/// <summary>
	/// 玩家与场景NPC对话触发
	/// </summary>
	public IEnumerator DoTalk()
	{
		//开始传统对话
		GameTalk.StartTalk();
		// Only flag 1801 on with 1951 off shows the line; 1751 on with 1801 off stays silent.
		if(GameTalk.GetFlag(1751)&&!GameTalk.GetFlag(1801))
		{
		}
		else if(GameTalk.GetFlag(1801)&&!GameTalk.GetFlag(1951))
		{
			//npc头顶文字对话，等待对话结束
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1616,"我們奉命維持鎬京城安寧。"));//TipMsg614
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
