using UnityEngine;
using System.Collections;

public class Talk1503 : MonoBehaviour {
	
	// 交談
	public IEnumerator DoTalk(){
		//開始交談，切斷事件傳遞
		GameTalk.StartTalk(true);

		if(GameTalk.GetFlag(1753)==false){
			//第一部
			if(GameTalk.GetFlag(4680) == false){
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"請問大娘，我想買口好鼎，要上哪買才好呢？聽說近來有很大的鼎出現在鎬京，可是真的？"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1503,"賣鼎的便是城東的那一家最好，有沒有新的鼎我就不知道了。"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"再請問大娘，近日來鎬京城裡，有甚麼稀奇的事發生，可是真的？"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1503,"鎬京城能有甚麼事發生？不過就是之前王姬身體不適，在宮中靜養了，近日裡才好起來。"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1503,"聽可靠消息說，王姬是傷心姜契公子過世，才病成這樣的。"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"（居然傳成這樣，#姬#亭聽到不氣死才怪。）是，多謝大娘。"));
				GameTalk.FlagON(4680);
			}
			else{
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1503,"要是讓我住在朝歌那種到處有鬼的地方，我一定會活活嚇死！"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"誰跟妳說那裡到處是鬼的……？"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1503,"不是說殷人好鬼嗎？鬼不去那還去哪裡呀？"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"……"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1503,"朝歌那裡到處都是鬼，想起來就教人害怕……殷人老是跟鬼神混在一塊，難道不會害怕嗎？"));
				// The guard skips FlagON when 4681 is already on; either way the flag is on once
				// this branch finishes.
				if(GameTalk.GetFlag(4681)==false){
					GameTalk.FlagON(4681);
				}
			}
		}
		else{
			// Only flag 4681 is read in this stage; 4680 no longer matters.
			if(GameTalk.GetFlag(4681)){
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1503,"還是主上說得對！人的事情遠遠比鬼要緊，我把心放在人身上就好。"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"妳現在不怕鬼了嗎？"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1503,"作死的小鬼，這樣幽幽地說話，想冒充鬼來嚇人啊！"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"我以為妳不怕鬼了……"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1503,"我……我總得慢慢學著不怕……誰教我天生膽子小呢？"));
			}
			// These two lines play whether or not the 4681 exchange above ran.
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1503,"還好我住在鎬京……鎬京沒有鬼……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1503,"鎬京有姜元帥在，那樣強大的人，我看連鬼都怕吧！"));
		}
		GameTalk.StartTalk(false);
		yield return null;
	}
	//觸碰交談
	public IEnumerator DoRangeTalk(){
		yield return null;
	}
}
