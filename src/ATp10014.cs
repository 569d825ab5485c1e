/*
 * When 1352 is on and 9026 is off, DoTalk adds quests 101 and 102, waits on the fade, then shows
 * mission message 9026.
 */
using UnityEngine;
using System.Collections;
public class ATp10014 : MonoBehaviour {
	public void  OnTalk (){
		if(GameTalk.GetFlag(1352) && !GameTalk.GetFlag(9026))
		{
			StartCoroutine(DoTalk());
		}
	}
	public  IEnumerator  DoTalk (){
		GameTalk.StartTalk(true);
		GameTalk.AddQuest(101);
		GameTalk.AddQuest(102);
		yield return StartCoroutine(GameTalk.WaitFadeTime(0,0.5f));
		GameTalk.ShowMissionMsg(9026);
		GameTalk.StartTalk(false);
		yield return null;
	}
}
