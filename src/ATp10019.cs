/*
 * With 1551 on and 9044 off, DoTalk calls RestorePartyHealth(99999, 99999, 99999) before the fade
 * wait, then shows mission message 9044 and partner message 10003.
 */
using UnityEngine;
using System.Collections;
public class ATp10019 : MonoBehaviour {
	public void  OnTalk (){
		if(GameTalk.GetFlag(1551) && !GameTalk.GetFlag(9044))
		{
			StartCoroutine(DoTalk());
		}
	}
	public  IEnumerator  DoTalk (){
		GameTalk.StartTalk(true);
        GameTalk.RestorePartyHealth(99999,99999,99999);
		yield return StartCoroutine(GameTalk.WaitFadeTime(0,0.5f));
		GameTalk.ShowMissionMsg(9044);
		GameTalk.PartnerTalkMsg(10003,1);
		GameTalk.StartTalk(false);
		yield return null;
	}
}
