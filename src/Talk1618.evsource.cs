/*
 * Offers a carriage ride from three options. The first two close the message box, wait through
 * WaitFadeTime, move role 1 to one of two fixed positions, wait again, and end the talk. The third
 * option gets a parting line.
 */
using System.Collections;
using UnityEngine;

public class Talk1618 : MonoBehaviour {

	/// <summary>
	/// 玩家与场景NPC对话触发
	/// </summary>
	public IEnumerator DoTalk()
	{
		//开始传统对话
		GameTalk.StartTalk();

		//npc头顶文字对话，等待对话结束
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1618,"敢情您走得腳痠了吧？要不坐個馬車，讓小人送您過去可好？"));//TipMsg616

		//设置选项
		GameTalk.SetTalkSelectText(1,"城門。");
		GameTalk.SetTalkSelectText(2,"王宮大門。");
		GameTalk.SetTalkSelectText(3,"不了，我自己走。");

		//头顶询问玩家要去哪里
		yield return StartCoroutine(GameTalk.ShowTalkSelectMenu("您想上哪去？"));//TipBTN597
		
		//获取选项
		int select=GameTalk.GetTalkSelectID();

		// Option 1 and option 2 differ only in the coordinates passed to SetRolePos.
		if(select==1)
		{
			//关闭传统对话界面
			GameTalk.CloseTalkMsg();
			//停滞一段时间
			yield return StartCoroutine(GameTalk.WaitFadeTime(1,1));
			//设置角色坐标
			GameTalk.SetRolePos(1,4.3f,0,-70.7f);
			//停滞一段时间
			yield return StartCoroutine(GameTalk.WaitFadeTime(0,1.5f));
			GameTalk.StartTalk(false);
		}
		if(select==2)
		{
			//关闭传统对话界面
			GameTalk.CloseTalkMsg();
			//停滞一段时间
			yield return StartCoroutine(GameTalk.WaitFadeTime(1,1));
			//设置角色坐标
			GameTalk.SetRolePos(1,4.9f,0,54.9f);
			//停滞一段时间
			yield return StartCoroutine(GameTalk.WaitFadeTime(0,1.5f));
			GameTalk.StartTalk(false);
		}
		// A select value other than 1, 2 or 3 skips every branch and just ends the talk.
		if(select==3)
		{

			yield return StartCoroutine(GameTalk.WaitTalkMsg(1618,"要是腳痠就過來，別客氣啊。"));//TipMsg617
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
