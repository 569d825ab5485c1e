/*
 * Offers a night's rest for 1000 money from two options. If the player accepts and can pay, the
 * NPC thanks them, the cost is taken, the message box is closed, and a restore coroutine is
 * started. A short payment-refusal or goodbye line covers the other cases. RestoreParty holds its
 * own wait, heal and notice sequence.
 */
using System.Collections;
using UnityEngine;

public class Talk1620 : MonoBehaviour {

	/// <summary>
	/// 玩家与场景NPC对话触发
	/// </summary>
	public IEnumerator DoTalk()
	{
		//开始传统对话
		GameTalk.StartTalk();

		//npc头顶文字对话，等待对话结束
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1620,"您應該是遠道而來的吧，累了請儘管休息，我們這兒多的是乾淨客房。"));//TipMsg620
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1620,"休息一晚收您一千貝，您意下如何啊？"));//TipMsg621

		//设置选项
		GameTalk.SetTalkSelectText(1,"好啊！怎麼說都累了。");
		GameTalk.SetTalkSelectText(2,"不了，現在休息還太早。");

		yield return StartCoroutine(GameTalk.ShowTalkSelectMenu("要休息嗎？"));
		
		//获取选项
		int select=GameTalk.GetTalkSelectID();

		if(select==1)
		{
			// If the check fails, no money is taken and only the refusal line below is shown.
			if(GameTalk.CheckMoney(1000))
			{	
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1620,"多謝您，請好好歇息啊！"));
				GameTalk.CostMoney(1000);
				GameTalk.CloseTalkMsg();
				// Started on Swd6Application.instance and not yielded, so DoTalk goes straight on
				// to end the talk while the restore runs.
				Swd6Application.instance.StartCoroutine(LorreRel.RestorePartyhotel());
			}
			else
			{
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1620,"我這小本生意，您沒帶銅貝可不是作弄我？"));
			}
		}
		else if(select==2)
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1620,"那好，您要是累了就過來啊！"));
		}


		//结束谈话
		GameTalk.StartTalk(false);
		yield return null;
	}

	/// <summary>
	/// Waits on WaitFadeTime, restores party health with 99999 for each of three arguments, shows a
	/// system notice, then waits on WaitFadeTime again.
	/// </summary>
	public IEnumerator RestoreParty()
	{

		//停滞一段时间
		yield return StartCoroutine(GameTalk.WaitFadeTime(1,0.5f));

		GameTalk.RestorePartyHealth(99999,99999,99999);

		yield return StartCoroutine(GameTalk.ShowSystemMsg("休息過後精神飽滿",true));

		//停滞一段时间
		yield return StartCoroutine(GameTalk.WaitFadeTime(0,0.5f));

	}

	public IEnumerator DoRangeTalk()
	{

		yield return null;
	}

}
