/*
 * On every touch, role 1260 warns that strangers may not stay near the residence, and role -1 is
 * walked back to a fixed point.
 */
using UnityEngine;
using System.Collections;

public class Stop_M009_1 : MonoBehaviour
{
	public void OnTalk()
	{
		StartCoroutine(DoTalk());
	}
	
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1260, "此處為大人居所，閒雜人等不可久留。"));
		
		GameTalk.SetMoveRole(-1, 44.14f, -0.02f, -43.7f, 1f);
		yield return StartCoroutine(GameTalk.WaitMoveRole(-1));
		
		GameTalk.StartTalk(false);
		yield return null;
	}
}
