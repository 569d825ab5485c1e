//////系统商店~防具商//////
using UnityEngine;
using System.Collections;

public class Talk1589 : MonoBehaviour {
	public IEnumerator DoTalk () {
		GameTalk.StartTalk (true);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1589, "全鎬京的上好防具，都在我這了，要甚麼儘管開口啊！"));
		// The shop coroutine is awaited, so StartTalk(false) closes the talk only after shop 26
		// finishes and the greeting is done.
		yield return StartCoroutine(GameTalk.OpenShop(26));
		GameTalk.StartTalk(false);
		yield return null;
	}
	public IEnumerator DoRangeTalk () {
		yield return null;
	}	
}
