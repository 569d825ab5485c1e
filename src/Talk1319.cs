using UnityEngine;
using System.Collections;

public class Talk1319 : MonoBehaviour {
	
	// 交談
	public IEnumerator DoTalk(){
		//開始交談，切斷事件傳遞
		GameTalk.StartTalk(true);
		
		yield return StartCoroutine((GameTalk.WaitTalkMsg(1319,"……清兒，對不起，要不是我回老家，不在身邊保護妳，妳也不會－－")));
		yield return StartCoroutine((GameTalk.WaitTalkMsg(1320,"這不是你的錯……我眼睜睜看到她被……我也什麼都無法做……")));
		yield return StartCoroutine((GameTalk.WaitTalkMsg(1319,"晴兒，別自責，妳一個弱女子能做什麼……能活下來該高興才是……")));
		yield return StartCoroutine((GameTalk.WaitTalkMsg(1320,"鄧通……嗚……")));
		yield return StartCoroutine((GameTalk.WaitTalkMsg(1319,"別哭了，為了清兒，妳要好好活下去……")));
		yield return StartCoroutine((GameTalk.WaitTalkMsg(1320,"你才是啊……")));
		
		// Closes the talk state opened at the start, then one more frame passes before the
		// coroutine ends.
		GameTalk.StartTalk(false);
		yield return null;
	}
	//觸碰交談
	public IEnumerator DoRangeTalk(){
		yield return null;
	}
}
