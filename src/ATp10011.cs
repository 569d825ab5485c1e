/*
 * Talking while 1351 is on and 1358 and 13707 are off shows partner message 10007 (second argument
 * 3) between StartTalk(true) and StartTalk(false).
 */
using UnityEngine;
using System.Collections;
public class ATp10011 : MonoBehaviour {
	public void  OnTalk (){
		if(GameTalk.GetFlag(1351) && !GameTalk.GetFlag(1358) && !GameTalk.GetFlag(13707))
		{
			StartCoroutine(DoTalk());
		}
	}
	public  IEnumerator  DoTalk (){
		GameTalk.StartTalk(true);
		GameTalk.PartnerTalkMsg(10007,3);
		GameTalk.StartTalk(false);
		yield return null;
	}
}
