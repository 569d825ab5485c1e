/*
 * Plays the dialogue for id 1106. One of three scenes is picked from GameTalk flags, and flags
 * 4528 and 4529 record which scenes have already been shown. Because DoTalk returns an
 * IEnumerator, its body runs only when it is started as a coroutine, and its scene is framed by
 * StartTalk(true) and StartTalk(false).
 */
using UnityEngine;
using System.Collections;

public class Talk1106 : MonoBehaviour {
	
	//啟動對話
	public IEnumerator DoTalk () {
		GameTalk.StartTalk(true);
		
		// In this stage the opening scene replays on every talk, even after 4528 is already on.
		if (!GameTalk.GetFlag(1654)) {
			yield return StartCoroutine (GameTalk.WaitTalkMsg (1106, "蝶兒……我對不起妳……我甚麼都沒能給妳……還累了妳終身……"));
			yield return StartCoroutine (GameTalk.WaitTalkMsg (-1, "你對不起誰啊？"));
			yield return StartCoroutine (GameTalk.WaitTalkMsg (1106, "沒甚麼……都是過去的事了……提了也沒用……等等……你看得見我！？"));
			yield return StartCoroutine (GameTalk.WaitTalkMsg (-1, "我應該要看不見嗎？喔……你是鬼……"));
			yield return StartCoroutine (GameTalk.WaitTalkMsg (1106, "是啊！況且，我也死了幾年了……沒人看得到我的日子，我早就習慣了……"));
			yield return StartCoroutine (GameTalk.WaitTalkMsg (-1, "連貞人們也看不到你嗎？"));
			yield return StartCoroutine (GameTalk.WaitTalkMsg (1106, "他們倒是看得見的……只不過他們不怎麼理會我便是……"));
			if (!GameTalk.GetFlag(4528)) {
				GameTalk.FlagON(4528);
			}
		}
		
		else if (GameTalk.GetFlag(1654)&&!GameTalk.GetFlag(1758)) {
			// The opening still comes first if it was never seen, so the second scene cannot be
			// reached out of order.
			if (!GameTalk.GetFlag(4528)) {
				yield return StartCoroutine (GameTalk.WaitTalkMsg (1106, "蝶兒……我對不起妳……我甚麼都沒能給妳……還累了妳終身……"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (-1, "你對不起誰啊？"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (1106, "沒甚麼……都是過去的事了……提了也沒用……等等……你看得見我！？"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (-1, "我應該要看不見嗎？喔……你是鬼……"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (1106, "是啊！況且，我也死了幾年了……沒人看得到我的日子，我早就習慣了……"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (-1, "連貞人們也看不到你嗎？"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (1106, "他們倒是看得見的……只不過他們不怎麼理會我便是……"));
				if (!GameTalk.GetFlag(4528)) {
					GameTalk.FlagON(4528);
				}
			}
			
			else {
				// Once 4528 is on, this scene replays on each talk in this stage until 1758 is
				// set.
				yield return StartCoroutine (GameTalk.WaitTalkMsg (1106, "小公子，又見到你了。能跟你這樣說說話也挺好的，我已經很久沒能跟人說話了……"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (1106, "雖然除了不能為活著的人做點事之外，當鬼倒也挺自在的……"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (-1, "你這話的意思是？"));				
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1106, "我負了一名女子……那時我對她說過，等我從戰場回來就納她作妾，讓她安心地跟著我……"));				
				yield return StartCoroutine (GameTalk.WaitTalkMsg (1106, "誰知後來沒多久，我就……我早該安頓好她的事，不應那樣拖著……是我累了她……"));
				if (!GameTalk.GetFlag(4529)) {
					GameTalk.FlagON(4529);
				}
			}
		}
		
		else if (GameTalk.GetFlag(1758)) {
			// From 1758 on, the three scenes advance one per talk. With 4528 off, the opening
			// plays and sets 4528. On the next talk 4529 is off, so the second scene plays and
			// sets 4529. Every talk after that plays the last scene.
			if (!GameTalk.GetFlag(4528)) {
				yield return StartCoroutine (GameTalk.WaitTalkMsg (1106, "蝶兒……我對不起妳……我甚麼都沒能給妳……還累了妳終身……"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (-1, "你對不起誰啊？"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (1106, "沒甚麼……都是過去的事了……提了也沒用……等等……你看得見我！？"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (-1, "我應該要看不見嗎？喔……你是鬼……"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (1106, "是啊！況且，我也死了幾年了……沒人看得到我的日子，我早就習慣了……"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (-1, "連貞人們也看不到你嗎？"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (1106, "他們倒是看得見的……只不過他們不怎麼理會我便是……"));
				if (!GameTalk.GetFlag(4528)) {
					GameTalk.FlagON(4528);
				}
			}
			
			else if (!GameTalk.GetFlag(4529)) {
				yield return StartCoroutine (GameTalk.WaitTalkMsg (1106, "小公子，又見到你了。能跟你這樣說說話也挺好的，我已經很久沒能跟人說話了……"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (1106, "雖然除了不能為活著的人做點事之外，當鬼倒也挺自在的……"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (-1, "你這話的意思是？"));				
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1106, "我負了一名女子……那時我對她說過，等我從戰場回來就納她作妾，讓她安心地跟著我……"));				
				yield return StartCoroutine (GameTalk.WaitTalkMsg (1106, "誰知後來沒多久，我就……我早該安頓好她的事，不應那樣拖著……是我累了她……"));
				// Setting 4529 is what moves the next talk on to the final scene.
				GameTalk.FlagON(4529);
			}
			
			else {
				yield return StartCoroutine (GameTalk.WaitTalkMsg (1106, "小公子，咱們又見面了。"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (-1, "是啊！這陣子跑朝歌跑得勤了點。"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1106, "少年郎有些事做總是好的……"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (-1, "少年郎？你看起來也不比我大，居然這樣稱呼我？"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1106, "可我作鬼的時候也不算短啊！先王兵敗之時，我一同連帶殉死。作人跟作鬼的時候一起算，我還比你大不少吧。"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "對了，你之前提到的女子，她如今怎樣了？"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1106, "她帶著我們的孩子獨自在朝歌過活……我也只能這樣遠遠看著她……"));	
			}
		}
		
		// The three stage tests cover every flag state, so every path ends here and switches the
		// talk state off.
		GameTalk.StartTalk(false);
		yield return null;
	}
	
	/// <summary>
	/// Yields once and ends without showing any line.
	/// </summary>
	public IEnumerator DoRangeTalk () {
		yield return null;
	}
}
