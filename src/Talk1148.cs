/*
 * Picks one of three short line sets for speaker 1148 from flags 1758 and 1951 and plays them one
 * after another while talk mode is on.
 */
using UnityEngine;
using System.Collections;

public class Talk1148 : MonoBehaviour {

	public IEnumerator DoTalk () {
		GameTalk.StartTalk(true);
		
		if(!GameTalk.GetFlag(1758)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1148, "大象只要吃草就行了，我看大象每天都要吃很多草呢。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1148, "除了吃草，有時他們也會餵大象吃點別的果子呢。"));
		}
		else if(GameTalk.GetFlag(1758) && !GameTalk.GetFlag(1951)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1148, "聽象奴說，大象除了吃草、吃果子，就不吃別的了呢。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1148, "不知道大象喜不喜歡吃炙肉呢？我就很喜歡吃炙肉。"));
		}
		else if(GameTalk.GetFlag(1951)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1148, "聽象奴說，他家主人要上戰場了，不知道大象能不能上戰場呢？"));
		}
		
		GameTalk.StartTalk(false);
		yield return null;
		
	}
	
	
	public IEnumerator DoRangeTalk () {

		yield return null;

	}
}
