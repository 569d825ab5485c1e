/*
 * Picks a market exchange from flags and a random roll. While flag 1753 is off, the first talk
 * plays a fixed player-and-NPC exchange and sets flag 4698, and later talks show one of two random
 * lines. With flag 1753 on, this NPC and NPC 1627 turn to each other for one of two random
 * two-line dialogues.
 */
using System.Collections;
using UnityEngine;

public class Talk1623 : MonoBehaviour {

	/// <summary>
	/// 玩家与场景NPC对话触发
	/// </summary>
	public IEnumerator DoTalk()
	{
		//开始传统对话
		GameTalk.StartTalk();
		//如果不是备妥鼎的kw状态
		if(!GameTalk.GetFlag(1753))
		{
			// Flag 4698 is set right after the first exchange, so that exchange plays only once
			// while flag 1753 stays off.
			if(!GameTalk.GetFlag(4698))
			{
				//npc头顶文字对话，等待对话结束
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"請問大姊，我想買口好鼎，要上哪買才好呢？聽說近來有很大的鼎出現在鎬京，可是真的？"));//TipMsg624

				//npc头顶文字对话，等待对话结束
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1623,"你要買大鼎啊？我常常去的賣鼎所在便是城東的那一家，聽他們說，鼎要好使，得大小適中，他們也不賣大鼎。"));//TipMsg625
				GameTalk.FlagON(4698);
			}
			else
			{
				// A roll of 0 picks the first line, and any other value picks the second.
				int rand=GameTalk.Rand(0,2);
				if(rand==0)
				{
					//npc头顶文字对话，等待对话结束
					yield return StartCoroutine(GameTalk.WaitTalkMsg(1623,"來這買菜時不還價，連菜販子也當妳是傻子。"));//TipMsg628
				}
				else
				{
					//npc头顶文字对话，等待对话结束
					yield return StartCoroutine(GameTalk.WaitTalkMsg(1623,"據說世上有一本家計兵法，能幫著主婦持家，不知哪裡才找得到？"));//TipMsg629
				}
			}
		}
		else
		{
			// As above, 0 selects the first dialogue and every other value the second.
			int rand=GameTalk.Rand(0,2);
			if(rand==0)
			{
				// Each speaker is turned toward the other before speaking: 1623 faces 1627 for its
				// line, then 1627 faces 1623 for the reply.
				GameTalk.FaceRoleDir(1623,1627);
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1623,"喂，小米新不新鮮？我要買了煮粥的。"));//TipMsg630
				GameTalk.FaceRoleDir(1627,1623);
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1627,"才送進城的，妳買回去吃了就知道。"));//TipMsg631
			}
			else
			{
				GameTalk.FaceRoleDir(1623,1627);
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1623,"我家夫君最愛這裡的甜瓜，聽說都是你們自己種的？"));//TipMsg632
				GameTalk.FaceRoleDir(1627,1623);
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1627,"是呀，大姊，才從郊外送進城的甜瓜，要不要給妳留一顆啊？"));//TipMsg633
			}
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
