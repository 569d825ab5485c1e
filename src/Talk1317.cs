/*
 * Plays one of three fixed dialogue sequences chosen by two story flags, each message awaited in
 * turn between opening and closing the talk state. Nothing here sets a flag, so the same branch
 * replays until flag 2051 or 1951 changes.
 */
using UnityEngine;
using System.Collections;

public class Talk1317 : MonoBehaviour {
	
	// 交談
	public IEnumerator DoTalk(){
		//開始交談，切斷事件傳遞
		GameTalk.StartTalk(true);
		
		// Flag 2051 is tested first, so it wins when both flags are on. Only this branch is voiced
		// by speaker 1317 itself; the other two are voiced by speakers 1268 and 1269.
		if(GameTalk.GetFlag(2051)){
			yield return StartCoroutine((GameTalk.WaitTalkMsg(1317,"朝歌城……聽說幾乎全毀了……")));
			yield return StartCoroutine((GameTalk.WaitTalkMsg(1317,"在這戰亂的時代，一切真是令人絕望啊。")));
			yield return StartCoroutine((GameTalk.WaitTalkMsg(1317,"不過，我前陣子看到一對年輕男女手牽著手一起逃難。時局雖亂，他們看起來卻很幸福的樣子。")));
			yield return StartCoroutine((GameTalk.WaitTalkMsg(1317,"也許生命中還是有一些希望存在的吧。")));
		}else if(GameTalk.GetFlag(1951)){
			yield return StartCoroutine((GameTalk.WaitTalkMsg(1268,"嗚……嗚……")));
			yield return StartCoroutine((GameTalk.WaitTalkMsg(1269,"對不起，星兒，我們不該在一起。")));
			yield return StartCoroutine((GameTalk.WaitTalkMsg(1268,"我不接受！為什麼我們是兄妹！")));
			yield return StartCoroutine((GameTalk.WaitTalkMsg(1269,"我也是最近才知道，我們的娘親改嫁了，我本來以為她是過世……")));
			yield return StartCoroutine((GameTalk.WaitTalkMsg(1269,"兩家本來不想再提這件事，他們沒想到我們會相愛……")));
			yield return StartCoroutine((GameTalk.WaitTalkMsg(1268,"我不管！我們一起逃去別的地方吧，走得遠遠的！")));
			yield return StartCoroutine((GameTalk.WaitTalkMsg(1269,"星兒……妹妹……")));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"…………"));
		}else{
			yield return StartCoroutine((GameTalk.WaitTalkMsg(1268,"為什麼他們要阻止我們在一起呢？")));
			yield return StartCoroutine((GameTalk.WaitTalkMsg(1269,"星兒……")));
			yield return StartCoroutine((GameTalk.WaitTalkMsg(1268,"從第一次遇見你，我就覺得我們身上有相似的味道。")));
			yield return StartCoroutine((GameTalk.WaitTalkMsg(1268,"我們應該是天生就註定要在一起的吧？")));
			yield return StartCoroutine((GameTalk.WaitTalkMsg(1269,"是的，星兒。")));
			yield return StartCoroutine((GameTalk.WaitTalkMsg(1268,"阿風……")));
			yield return StartCoroutine((GameTalk.WaitTalkMsg(-1,"（好像打擾了他們，快離開吧。）")));
		}
		
		// Every branch falls through to here, so the talk state opened at the start is always
		// closed after the last message.
		GameTalk.StartTalk(false);
		yield return null;
	}
	//觸碰交談
	public IEnumerator DoRangeTalk(){
		// Does nothing but wait one frame before finishing.
		yield return null;
	}
}
