/*
 * When 1007 is on and 9007 is off, DoTalk waits on the fade and may run user guide 51, then shows
 * mission message 9007.
 */
using UnityEngine;
using System.Collections;
public class ATp11003 : MonoBehaviour {
	public void  OnTalk (){
		if(GameTalk.GetFlag(1007) && !GameTalk.GetFlag(9007))
		{
			StartCoroutine(DoTalk());
		}
	}
	public  IEnumerator  DoTalk (){
		GameTalk.StartTalk(true);
		yield return StartCoroutine(GameTalk.WaitFadeTime(0,0.5f));
		// The guide runs only while 18506 is off. The flag is turned on before the guide coroutine
		// is awaited, and the mission message comes after the guide finishes.
		if(!GameTalk.GetFlag(18506))
		{
		    GameTalk.FlagON(18506);
		    yield return StartCoroutine(GameTalk.StartUserGuide(51));
		}
		GameTalk.ShowMissionMsg(9007);
		GameTalk.StartTalk(false);
		yield return null;
	}
}
