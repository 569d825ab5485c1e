using UnityEngine;
using System.Collections;

public class Talk1512 : MonoBehaviour {
	
	// 交談
	public IEnumerator DoTalk(){
		//開始交談，切斷事件傳遞
		GameTalk.StartTalk(true);

		if(GameTalk.GetFlag(1753)==false){
			//第一部
			if(GameTalk.GetFlag(4688) == false){
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"請問大哥，我想買口好鼎，要上哪買才好呢？聽說近來有很大的鼎出現在鎬京，可是真的？"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1512,"我說啊，您也真逗，我一個男人，能知道甚麼鼎哪！"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"那麼……我初來到鎬京城裡，聽說有甚麼稀奇的事發生，可是真的？"));	
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1512,"鎬京城就這麼大，能有甚麼稀奇事？就算是有，我也不知道。"));
				// Setting 4688 after the last line routes every later talk to the repeat remark
				// until 1753 is on.
				GameTalk.FlagON(4688);
			}
			else{
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1512,"我說啊，要我是貴族，定要娶王姬為妻！"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1512,"王姬出身高貴，娶了她就是有權有勢，說不盡的榮華富貴……"));
			}
		}
		else{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1512,"呵呵，有機會娶王姬了！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1512,"聽說王姬的未婚夫死了，可她總還是要結婚的，這不就是我們士族的大好機會哪！"));	
		}
		
		GameTalk.StartTalk(false);
		yield return null;
	}
	//觸碰交談
	public IEnumerator DoRangeTalk(){
		yield return null;
	}
}
