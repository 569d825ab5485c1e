/*
 * Talking starts DoTalk only while flag 1903 is on and 9082 is off; DoTalk waits on the fade, then
 * shows mission message 9082.
 */
using UnityEngine;
using System.Collections;
public class ATp10032 : MonoBehaviour {
	public void  OnTalk (){
		if(GameTalk.GetFlag(1903) && !GameTalk.GetFlag(9082))
		{
			StartCoroutine(DoTalk());
		}
	}
	public  IEnumerator  DoTalk (){
		GameTalk.StartTalk(true);
		yield return StartCoroutine(GameTalk.WaitFadeTime(0,0.5f));
		GameTalk.ShowMissionMsg(9082);
		GameTalk.StartTalk(false);
		yield return null;
	}
}
