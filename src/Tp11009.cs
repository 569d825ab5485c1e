/*
 * Talking waits for a fade, then changes to map 4002 when 1202 is set and 1205 is not. Otherwise
 * the player stays: the code waits for further fades, places role -1 and shows a line.
 */
using UnityEngine;
using System.Collections;

public class Tp11009 : MonoBehaviour {
	public void OnTalk()
	{
		StartCoroutine (DoTalk ());	
	}

	public IEnumerator DoTalk(){
		GameTalk.StartTalk (true);
		yield return StartCoroutine (GameTalk.WaitFadeTime (1, 0.5f));
		if (GameTalk.GetFlag(1202) && !GameTalk.GetFlag(1205) ) {	
				GameTalk.ChangeMap (4002, 0, 0.9f, -45, 0); 
			}else {

				yield return StartCoroutine(GameTalk.WaitFadeTime(1,0.5f));
				// This position equals Tp11010's arrival point on map 4001.
				GameTalk.SetRolePos(-1, -5.3f, -1.1f, 78.09f);	
				GameTalk.SetRoleDir(-1,180f,0,601);
				yield return StartCoroutine(GameTalk.WaitFadeTime(0,0.5f));	
				yield return StartCoroutine (GameTalk.WaitTalkMsg(-1,"咦，好像有股奇怪的力量不讓我進去？"));		
			}
		GameTalk.StartTalk (false);
		yield return 0;
	}
}
