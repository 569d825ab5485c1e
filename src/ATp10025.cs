/*
 * When 1651 is on and 9052 is off, DoTalk waits on the fade, removes partner 5 with the flag true,
 * then shows mission message 9052.
 */
using UnityEngine;
using System.Collections;
public class ATp10025 : MonoBehaviour {
	public void OnTalk (){
	    if(GameTalk.GetFlag(1651) && !GameTalk.GetFlag(9052))
	    {
	        StartCoroutine(DoTalk());
	    }
	}
	public  IEnumerator  DoTalk (){
		GameTalk.StartTalk(true);
		yield return StartCoroutine(GameTalk.WaitFadeTime(0,0.5f));
		GameTalk.RemovePartner(5,true);
		GameTalk.ShowMissionMsg(9052);
		GameTalk.StartTalk(false);
		yield return null;
	}
}
