/*
 * Either of two flag pairs starts the same DoTalk: 1757 on with 9067 off, or 1851 on with 9075
 * off. The first pair wins when both hold.
 */
using UnityEngine;
using System.Collections;
public class ATp10040 : MonoBehaviour {
	public void  OnTalk (){
		if(GameTalk.GetFlag(1757) && !GameTalk.GetFlag(9067))
		{
			StartCoroutine(DoTalk());
		}
		else if(GameTalk.GetFlag(1851) && !GameTalk.GetFlag(9075))
		{
		    StartCoroutine(DoTalk());
		}
		
	}
	public  IEnumerator  DoTalk (){
		GameTalk.StartTalk(true);
		yield return StartCoroutine(GameTalk.WaitFadeTime(0,0.5f));
		// The branch is chosen again after the 0.5 wait, in the same order as in OnTalk, so it
		// matches the branch that started DoTalk unless flags change during the wait. If neither
		// pair holds by then, only the open and close of the talk run.
		if(GameTalk.GetFlag(1757) && !GameTalk.GetFlag(9067))
		{
		    GameTalk.ShowMissionMsg(9067);
		}
		else if(GameTalk.GetFlag(1851) && !GameTalk.GetFlag(9075))
		{
		    // In this branch, partner 5 is added, upgraded and the party restored before mission
		    // message 9075 is shown.
		    GameTalk.AddPartner(5,true);
		    GameTalk.UpgradePartnerLevel(5);
		    GameTalk.RestorePartyHealth(99999,99999,99999);
		    GameTalk.ShowMissionMsg(9075);
		}
		GameTalk.StartTalk(false);
		yield return null;
	}
}
