/*
 * Role 621 demands to know who ate something, and 623 and 624 blame each other. Then role -1 is
 * walked back to a fixed point with a remark about not intruding. With no flag check, it replays
 * on every touch.
 */
using UnityEngine;
using System.Collections;

public class Stop_M001_2 : MonoBehaviour
{
	public void OnTalk()
	{
		StartCoroutine(DoTalk());
	}
	
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		
		yield return StartCoroutine(GameTalk.WaitTalkMsg(621, "你們從實招來，到底是誰偷吃的！！？？"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(623, "是哥哥！！"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(624, "是弟弟！！"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(621, "不．准．說．謊……到底是誰！！！"));
		
		GameTalk.SetMoveRole(-1, -43.63f, -0.01f, -74.01f, 1f);
		yield return StartCoroutine(GameTalk.WaitMoveRole(-1));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（……人家在罵小孩，我還是不要靠近好了。）"));

		GameTalk.StartTalk(false);
		yield return null;
	}
}
