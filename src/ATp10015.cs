/*
 * Talking starts DoTalk only while flag 1357 is on and 9035 is off; DoTalk waits on the fade, then
 * shows mission message 9035.
 */
using UnityEngine;
using System.Collections;
public class ATp10015 : MonoBehaviour {
	public void  OnTalk (){
		if(GameTalk.GetFlag(1357) && !GameTalk.GetFlag(9035))
		{
			StartCoroutine(DoTalk());
		}
	}
	public  IEnumerator  DoTalk (){
		GameTalk.StartTalk(true);
		yield return StartCoroutine(GameTalk.WaitFadeTime(0,0.5f));
		GameTalk.ShowMissionMsg(9035);
		GameTalk.StartTalk(false);
		yield return null;
	}
}
