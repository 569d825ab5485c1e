/*
 * Talking starts DoTalk only while flag 1601 is on and 9047 is off; DoTalk waits on the fade, then
 * shows mission message 9047.
 */
using UnityEngine;
using System.Collections;
public class ATp10023 : MonoBehaviour {
	public void  OnTalk ()
    {
        if(GameTalk.GetFlag(1601) && !GameTalk.GetFlag(9047))
		{
			StartCoroutine(DoTalk());
		}  
	}
	public  IEnumerator  DoTalk (){
		GameTalk.StartTalk(true);
		yield return StartCoroutine(GameTalk.WaitFadeTime(0,0.5f));
		GameTalk.ShowMissionMsg(9047);
		GameTalk.StartTalk(false);
		yield return null;
	}
}
