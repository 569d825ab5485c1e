/*
 * Opens a talk session, shows one patrol line in a single flag state, and closes the session on
 * every path.
 */
using System.Collections;
using UnityEngine;

public class Talk1615 : MonoBehaviour {

	/// <summary>
	/// 玩家与场景NPC对话触发
	/// </summary>
	public IEnumerator DoTalk()
	{
	//开始传统对话
	GameTalk.StartTalk();
  	// The line plays only with flag 1801 on and 1951 off; every other flag state falls through
  	// silently.
  	if(GameTalk.GetFlag(1751)&&!GameTalk.GetFlag(1801))
  	{
  	}
  	else if(GameTalk.GetFlag(1801)&&!GameTalk.GetFlag(1951))
  	{
		//npc头顶文字对话，等待对话结束
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1615,"我們跟著隊長巡視京畿，維持鎬京城安寧。"));//TipMsg613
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
