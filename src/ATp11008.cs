/*
 * OnTalk is empty, and DoTalk only opens the talk and closes it again.
 */
using UnityEngine;
using System.Collections;
public class ATp11008 : MonoBehaviour {
	public void  OnTalk (){
	}
	public  IEnumerator  DoTalk (){
		GameTalk.StartTalk(true);
		GameTalk.StartTalk(false);
		yield return null;
	}
}
