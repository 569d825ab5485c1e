/*
 * Roles 1256 and 1257 turn toward role -1 and take turns with four lines demanding a toll to pass.
 * Role -1 is then walked back to a fixed point and comments on it. No flag is checked, so each
 * touch replays it.
 */
using UnityEngine;
using System.Collections;

public class Stop_M009_2 : MonoBehaviour
{
	public void OnTalk()
	{
		StartCoroutine(DoTalk());
	}
	
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		
		GameTalk.FaceRoleDir(1256, -1, 300, 0, 0);
		GameTalk.FaceRoleDir(1257, -1, 300, 0, 0);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1256, "此路我開。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1257, "此樹我栽。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1256, "要從此過。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1257, "留下銅貝。"));
		
		GameTalk.SetMoveRole(-1, -70.88f, -0.02f, -131.46f, 1f);
		yield return StartCoroutine(GameTalk.WaitMoveRole(-1));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（現在孩子的教育怎麼了……）"));

		GameTalk.StartTalk(false);
		yield return null;
	}
}
