/*
 * Plays one line for speaker 1150, picked from four stages keyed on flags 1654, 1758 and 1951,
 * between turning talk mode on and off.
 */
using UnityEngine;
using System.Collections;

public class Talk1150 : MonoBehaviour {

	public IEnumerator DoTalk () {
		GameTalk.StartTalk(true);
		
		if(!GameTalk.GetFlag(1654)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1150, "我最喜歡大象了！")); 
		}
		else if(GameTalk.GetFlag(1654) && !GameTalk.GetFlag(1758)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1150, "比起小狗，我還是最喜歡大象了！"));
		}
		else if(GameTalk.GetFlag(1758) && !GameTalk.GetFlag(1951)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1150, "比起小牛，我還是最喜歡大象了！"));
		}
		else if(GameTalk.GetFlag(1951)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1150, "比起小雞小鴨，我還是最喜歡大象了！"));
		}
		
		GameTalk.StartTalk(false);
		yield return null;
		
	}
	
	
	public IEnumerator DoRangeTalk () {

		yield return null;

	}
}
