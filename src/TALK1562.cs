/*
 * Plays speaker 1562's dialogue, where flag 1808 alone chooses between a five-message and a
 * ten-message exchange. Talk mode is switched on before the choice and off after it.
 */
using UnityEngine;
using System.Collections;

public class Talk1562 : MonoBehaviour {
	public IEnumerator DoTalk() {
		GameTalk.StartTalk (true);
		// The two tests are exact opposites, so one branch always plays. With 1808 off, the
		// shorter branch runs, and once it is on, the longer branch runs on every later talk.
		if (!GameTalk.GetFlag (1808)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg (1562, "大哥哥不見了，他去了哪裡啊？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg (-1, "甚麼大哥哥？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg (1562, "那個很好看很好看的大哥哥啊！他對琦琦好好，有時還會帶琦琦去外邊的森林裡玩！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg (-1, "小姑娘別隨隨便便跟奇怪的人出去玩啊！（我居然會說出這種話？跟阿父一樣！阿父……）"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg (1562, "他才不是奇怪的人呢，他是我們周國的公子！他人很好的！哼，你說他是奇怪的人，琦琦不理你了。"));
		} else if (GameTalk.GetFlag (1808)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg (1562, "大哥哥去了哪裡啦？琦琦好久都沒見到他了。這位哥哥，你見過他沒有？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg (-1, "約莫是他有甚麼事要忙、耽擱了，一時回不來也是有的。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg (1562, "可是琦琦想要他帶我去森林裡，說那個漂亮大姊姊的故事給琦琦聽。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg (-1, "甚麼樣的故事呢？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg (1562, "他說那個姊姊是從很遠的地方來的，她心地好，人又聰明！美得連全天下的姑娘都比不上！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg (-1, "這樣啊！（任誰說到意中人都是這樣的，在哥哥心裡，舜華姑娘也是如此吧！）"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg (1562, "琦琦親眼看過那個姊姊的！她真的好美麗啊！長得跟這裡的姊姊都不一樣！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg (-1, "長得不一樣？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg (1562, "嗯，她臉長得不一樣，衣服樣式也不一樣，眼睛特別大、鼻子也比人高，身上還有特別的香味呢！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg (-1, "（……好像在哪看過像這樣的人，是誰呢？）"));
		}
		// Both branches fall through to here, so talk mode always ends after the dialogue.
		GameTalk.StartTalk (false);
		yield return null;
	}

	/// <summary>
	/// A caller starting this coroutine gets one frame's yield and no messages.
	/// </summary>
	public IEnumerator DoRangeTalk() {
		yield return null;
	}
}
