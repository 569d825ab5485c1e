/*
 * Plays a fixed six-line exchange alternating speakers 1543 and 1544, with no flags read or set,
 * bracketed by StartTalk(true) and StartTalk(false).
 */
using System.Collections;
using UnityEngine;
using Qarth;

using iGUI;

public class Talk1543 : MonoBehaviour  {
	public IEnumerator DoTalk () {
		GameTalk.StartTalk(true);
		
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1543, "姒公子，好久不見，竟在武器作坊相遇？"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1544, "不就是因為宮內有風聲說，姜契因為武功不濟，被王姬追到奄國加以殺害，現在鎬京貴族青年，人人自危啊！我才想買劍練武，以保性命。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1543, "您誤會了吧？看王姬嬌滴滴的，不像是這樣的女子啊？"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1544, "也是。怪只怪姜契太不像樣，惹得王姬不快，招來殺身之禍！那是姜契活該！"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1543, "您說得是。既是這樣，貴族青年跟這又有甚麼相干？"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1544, "誰知道王姬會被指婚給誰呢？萬一武力及不上王姬，那不是死路一條了？"));

		GameTalk.StartTalk(false);
		// Holds the coroutine open for one more frame after the talk is closed, then it ends.
		yield return null;	
	}
	
	public IEnumerator DoRangeTalk () {
		yield return null;
	}
}
