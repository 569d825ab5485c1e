/*
 * Talking starts DoTalk only while flag 2052 is on and 9091 is off; DoTalk waits on the fade, then
 * shows mission message 9091.
 */
using UnityEngine;
using System.Collections;
public class ATp10022 : MonoBehaviour {
	public void OnTalk()
	{
		if(GameTalk.GetFlag(2052) && !GameTalk.GetFlag(9091))
		{
			StartCoroutine(DoTalk());
		}
	}
	public  IEnumerator  DoTalk (){
		GameTalk.StartTalk(true);
		yield return StartCoroutine(GameTalk.WaitFadeTime(0,0.5f));
		GameTalk.ShowMissionMsg(9091);
		GameTalk.StartTalk(false);
		yield return null;
	}
}
