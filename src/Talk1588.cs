//////系统商店~军备商//////
using UnityEngine;
using System.Collections;

public class Talk1588 : MonoBehaviour {
	public IEnumerator DoTalk () {
		GameTalk.StartTalk (true);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1588, "全鎬京的上好兵器，都在我這了，要甚麼儘管開口！"));
		// The shop coroutine is awaited, so StartTalk(false) closes the talk only after shop 25
		// finishes and the greeting is done.
		yield return StartCoroutine(GameTalk.OpenShop(25));
		GameTalk.StartTalk(false);
		yield return null;
	}
	public IEnumerator DoRangeTalk () {
		yield return null;
	}	
}
