/*
 * Talking starts DoTalk only while flag 1853 is on and 9076 is off; DoTalk waits on the fade, then
 * shows mission message 9076.
 */
using UnityEngine;
using System.Collections;
public class ATp10033 : MonoBehaviour {
	public void  OnTalk (){
		if(GameTalk.GetFlag(1853) && !GameTalk.GetFlag(9076))
		{
			StartCoroutine(DoTalk());
		}
	}
	public  IEnumerator  DoTalk (){
		GameTalk.StartTalk(true);
		yield return StartCoroutine(GameTalk.WaitFadeTime(0,0.5f));
		GameTalk.ShowMissionMsg(9076);
		GameTalk.StartTalk(false);
		yield return null;
	}
}
