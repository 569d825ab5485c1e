/*
 * Runs a one-time sheepskin sale: while flag 18116 is off, the player picks buy or decline from
 * two options. A paid purchase grants item 1577 and sets the flag, and after that only a closing
 * line is shown.
 */
using System.Collections;
using UnityEngine;

public class Talk1608 : MonoBehaviour {

	/// <summary>
	/// 玩家与场景NPC对话触发
	/// </summary>
	public IEnumerator DoTalk()
	{
		//开始传统对话
		GameTalk.StartTalk();
		// Flag 18116 is set only by a completed purchase below, so the offer repeats until the
		// player buys.
		if(!GameTalk.GetFlag(18116))
		{
			//npc头顶文字对话，等待对话结束
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1608,"賣乾羊皮喔，您要不要買點？"));//TipMsg598

			//设置选项
			GameTalk.SetTalkSelectText(1,"羊皮？我要買！");
			GameTalk.SetTalkSelectText(2,"那是甚麼？我才不要呢。");

			//头顶询问玩家要不要去商店买东西
			yield return StartCoroutine(GameTalk.ShowTalkSelectMenu("要買嗎？"));//TipBTN596
			
			//获取选项
			int select=GameTalk.GetTalkSelectID();

			if(select==1)
			{
				//检查金钱数量够
				GameTalk.CheckMoney(100);
			

				// Only this second CheckMoney result decides the branch. On success the 100 is
				// taken before the item is given and the flag set; on failure nothing changes and
				// the offer stays open.
				if(GameTalk.CheckMoney(100))
				{

					GameTalk.CostMoney(100);
					yield return StartCoroutine(GameTalk.WaitTalkMsg(1608,"這是您要的羊皮！"));//TipMsg599
					GameTalk.AddItem(1577,1);
					GameTalk.FlagON(18116);
				}
				else
				{
					//npc头顶文字对话，等待对话结束
					yield return StartCoroutine(GameTalk.WaitTalkMsg(1608,"唉呀！您沒帶貝幣，跟人買甚麼羊皮啊？"));//TipMsg600
					yield return StartCoroutine(GameTalk.WaitTalkMsg(1608,"不過就一百銅貝！請您湊夠了再來吧！"));//TipMsg601
				}
			}
			if(select==2)
			{
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1608,"您當真不買嗎？"));//TipMsg602
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1608,"乾羊皮很好用的，不買就可惜了。"));//TipMsg603
			}
		}
		else
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1608,"乖羊兒，好好跟著我，不許亂跑啊。"));//TipMsg604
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
