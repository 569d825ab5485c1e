/*
 * With 1654 on and 9055 off, DoTalk calls HideRole and SetNoCollider with false for ID 3352 before
 * the fade wait. It then shows mission message 9055 and partner message 10005.
 */
using UnityEngine;
using System.Collections;
public class ATp10026 : MonoBehaviour {
	public void  OnTalk (){
		if(GameTalk.GetFlag(1654) && !GameTalk.GetFlag(9055))
		{
		    StartCoroutine(DoTalk());
		}
	}
	public  IEnumerator  DoTalk (){
		GameTalk.StartTalk(true);
		GameTalk.HideRole(3352,false);
		GameTalk.SetNoCollider(3352,false);
		yield return StartCoroutine(GameTalk.WaitFadeTime(0,0.5f));
		GameTalk.ShowMissionMsg(9055);
		GameTalk.PartnerTalkMsg(10005,3);
		GameTalk.StartTalk(false);
		yield return null;
	}
}
