using UnityEngine;
using System.Collections;

public class Talk535 : MonoBehaviour {
	/// <summary>
	/// There is no flag check, so this single line plays at every stage of progress.
	/// </summary>
	public IEnumerator DoTalk() {  
		//-->DO NOT DELETE !!
		//建立一個對話
		GameTalk.StartTalk(true);			//開始對話
		
		//非預設旗標
		yield return StartCoroutine(GameTalk.WaitTalkMsg(535, "還有什麼促銷呢？呵呵……"));


  		//-->DO NOT DELETE !!
		GameTalk.StartTalk(false);		//結束對話
		
		yield return null;
	}
	
	//副程式(以最高權限進行之對話)
	public IEnumerator DoRangeTalk() {
		//-->DO NOT DELETE !!
		yield return null;
	}

}
