//////系统商店~道具商//////
using UnityEngine;
using System.Collections;

public class Talk1591 : MonoBehaviour {
	public IEnumerator DoTalk () {
		GameTalk.StartTalk (true);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1591, "全鎬京的物事都在我這了，您要甚麼都有，甚麼都賣，請您儘管開口啊。"));
		// Shop 28 opens only after the greeting line finishes, and StartTalk(false) waits until
		// this shop coroutine ends.
		yield return StartCoroutine(GameTalk.OpenShop(28));
		GameTalk.StartTalk(false);
		yield return null;
	}
	public IEnumerator DoRangeTalk () {
		yield return null;
	}	
}
