/*
 * When 1751 is on and 9060 is off, DoTalk adds quests 115 through 119 in order before the fade
 * wait, then shows mission message 9060.
 */
using UnityEngine;
using System.Collections;
public class ATp10039 : MonoBehaviour {
	public void  OnTalk (){
		if(GameTalk.GetFlag(1751) && !GameTalk.GetFlag(9060))
		{
			StartCoroutine(DoTalk());
		}
	}
	public  IEnumerator  DoTalk (){
		GameTalk.StartTalk(true);
		GameTalk.AddQuest(115);
	    GameTalk.AddQuest(116);
	    GameTalk.AddQuest(117);	
	    GameTalk.AddQuest(118);
	    GameTalk.AddQuest(119);
		yield return StartCoroutine(GameTalk.WaitFadeTime(0,0.5f));
		GameTalk.ShowMissionMsg(9060);
		GameTalk.StartTalk(false);
		yield return null;
	}
}
