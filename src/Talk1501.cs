using UnityEngine;
using System.Collections;

public class Talk1501 : MonoBehaviour {
	
	// 交談
	public IEnumerator DoTalk(){
		//開始交談，切斷事件傳遞
		GameTalk.StartTalk(true);

		if(GameTalk.GetFlag(1753)==false){
			// 第一部
			if(GameTalk.GetFlag(4678) == false){
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"請問大娘，我想買口好鼎，要上哪買才好呢？聽說近來有很大的鼎出現在鎬京，可是真的？"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1501,"你問賣鼎的？也是，你是男子，自然不知賣鼎的所在！"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1501,"賣鼎的所在左右不出城東那家，但最近沒聽說有新的鼎進貨。這鼎啊，最講究的是好使，可跟大小無關！"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"好，謝謝大娘。"));
				// Set only after the scene's last line. From then on, every talk takes the
				// one-line branch while 1753 stays off.
				GameTalk.FlagON(4678);
			}
			else{
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1501,"這鼎啊，講究的只是好使，別貪大，多費了銅貝！"));
			}
		}
		else{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1501,"住在鎬京好是好，只是用度上還是得算個仔細！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1501,"貝幣越來越不值錢囉，我可要省著點！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1501,"聽我那口子說，朝歌的東西比我們這便宜，也不知是真是假！"));
		}
		GameTalk.StartTalk(false);
		yield return null;
	}
	//觸碰交談
	public IEnumerator DoRangeTalk(){
		yield return null;
	}
}
