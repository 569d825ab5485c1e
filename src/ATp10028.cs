/*
 * When 1703 is on and 9059 is off, DoTalk waits on the fade, then sets motion 2009 on ID 460,
 * shows mission message 9059, adds achievement 7 and shows partner message 10006.
 */
using UnityEngine;
using System.Collections;
public class ATp10028 : MonoBehaviour {
	public void  OnTalk (){
		if(GameTalk.GetFlag(1703) && !GameTalk.GetFlag(9059))
		{
			StartCoroutine(DoTalk());
		}
	}
	public  IEnumerator  DoTalk (){
		GameTalk.StartTalk(true);
		yield return StartCoroutine(GameTalk.WaitFadeTime(0,0.5f));
		GameTalk.SetRoleMotion(460,2009);
		GameTalk.ShowMissionMsg(9059);
		GameTalk.AddAchievement(7);
		GameTalk.PartnerTalkMsg(10006,3);
		GameTalk.StartTalk(false);
		yield return null;
	}
}
