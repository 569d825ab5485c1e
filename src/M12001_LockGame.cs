/*
 * Runs the lock-puzzle talk for NPCs 4821, 4822 and 4823. The NPC ID picks a list of five puzzle
 * IDs, and a random index picks one puzzle from it. The coroutine waits for that puzzle, then
 * reads GetUnLockGameResult. Result 1 hides the NPC and disables its collider between two
 * WaitFadeTime waits, and 0 shows a retry line. Talk mode is opened first and closed last.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Collections;

public class M12001_LockGame : MonoBehaviour {

	/// <summary>
	/// Must be driven through StartCoroutine. An unmatched NPC ID opens no puzzle and only toggles
	/// talk mode.
	/// </summary>
	public IEnumerator DoTalk () {

		bool del = false;
		int ID = GameTalk.GetNpcID();		
		GameTalk.StartTalk(true);

		if (ID == 4821)
		{
			// Indices 0 to 4 each open one puzzle, and any other value opens none before the
			// result is read.
			int r = GameTalk.Rand(0,5);
			
			if (r == 0) {
				yield return StartCoroutine(GameTalk.OpenUnLockGame(105));
			}
			else if (r == 1) {
				yield return StartCoroutine(GameTalk.OpenUnLockGame(113));
			}
			else if (r == 2) {
				yield return StartCoroutine(GameTalk.OpenUnLockGame(115));
			}
			else if (r == 3) {
				yield return StartCoroutine(GameTalk.OpenUnLockGame(117));
			}
			else if (r == 4) {
				yield return StartCoroutine(GameTalk.OpenUnLockGame(120));
			}
			// Read after the puzzle coroutine completes. Values other than 0 and 1 fall through to
			// closing talk mode.
			int ret = GameTalk.GetUnLockGameResult();
			if (ret == 1)
			{
				yield return StartCoroutine(GameTalk.WaitFadeTime(1.0f,1.0f));
				// Hiding and collider removal happen after the first wait and before the second,
				// using the same ID that was matched.
				GameTalk.HideRole(4821,true);
				GameTalk.SetNoCollider(4821,true);
				yield return StartCoroutine(GameTalk.WaitFadeTime(0,1.5f));
				del = true;
			}
			if (ret == 0)
			{
				yield return StartCoroutine(
				GameTalk.WaitTalkMsg(-1,"嘖！憑本公子的聰明才智怎麼可能解不出來，再試一次吧！"));
			}

		}
		else if (ID == 4822)
		{
			int r = GameTalk.Rand(0,5);
			
			if (r == 0) {
				yield return StartCoroutine(GameTalk.OpenUnLockGame(109));
			}
			else if (r == 1) {
				yield return StartCoroutine(GameTalk.OpenUnLockGame(112));
			}
			else if (r == 2) {
				yield return StartCoroutine(GameTalk.OpenUnLockGame(103));
			}
			else if (r == 3) {
				yield return StartCoroutine(GameTalk.OpenUnLockGame(101));
			}
			else if (r == 4) {
				// Puzzle 115 is also in the 4821 list, so two NPCs can hand out the same puzzle.
				yield return StartCoroutine(GameTalk.OpenUnLockGame(115));
			}
			int ret = GameTalk.GetUnLockGameResult();
			if (ret == 1)
			{
				yield return StartCoroutine(GameTalk.WaitFadeTime(1.0f,1.0f));
				GameTalk.HideRole(4822,true);
				GameTalk.SetNoCollider(4822,true);
				yield return StartCoroutine(GameTalk.WaitFadeTime(0,1.5f));
				del = true;
			}
			if (ret == 0)
			{
				yield return StartCoroutine(
				GameTalk.WaitTalkMsg(-1,"嘖！憑本公子的聰明才智怎麼可能解不出來，再試一次吧！"));
			}
		}
		else if (ID == 4823)
		{
			int r = GameTalk.Rand(0,5);
			
			if (r == 0) {
				yield return StartCoroutine(GameTalk.OpenUnLockGame(104));
			}
			else if (r == 1) {
				yield return StartCoroutine(GameTalk.OpenUnLockGame(102));
			}
			else if (r == 2) {
				yield return StartCoroutine(GameTalk.OpenUnLockGame(108));
			}
			else if (r == 3) {
				yield return StartCoroutine(GameTalk.OpenUnLockGame(119));
			}
			else if (r == 4) {
				// Puzzle 112 also appears in the 4822 list.
				yield return StartCoroutine(GameTalk.OpenUnLockGame(112));
			}
			int ret = GameTalk.GetUnLockGameResult();
			if (ret == 1)
			{
				yield return StartCoroutine(GameTalk.WaitFadeTime(1.0f,1.0f));
				GameTalk.HideRole(4823,true);
				GameTalk.SetNoCollider(4823,true);
				yield return StartCoroutine(GameTalk.WaitFadeTime(0,1.5f));
				del = true;
			}
			if (ret == 0)
			{
				yield return StartCoroutine(
				GameTalk.WaitTalkMsg(-1,"嘖！憑本公子的聰明才智怎麼可能解不出來，再試一次吧！"));
			}
		}
		

		// Closes talk mode whichever branch ran.
		GameTalk.StartTalk(false);
		
		// Waits one frame before the coroutine finishes.
		yield return null;
	}

}
