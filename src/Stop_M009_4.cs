/*
 * Roles 1230 and 1231 face role -1 and take turns asking to be married. Role -1 excuses itself
 * before being walked back to a fixed point, on every touch.
 */
using UnityEngine;
using System.Collections;

public class Stop_M009_4 : MonoBehaviour
{
	public void OnTalk()
	{
		StartCoroutine(DoTalk());
	}
	
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		
		GameTalk.FaceRoleDir(1230, -1, 300, 0, 0);
		GameTalk.FaceRoleDir(1231, -1, 300, 0, 0);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1230, "好帥的大哥哥唷！"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1231, "大哥哥可以娶我嗎？"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1230, "娶我！娶我！"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1231, "別吵，讓大哥哥決定……"));
		
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "那個……妳們慢玩，我先走一步。"));
		GameTalk.SetMoveRole(-1, -75.16f, -0.02f, -60.75f, 1f);
		yield return StartCoroutine(GameTalk.WaitMoveRole(-1));

		// The partner message (4034, 0.5) is not waited on, so talk mode ends right after it is
		// called.
		GameTalk.PartnerTalkMsg(4034, 0.5f);
		
		GameTalk.StartTalk(false);
		yield return null;
	}
}
