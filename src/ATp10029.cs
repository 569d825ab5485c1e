/*
 * When 1901 is on and 9080 is off, DoTalk waits on the fade, then shows mission message 9080
 * followed by partner message 12801.
 */
using UnityEngine;
using System.Collections;
public class ATp10029 : MonoBehaviour {
	public void OnTalk (){
	    if(GameTalk.GetFlag(1901) && !GameTalk.GetFlag(9080))
	    {
	        StartCoroutine(DoTalk());
	    }
	}
	public  IEnumerator  DoTalk (){
		GameTalk.StartTalk(true);
		yield return StartCoroutine(GameTalk.WaitFadeTime(0,0.5f));
		GameTalk.ShowMissionMsg(9080);
		GameTalk.PartnerTalkMsg(12801,1);
		GameTalk.StartTalk(false);
		yield return null;
	}
}
