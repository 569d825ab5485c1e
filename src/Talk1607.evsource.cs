/*
 * Shows this NPC's single line inside a talk session, saving its facing first and restoring it
 * after the message ends.
 */
using System.Collections;
using UnityEngine;

public class Talk1607 : MonoBehaviour {

	/// <summary>
	/// 玩家与场景NPC对话触发
	/// </summary>
	public IEnumerator DoTalk()
	{
		//开始传统对话
		GameTalk.StartTalk();

		//获取谈话npcID
		int ID=GameTalk.GetNpcID();

		//保存NPC方向
		float npcdir=GameTalk.GetRoleDir(ID);

		//npc头顶文字对话，等待对话结束
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1607,"此地乃是周國王宮。"));//TipMsg597

		//转身
		GameTalk.SetRoleDirSpeed(300);
		// Turns the NPC back to the facing saved before the message.
		GameTalk.SetRoleDir(ID,npcdir);

		//结束谈话
		GameTalk.StartTalk(false);
		yield return null;
	}

	public IEnumerator DoRangeTalk()
	{

		yield return null;
	}

}
