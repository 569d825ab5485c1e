//////系统商店~食品药品商//////
using UnityEngine;
using System.Collections;

public class Talk1590 : MonoBehaviour {
	public IEnumerator DoTalk () {
		GameTalk.StartTalk (true);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1590, "出門在外，隨身帶點藥品便沒錯。要是身子不適，可要記得買點藥來治，或是找傷醫甚麼的救治喔！"));
		// Shop 27 opens only after the greeting line finishes, and StartTalk(false) waits until
		// this shop coroutine ends.
		yield return StartCoroutine(GameTalk.OpenShop(27));
		GameTalk.StartTalk(false);
		yield return null;
	}
	public IEnumerator DoRangeTalk () {
		yield return null;
	}	
}
