/*
 * OnTalk does nothing, so DoTalk runs only if started elsewhere: it opens the talk, waits on
 * WaitFadeTime(0, 0.5f), shows mission message 9038, then closes the talk.
 */
using UnityEngine;
using System.Collections;
public class ATp10005 : MonoBehaviour {

	public void  OnTalk (){
	}
	public  IEnumerator  DoTalk (){
		GameTalk.StartTalk(true);
		yield return StartCoroutine(GameTalk.WaitFadeTime(0,0.5f));
		GameTalk.ShowMissionMsg(9038);
		GameTalk.StartTalk(false);
		yield return null;
	}
}
