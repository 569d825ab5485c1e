/*
 * Plays one of two short exchanges between ids 111 and 1, chosen by flags 1455, 1552 and 1801.
 */
using UnityEngine;
using System.Collections;

public class Talk111 : MonoBehaviour {
	
	//啟動對話
	public IEnumerator DoTalk () {
		GameTalk.StartTalk(true);
		
		// When neither condition matches, for example with 1455 off, no line shows, but StartTalk
		// is still switched on and then off.
		if (GameTalk.GetFlag(1455)&&!GameTalk.GetFlag(1552)) {
			yield return StartCoroutine (GameTalk.WaitTalkMsg (111, "此事切需保密，以免功虧一簣。"));
			yield return StartCoroutine (GameTalk.WaitTalkMsg (1, "是！"));
		}
		
		else if (GameTalk.GetFlag(1552)&&!GameTalk.GetFlag(1801)) {
			yield return StartCoroutine (GameTalk.WaitTalkMsg (111, "殷侯已答應救援你父親嗎？那真是太好了！"));
			yield return StartCoroutine (GameTalk.WaitTalkMsg (111, "此事切需保密，以免功虧一簣。"));
			yield return StartCoroutine (GameTalk.WaitTalkMsg (1, "是！"));
		}
		
		GameTalk.StartTalk(false);
		yield return null;
	}
	
	public IEnumerator DoRangeTalk () {
		yield return null;
	}
}
