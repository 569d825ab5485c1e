/*
 * When 1854 is on and 9077 is off, DoTalk calls ChangeRoleMap(457, 28001, 0, 1, 0, 0) before the
 * fade wait, then shows mission message 9077.
 */
using UnityEngine;
using System.Collections;
public class ATp10034 : MonoBehaviour {
	public void  OnTalk (){
		if(GameTalk.GetFlag(1854) && !GameTalk.GetFlag(9077))
		{
			StartCoroutine(DoTalk());
		}
	}
	public  IEnumerator  DoTalk (){
		GameTalk.StartTalk(true);
		GameTalk.ChangeRoleMap(457,28001,0,1f,0,0);
		yield return StartCoroutine(GameTalk.WaitFadeTime(0,0.5f));
		GameTalk.ShowMissionMsg(9077);
		GameTalk.StartTalk(false);
		yield return null;
	}
}
