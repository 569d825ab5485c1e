/*
 * Serves as one shared teleport dialogue for several NPCs. It reads the current NPC id, and for
 * each id from 1915 to 1924 it offers a two-option menu. On option 1 it closes the message, fades
 * out, moves role -1 to fixed coordinates and fades back in. Ids 1915 and 1916 first check flags
 * 1358 and 1401, and they withhold the menu while 1358 is set and 1401 is not. Any other id, or
 * option 2, goes straight to closing the talk.
 */
using UnityEngine;
using System.Collections;

public class Talk1915 : MonoBehaviour {
	public Talk1915() {}
	public IEnumerator DoTalk() {
		GameTalk.StartTalk(true);
		// GetNpcID picks the branch, so this one component behaves differently depending on which
		// NPC was talked to; the class's own number is only one of the ids it handles.
		int ID = GameTalk.GetNpcID();
		if ( ID == 1915) { //東觀森林 1915北邊到 1916 南邊啊
			// While 1358 is set and 1401 is unset, the teleport is unavailable and only two lines
			// play, the first of them from role 1915.
			if (GameTalk.GetFlag(1358) && !GameTalk.GetFlag(1401)) {  // 任務 烈火_無形的足跡
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1915, "……"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "……奇怪，怎麼突然沒有作用？晚點再來看看吧。"));
			} else {
				GameTalk.SetTalkSelectText(1, "是，到森林另一側出口。");
				GameTalk.SetTalkSelectText(2, "不了，我自己走。");
				yield return StartCoroutine(GameTalk.ShowTalkSelectMenu("您需要傳送嗎？"));
				int select = GameTalk.GetTalkSelectID();
				if (select == 1) {
					// CloseTalkMsg runs before the fade-out, so the move happens with the message
					// closed and the screen faded.
					GameTalk.CloseTalkMsg();
					// 場景淡出
					yield return StartCoroutine(GameTalk.WaitFadeTime(1f, 1f));
					// Role -1, the same id that speaks the reply lines, is placed at the three
					// given floats; changing one branch's numbers moves only that exit.
					GameTalk.SetRolePos(-1, -2.5f, 11f, -106.1f);
					yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 1.5f));
					// StartTalk(false) is also called again at the end of the method, so on this
					// path it runs twice.
					GameTalk.StartTalk(false);
				}
			}
		} else if ( ID == 1916) {
			// This is the same gate as for 1915, and the short line here is still spoken by role
			// 1915.
			if (GameTalk.GetFlag(1358) && !GameTalk.GetFlag(1401)) {  // 任務 烈火_無形的足跡
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1915, "……"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "……奇怪，怎麼突然沒有作用？晚點再來看看吧。"));
			} else {
				GameTalk.SetTalkSelectText(1, "是，到森林另一側出口。");
				GameTalk.SetTalkSelectText(2, "不了，我自己走。");
				yield return StartCoroutine(GameTalk.ShowTalkSelectMenu("您需要傳送嗎？"));
				int select = GameTalk.GetTalkSelectID();
				if (select == 1) {
					GameTalk.CloseTalkMsg();
					// 場景淡出
					yield return StartCoroutine(GameTalk.WaitFadeTime(1f, 1f));
					// The 1916 exit uses its own coordinates, while its menu text matches the 1915
					// branch.
					GameTalk.SetRolePos(-1, -8.8f, 27.3f, 95.5f);
					yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 1.5f));
					GameTalk.StartTalk(false);
				}
			}
		} else if ( ID == 1917) {
				// From id 1917 on there is no flag gate, so the menu shows every time.
				GameTalk.SetTalkSelectText(1, "是，到龍穴旁邊。");
				GameTalk.SetTalkSelectText(2, "不了，我自己走。");
				yield return StartCoroutine(GameTalk.ShowTalkSelectMenu("您需要傳送嗎？"));
				int select = GameTalk.GetTalkSelectID();
				if (select == 1) {
					GameTalk.CloseTalkMsg();
					// 場景淡出
					yield return StartCoroutine(GameTalk.WaitFadeTime(1f, 1f));
					GameTalk.SetRolePos(-1, 35.6f, 91.2f, -1.8f);
					yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 1.5f));
					GameTalk.StartTalk(false);
				}
		} else if ( ID == 1918) {
				GameTalk.SetTalkSelectText(1, "是，到之罘山出口。");
				GameTalk.SetTalkSelectText(2, "不了，我自己走。");
				yield return StartCoroutine(GameTalk.ShowTalkSelectMenu("您需要傳送嗎？"));
				int select = GameTalk.GetTalkSelectID();
				if (select == 1) {
					GameTalk.CloseTalkMsg();
					// 場景淡出
					yield return StartCoroutine(GameTalk.WaitFadeTime(1f, 1f));
					GameTalk.SetRolePos(-1, 43.8f, 51.4f, -153.6f);
					yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 1.5f));
					GameTalk.StartTalk(false);
				}
		} else if ( ID == 1919) {
				// Ids 1919 and 1920 share the same option text but send role -1 to different
				// points, and so do ids 1921 and 1922.
				GameTalk.SetTalkSelectText(1, "是，到密林另一側出口。");
				GameTalk.SetTalkSelectText(2, "不了，我自己走。");
				yield return StartCoroutine(GameTalk.ShowTalkSelectMenu("您需要傳送嗎？"));
				int select = GameTalk.GetTalkSelectID();
				if (select == 1) {
					GameTalk.CloseTalkMsg();
					// 場景淡出
					yield return StartCoroutine(GameTalk.WaitFadeTime(1f, 1f));
					GameTalk.SetRolePos(-1, 283.5f, 28.9f, 189.9f);
					yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 1.5f));
					GameTalk.StartTalk(false);
				}
		} else if ( ID == 1920) {
				GameTalk.SetTalkSelectText(1, "是，到密林另一側出口。");
				GameTalk.SetTalkSelectText(2, "不了，我自己走。");
				yield return StartCoroutine(GameTalk.ShowTalkSelectMenu("您需要傳送嗎？"));
				int select = GameTalk.GetTalkSelectID();
				if (select == 1) {
					GameTalk.CloseTalkMsg();
					// 場景淡出
					yield return StartCoroutine(GameTalk.WaitFadeTime(1f, 1f));
					GameTalk.SetRolePos(-1, 259.6f, 15f, 50.2f);
					yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 1.5f));
					GameTalk.StartTalk(false);
				}
		} else if ( ID == 1921) {
				GameTalk.SetTalkSelectText(1, "是，到翠林另一側出口。");
				GameTalk.SetTalkSelectText(2, "不了，我自己走。");
				yield return StartCoroutine(GameTalk.ShowTalkSelectMenu("您需要傳送嗎？"));
				int select = GameTalk.GetTalkSelectID();
				if (select == 1) {
					GameTalk.CloseTalkMsg();
					// 場景淡出
					yield return StartCoroutine(GameTalk.WaitFadeTime(1f, 1f));
					GameTalk.SetRolePos(-1, 32.3f, 1.7f, 78f);
					yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 1.5f));
					GameTalk.StartTalk(false);
				}
		} else if ( ID == 1922) {
				GameTalk.SetTalkSelectText(1, "是，到翠林另一側出口。");
				GameTalk.SetTalkSelectText(2, "不了，我自己走。");
				yield return StartCoroutine(GameTalk.ShowTalkSelectMenu("您需要傳送嗎？"));
				int select = GameTalk.GetTalkSelectID();
				if (select == 1) {
					GameTalk.CloseTalkMsg();
					// 場景淡出
					yield return StartCoroutine(GameTalk.WaitFadeTime(1f, 1f));
					GameTalk.SetRolePos(-1, 87.3f, 3f, 25.9f);
					yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 1.5f));
					GameTalk.StartTalk(false);
				}
		} else if ( ID == 1923) {
				// Ids 1923 and 1924 differ in option text as well as in destination.
				GameTalk.SetTalkSelectText(1, "是，到魂果迷境中心。");
				GameTalk.SetTalkSelectText(2, "不了，我自己走。");
				yield return StartCoroutine(GameTalk.ShowTalkSelectMenu("您需要傳送嗎？"));
				int select = GameTalk.GetTalkSelectID();
				if (select == 1) {
					GameTalk.CloseTalkMsg();
					// 場景淡出
					yield return StartCoroutine(GameTalk.WaitFadeTime(1f, 1f));
					GameTalk.SetRolePos(-1, -373.3f, 8.5f, -629.4f);
					yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 1.5f));
					GameTalk.StartTalk(false);
				}
		} else if ( ID == 1924) {
				GameTalk.SetTalkSelectText(1, "是，到魂果迷境出口。");
				GameTalk.SetTalkSelectText(2, "不了，我自己走。");
				yield return StartCoroutine(GameTalk.ShowTalkSelectMenu("您需要傳送嗎？"));
				int select = GameTalk.GetTalkSelectID();
				if (select == 1) {
					GameTalk.CloseTalkMsg();
					// 場景淡出
					yield return StartCoroutine(GameTalk.WaitFadeTime(1f, 1f));
					GameTalk.SetRolePos(-1, -370.8f, 7.7f, -784.8f);
					yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 1.5f));
					GameTalk.StartTalk(false);
				}
		}
		// Every path reaches this line, including option 2, any other menu id and any id outside
		// 1915 to 1924.
		GameTalk.StartTalk(false);
		yield return null;;
	}
}
