/*
 * Opens a talk session, plays one of two randomly chosen remarks from this NPC, and then closes
 * the session.
 */
using System.Collections;
using UnityEngine;

public class Talk1628 : MonoBehaviour {

	/// <summary>
	/// 玩家与场景NPC对话触发
	/// </summary>
	public IEnumerator DoTalk()
	{
		//开始传统对话
		GameTalk.StartTalk();
		int rand=GameTalk.Rand(0,2);
		// A roll of 0 plays the two-line variant, and any other value from Rand(0,2) plays the
		// single-line one.
		if(rand==0)
		{
			//npc头顶文字对话，等待对话结束
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1628,"被娘子逼來買菜……我好苦命啊！"));//TipMsg636

			//npc头顶文字对话，等待对话结束
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1628,"不過聽說太師年輕時也是妻管嚴……看來我不是一個人！"));//TipMsg637
		}
		else
		{
			//npc头顶文字对话，等待对话结束
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1628,"不是我在自誇，我挑菜的功夫，可能一些婦人還比不上呢。"));//TipMsg638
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
