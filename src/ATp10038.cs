/*
 * With 1702 on and 9058 off, DoTalk waits on the fade, then swaps partner 2 for partner 4,
 * upgrades partner 4 and restores the party. Last, it shows mission message 9058 and partner
 * message 10002.
 */
using UnityEngine;
using System.Collections;
public class ATp10038 : MonoBehaviour {
	public void  OnTalk (){
		if(GameTalk.GetFlag(1702) && !GameTalk.GetFlag(9058))
		{
			StartCoroutine(DoTalk());
		}
	}
	public  IEnumerator  DoTalk (){
		GameTalk.StartTalk(true);
		yield return StartCoroutine(GameTalk.WaitFadeTime(0,0.5f));
		GameTalk.RemovePartner(2,true);
		GameTalk.AddPartner(4,true);
		GameTalk.UpgradePartnerLevel(4);
		GameTalk.RestorePartyHealth(99999,99999,99999);
		GameTalk.ShowMissionMsg(9058);
		GameTalk.PartnerTalkMsg(10002,2);
		GameTalk.StartTalk(false);
		yield return null;
	}
}
