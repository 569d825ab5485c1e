/*
 * Roles 1258 and 1259 face role -1 and recite the toll-demand lines mispronounced, then bicker in
 * asides about whose pronunciation is worse. Role -1 is walked back to a fixed point and answers
 * with silence. No flag is checked, so each touch replays it.
 */
using UnityEngine;
using System.Collections;

public class Stop_M009_3 : MonoBehaviour
{
	public void OnTalk()
	{
		StartCoroutine(DoTalk());
	}
	
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		
		GameTalk.FaceRoleDir(1258, -1, 300, 0, 0);
		GameTalk.FaceRoleDir(1259, -1, 300, 0, 0);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1258, "尺路我開。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1259, "此粟我栽。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1258, "要從尺過。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1259, "柳下銅貝。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1258, "（你的發音撙麼這麼不表準？）"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1259, "（還敢縮我，你才速！）"));
		
		GameTalk.SetMoveRole(-1, -79.5f, -0.02f, -99.53f, 1f);
		yield return StartCoroutine(GameTalk.WaitMoveRole(-1));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "…………"));

		GameTalk.StartTalk(false);
		yield return null;
	}
}
