using UnityEngine;
using System.Collections;

public class Talk1160 : MonoBehaviour {
	
	public IEnumerator DoTalk () {
		GameTalk.StartTalk(true);
		
		if(!GameTalk.GetFlag(1654)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1160, "昔年有一位劍術高手，憑著一己之力，獨自守住前線。要不是他，朝歌早成一片廢墟啦！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "劍術高手……（他說的該不會是師父吧？）"));
		}
		else if(GameTalk.GetFlag(1654) && !GameTalk.GetFlag(1758)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1160, "據說，昔年那位劍術高手守完前線歸來，看見先王崩逝，他對著遺體大哭拜別後，就不知去向了。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1160, "想他本是貴族，雖是沒落了，但還是對我商國一片忠心，這可不是誰都做得到的！"));
		}
		else if(GameTalk.GetFlag(1758) && !GameTalk.GetFlag(1951)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1160, "據說昔年那位劍術高手後來去了奄國，也有人說，他去了蒲姑……倒也不知是真是假，總之，是不知下落了。"));
		}
		else if(GameTalk.GetFlag(1951)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1160, "據說這次開戰，那位高手也回來了，這下可好！我們可增加了不少勝算！"));
		}
		
		GameTalk.StartTalk(false);
		yield return null;
		
	}

	
	/// <summary>
	/// DoRangeTalk does no talking: it yields a single frame and ends, as in the other talk
	/// classes.
	/// </summary>
	public IEnumerator DoRangeTalk () {
		
		yield return null;
		
	}
}
