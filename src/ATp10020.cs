/*
 * When 1603 is on and 9049 is off, DoTalk shows mission message 9049 with no fade wait, so it
 * finishes inside the StartCoroutine call.
 */
using UnityEngine;
using System.Collections;
public class ATp10020 : MonoBehaviour {
	public void  OnTalk (){
		if(GameTalk.GetFlag(1603) && !GameTalk.GetFlag(9049))
		{
			StartCoroutine(DoTalk());
		}
	}
	public  IEnumerator  DoTalk (){
		GameTalk.StartTalk(true);
		GameTalk.ShowMissionMsg(9049);
		GameTalk.StartTalk(false);
		yield return null;
	}
}
