/*
 * Plays two lines for speaker 1151: one pair before flag 1758 is set and another pair after,
 * inside a talk-mode on/off pair.
 */
using UnityEngine;
using System.Collections;

public class Talk1151 : MonoBehaviour {

	public IEnumerator DoTalk () {
		GameTalk.StartTalk(true);
		
		if(!GameTalk.GetFlag(1758)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1151, "自從周人得了天下之後，商國女子就少有共同議論政事的機會了。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1151, "我就不懂！若女子有見識，為何不能參與政事？周人怎能說女子不應參與政事？"));
		}
		else if(GameTalk.GetFlag(1758)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1151, "當初周人拿女子參政這件事，當作討伐的藉口。他們可別忘了，別說女人參政了，我們商國的女人還能打仗呢！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1151, "我看啊，周人不過就是為了打我們，硬編派了先王找女子議政的不是！我們國家好不好，干女子議政甚麼事了？"));
		}
		
		// Runs only after the chosen pair has finished, since each line is awaited before the next
		// starts.
		GameTalk.StartTalk(false);
		yield return null;
		
	}
	
	
	public IEnumerator DoRangeTalk () {

		yield return null;

	}
}
