/*
 * Runs one of four conversations chosen by flags 1451, 1802 and 2051, between
 * GameTalk.StartTalk(true) and StartTalk(false). DoRangeTalk only yields a frame.
 */
using UnityEngine;
using System.Collections;

public class Talk508 : MonoBehaviour
{
	
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);

		// The tests run in order, so the lines come from the first of 1451, 1802 and 2051 that is
		// still clear, or from the last branch once all three are set. Exactly one branch always
		// runs, and every line uses speaker 508 with no -1 lines.
		if(GameTalk.GetFlag(1451) == false){
			yield return StartCoroutine(GameTalk.WaitTalkMsg(508, "奄國就屬咱們這家兵器鋪子最有名，只要是想買把稱手兵器的人，哪個不是上這來買的？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(508, "咱們店裡生意可說是天天興旺，只可惜老闆娘天天出門買衣料，串門子，壓根沒在店裡照管！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(508, "若不是老闆他妹子幫忙在店裡賣防具，咱們家老闆也怕是忙不過來了。"));
		}
		else if(GameTalk.GetFlag(1451) == true && GameTalk.GetFlag(1802) == false){
			yield return StartCoroutine(GameTalk.WaitTalkMsg(508, "之前老闆娘看了草藥鋪子改賣蔬菜，竟然也跟老闆提議要兼賣蔬果！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(508, "好在老闆沒答應，要不我這店夥的臉都不知要往哪擱了？"));
		}
		else if(GameTalk.GetFlag(1802) == true && GameTalk.GetFlag(2051) == false){
			yield return StartCoroutine(GameTalk.WaitTalkMsg(508, "老闆最近進的兵器少多了，生意也不如往常，究竟是為了甚麼呢？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(508, "依這樣的景況，要是再不見起色，咱們這兵器鋪子可會撐不下下去啊！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(508, "好在老闆娘總算是有點持家的樣兒，沒像以前那樣，老是出門亂花銅貝。"));
		}
		else if(GameTalk.GetFlag(2051) == true){
			yield return StartCoroutine(GameTalk.WaitTalkMsg(508, "這幾日老闆跟我們這些店夥說，朝歌又被周人給打下來了！分了我們好些銅貝，要我們各尋出路去……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(508, "都呆了這麼久的鋪子，便這麼說散就散，可真叫人捨不得啊……"));
		}


		GameTalk.StartTalk(false);
		yield return null;
	}
	
	public IEnumerator DoRangeTalk()
	{
		yield return null;
	}
}
