/*
 * When flag 1303 is on and 3201 is off, talking turns 3201 on and calls AddRidePet. DoTalk has no
 * yield before its last line, so all of this runs inside the StartCoroutine call.
 */
using UnityEngine;
using System.Collections;
public class ATp10009 : MonoBehaviour {
	public void  OnTalk (){
		if(GameTalk.GetFlag(1303) && !GameTalk.GetFlag(3201))
		{
			StartCoroutine(DoTalk());
		}
	}
	public  IEnumerator  DoTalk (){
		GameTalk.StartTalk(true);
		GameTalk.FlagON(3201);
		GameTalk.AddRidePet();
		GameTalk.StartTalk(false);
		yield return null;
	}
}
