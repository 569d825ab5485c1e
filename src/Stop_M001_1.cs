/*
 * On every touch, roles 625 and 627 face role -1. 627 barks, and 625 scolds it and apologises.
 * Then role -1 is walked back to a fixed point and decides to keep away.
 */
using UnityEngine;
using System.Collections;

public class Stop_M001_1 : MonoBehaviour
{
	public void OnTalk()
	{
		StartCoroutine(DoTalk());
	}
	
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		
		GameTalk.FaceRoleDir(625, -1, 300, 0, 0);
		GameTalk.FaceRoleDir(627, -1, 300, 0, 0);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(627, "汪汪汪嗚汪汪汪嗚！！！！！！！"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(627, "汪汪汪！！！！！！汪汪汪汪嗚嗚嗚！！！！！！"));
		// 625 turns to 627 only for the scolding line, then turns back to role -1.
		GameTalk.FaceRoleDir(625, 627, 300, 0, 0);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(625, "吼吼，不可以對別人亂叫！"));
		GameTalk.FaceRoleDir(625, -1, 300, 0, 0);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(625, "大哥哥對不起，吼吼牠有點壞，上次還一次咬傷了五個人，真不乖……"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(627, "汪嗚汪嗚汪嗚嗚汪汪汪汪！！！！！！！"));
		
		GameTalk.SetMoveRole(-1, -41.1f, 3.698f, -135.2f, 1f);
		yield return StartCoroutine(GameTalk.WaitMoveRole(-1));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（……還是不要接近這邊好了。）"));
		
		GameTalk.StartTalk(false);
		yield return null;
	}
}
