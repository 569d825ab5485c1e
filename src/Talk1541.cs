/*
 * Plays a fixed six-line exchange between speakers 1541 and 1542 with no flag checks, so every run
 * shows the same dialogue; each line is awaited through its own nested coroutine before the next
 * one starts.
 */
using System.Collections;
using UnityEngine;
using Qarth;

using iGUI;

public class Talk1541 : MonoBehaviour  {
	public IEnumerator DoTalk () {
		GameTalk.StartTalk(true);

		yield return StartCoroutine(GameTalk.WaitTalkMsg(1541, "老哥，前些日子這麼有興致，去武器作坊裡做甚麼？"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1542, "不瞞你說，我這幾日要出遠門，想買些趁手的東西防身。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1541, "喔？那你可去對了，那兒出名的是鍛造劍器，你看看有沒有合意的，我也替你挑選。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1542, "你糊塗了？我們是甚麼身分？論理只能挑利刀，怎麼可以挑劍？"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1541, "我少說了幾句，我是說，以鍛造劍器出名，自然也有不少好刀。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1542, "下次說話可要小心，被人聽見我們買劍，可是要治罪的！"));

		GameTalk.StartTalk(false);
		yield return null;	
	}
	
	/// <summary>
	/// Does nothing but wait one frame.
	/// </summary>
	public IEnumerator DoRangeTalk () {
		yield return null;
	}
}
