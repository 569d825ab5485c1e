/*
 * Talking starts DoTalk only while flag 1402 is on and 9037 is off; DoTalk waits on the fade, then
 * shows mission message 9037 before closing the talk.
 */
using UnityEngine;
using System.Collections;
public class ATp10007 : MonoBehaviour {
	public void  OnTalk (){
		if(GameTalk.GetFlag(1402) && !GameTalk.GetFlag(9037))
		{
			StartCoroutine(DoTalk());
		}
	}
	public  IEnumerator  DoTalk (){
		GameTalk.StartTalk(true);
		yield return StartCoroutine(GameTalk.WaitFadeTime(0,0.5f));
		GameTalk.ShowMissionMsg(9037);
		GameTalk.StartTalk(false);
		yield return null;
	}
}
