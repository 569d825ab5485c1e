/*
 * Two flag pairs start the same DoTalk: 1955 on with 9085 off, or 1959 on with 9087 off. DoTalk
 * waits on the fade and shows the mission message that matches the pair.
 */
using UnityEngine;
using System.Collections;
public class ATp10046_1 : MonoBehaviour {
	public void OnTalk (){
		if(GameTalk.GetFlag(1955) && !GameTalk.GetFlag(9085))
		{
		    StartCoroutine(DoTalk());
		}
		else if(GameTalk.GetFlag(1959) && !GameTalk.GetFlag(9087))
		{
		    StartCoroutine(DoTalk());
		}
	}
	public  IEnumerator  DoTalk (){
		GameTalk.StartTalk(true);
		yield return StartCoroutine(GameTalk.WaitFadeTime(0,0.5f));
		// The check runs again after the 0.5 wait, in the OnTalk order; if neither pair still
		// holds, no message is shown and only the talk open and close run.
		if(GameTalk.GetFlag(1955) && !GameTalk.GetFlag(9085))
		{
		    GameTalk.ShowMissionMsg(9085);
		}
		else if(GameTalk.GetFlag(1959) && !GameTalk.GetFlag(9087))
		{
		    GameTalk.ShowMissionMsg(9087);
		}
		GameTalk.StartTalk(false);
		yield return null;
	}
}
