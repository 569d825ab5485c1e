/*
 * Runs a one-message NPC conversation inside a talk session, saving the NPC's facing before the
 * message and turning it back afterwards.
 */
using System.Collections;
using UnityEngine;

public class Talk1606 : MonoBehaviour {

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
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1606,"承蒙主上召見，還請貴客自重，勿失身分！"));//TipMsg596

		//转身
		GameTalk.SetRoleDirSpeed(300);
		// Turns the NPC back to the facing saved before the message, at the speed set just above.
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
