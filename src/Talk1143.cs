/*
 * Two speakers, 1143 and 1144, chat in one of four stages chosen by flags 1654, 1758 and 1951,
 * with one id -1 line in the second stage. DoRangeTalk only waits a frame.
 */
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine;

public class Talk1143 : MonoBehaviour
{
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		// Branches are tested in order, and each stage needs its own flag on and the next flag
		// off. The exceptions are the first stage, which needs 1654 off, and the last, which needs
		// 1951 on. For example, with 1758 and 1951 on but 1654 off, the first branch still runs.
		if (!GameTalk.GetFlag(1654))
		{
			yield return base.StartCoroutine(GameTalk.WaitTalkMsg(1143, "我們朝歌還是不遜當年繁華，你看看，連異國人都來了！"));
			yield return base.StartCoroutine(GameTalk.WaitTalkMsg(1144, "那異國人好像不是第一次來？"));
			yield return base.StartCoroutine(GameTalk.WaitTalkMsg(1143, "經你一說倒真是呢！他之前來過朝歌的！"));
			yield return base.StartCoroutine(GameTalk.WaitTalkMsg(1144, "那可不！好像還教訓了殷侯大人的武士咧！"));
		}
		else if (GameTalk.GetFlag(1654) && !GameTalk.GetFlag(1758))
		{
			yield return base.StartCoroutine(GameTalk.WaitTalkMsg(1143, "近來有個年輕公子，時常在朝歌出入哪！"));
			yield return base.StartCoroutine(GameTalk.WaitTalkMsg(1144, "你一說我就想起來了，那公子真是氣度不凡啊！"));
			yield return base.StartCoroutine(GameTalk.WaitTalkMsg(1143, "是沒錯！可惜就是……貌似過於自滿了些，不太討人喜歡啊！"));
			yield return base.StartCoroutine(GameTalk.WaitTalkMsg(-1, "（……他們說的……不是我吧？）"));
		}
		else if (GameTalk.GetFlag(1758) && !GameTalk.GetFlag(1951))
		{
			yield return base.StartCoroutine(GameTalk.WaitTalkMsg(1143, "據說當年先王在的時候，姜尚曾在朝歌作過小官。他是商人出身！"));
			yield return base.StartCoroutine(GameTalk.WaitTalkMsg(1144, "那怎又幫著周人打我們商國呢？"));
			yield return base.StartCoroutine(GameTalk.WaitTalkMsg(1143, "說是為了賢主唄！硬說先王是昏君，他是為天下人民，才投奔周國的！"));
			yield return base.StartCoroutine(GameTalk.WaitTalkMsg(1144, "話都由著他說！我可不覺得先王哪裡不好了！"));
		}
		else if (GameTalk.GetFlag(1951))
		{
			yield return base.StartCoroutine(GameTalk.WaitTalkMsg(1143, "今天經過的那個帶劍的老頭，你不覺得面善嗎？"));
			yield return base.StartCoroutine(GameTalk.WaitTalkMsg(1144, "聽你一說，好像有些面善……他是誰啊？"));
			yield return base.StartCoroutine(GameTalk.WaitTalkMsg(1143, "說出來包你嚇得尿褲子！他就是昔日孤身保衛朝歌的狂劍子囂！"));
			yield return base.StartCoroutine(GameTalk.WaitTalkMsg(1144, "甚麼！竟然是那個隻身護朝歌、單劍抵萬人的子囂大師！那個一劍既出、周軍喪膽的子囂大師！"));
			yield return base.StartCoroutine(GameTalk.WaitTalkMsg(1143, "好啦！人又不在這，你說這些好聽話也沒用。"));
			yield return base.StartCoroutine(GameTalk.WaitTalkMsg(1144, "唉呀！怎麼才過幾年……他可真老了不少……"));
		}
		// Reached on every path through the chain, including when no branch matched, so the talk
		// state opened above is closed.
		GameTalk.StartTalk(false);
		yield return null;
	}

	public IEnumerator DoRangeTalk()
	{
		yield return null;
	}
}
