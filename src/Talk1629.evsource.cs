/*
 * Opens a talk session, picks one of two two-line remarks by a random roll, and closes the session
 * after the chosen lines finish.
 */
using System.Collections;
using UnityEngine;

public class Talk1629 : MonoBehaviour {

	/// <summary>
	/// 玩家与场景NPC对话触发
	/// </summary>
	public IEnumerator DoTalk()
	{
		//开始传统对话
		GameTalk.StartTalk();
		int rand=GameTalk.Rand(0,2);
		// A roll of 0 gives the first pair of lines, and any other value gives the second pair;
		// either way, both lines are awaited in order.
		if(rand==0)
		{
			//npc头顶文字对话，等待对话结束
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1629,"我身子不好，離了被窩就受不了啦。"));//TipMsg639

			//npc头顶文字对话，等待对话结束
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1629,"這兒冬天都是冰天雪地的，要遇得起風的日子，那就更教人吃不消囉。"));//TipMsg640
		}
		else
		{

			//npc头顶文字对话，等待对话结束
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1629,"這兒的菜真好，聽說廚子是替主上煮過膳食的哪。"));//TipMsg641

			//npc头顶文字对话，等待对话结束
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1629,"我只要有碗熱羹，再坐在火爐旁，便能好好捱過鎬京的冷天氣啦。"));//TipMsg642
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
