/*
 * While flag 1902 is on, a talk fades and changes to map 18001; otherwise OnTalk does nothing.
 */
using UnityEngine;
using System.Collections;

public class Tp10031 : MonoBehaviour {

	public Tp10031(){
	}

	public void OnTalk(){
		if (GameTalk.GetFlag(1902)) {
			StartCoroutine (DoTalk());
		}else{
		}
	}

	public IEnumerator DoTalk(){
		
		GameTalk.StartTalk(true);
		yield return StartCoroutine (GameTalk.WaitFadeTime(1.0f, 0.5f));
		GameTalk.ChangeMap (18001, 288.4f, 106.2f, 156.0f, 320.0f );
		GameTalk.StartTalk(false);
		yield return null;

	}

}
