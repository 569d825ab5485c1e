/*
 * Talking starts DoTalk only while flag 1602 is on and 9048 is off; DoTalk waits on the fade, then
 * shows mission message 9048 and closes the talk.
 */
using UnityEngine;
using System.Collections;
public class ATp10024 : MonoBehaviour {
	public void OnTalk ()
	{
	    if(GameTalk.GetFlag(1602) && !GameTalk.GetFlag(9048))
	    {
	         StartCoroutine(DoTalk());
	    }
	}
	public  IEnumerator  DoTalk (){
		GameTalk.StartTalk(true);
		yield return StartCoroutine(GameTalk.WaitFadeTime(0,0.5f));
		GameTalk.ShowMissionMsg(9048);
		GameTalk.StartTalk(false);
		yield return null;
	}
}
