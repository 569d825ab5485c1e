/*
 * With 2002 on and 9090 off, DoTalk calls ChangeRoleMap for ID 1701 and restores the party before
 * the fade wait, then shows mission message 9090 and adds achievement 11.
 */
using UnityEngine;
using System.Collections;
public class ATp10044 : MonoBehaviour {
	public void  OnTalk (){
	    if(GameTalk.GetFlag(2002) && !GameTalk.GetFlag(9090))
	    {
	        StartCoroutine(DoTalk());
	    }
	}
	public  IEnumerator  DoTalk (){
		GameTalk.StartTalk(true);
		GameTalk.ChangeRoleMap(1701,28001,0,1f,0,0);
		GameTalk.RestorePartyHealth(99999,99999,99999);
		yield return StartCoroutine(GameTalk.WaitFadeTime(0,0.5f));
		GameTalk.ShowMissionMsg(9090);
		GameTalk.AddAchievement(11);
		GameTalk.StartTalk(false);
		yield return null;
	}
}
