/*
 * Talking shows partner message 11801 directly when 1551 is on and 1553 and 15501 are off.
 * Otherwise, with 1951 on and 9106 off, DoTalk waits on the fade, removes partner 5 and shows
 * mission message 9106.
 */
using UnityEngine;
using System.Collections;
public class ATp10021 : MonoBehaviour {
	public void  OnTalk (){
		if(GameTalk.GetFlag(1551) && !GameTalk.GetFlag(1553) && !GameTalk.GetFlag(15501))
		{
		    GameTalk.PartnerTalkMsg(11801,1);
		}
		else if(GameTalk.GetFlag(1951) && !GameTalk.GetFlag(9106))
		{
			StartCoroutine(DoTalk());
		}
	}
	public  IEnumerator  DoTalk (){
		GameTalk.StartTalk(true);
		yield return StartCoroutine(GameTalk.WaitFadeTime(0,0.5f));
		GameTalk.RemovePartner(5,true);
		GameTalk.ShowMissionMsg(9106);
		GameTalk.StartTalk(false);
		yield return null;
	}
}
