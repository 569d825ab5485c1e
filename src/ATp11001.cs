/*
 * When 1153 is on and 14002 is off, DoTalk shows partner message 10302 (second argument 2) inside
 * a talk.
 */
using UnityEngine;
using System.Collections;
public class ATp11001 : MonoBehaviour {
	public void  OnTalk (){
		if(GameTalk.GetFlag(1153) && !GameTalk.GetFlag(14002))
		{
			StartCoroutine(DoTalk());
		}
	}
	public  IEnumerator  DoTalk (){
		GameTalk.StartTalk(true);
		// There is no yield before this check, so it sees the same flags OnTalk just tested.
		if(GameTalk.GetFlag(1153) && !GameTalk.GetFlag(14002))
		{
		    GameTalk.PartnerTalkMsg(10302,2);
		}
		GameTalk.StartTalk(false);
		yield return null;
	}
}
