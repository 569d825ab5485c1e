/*
 * Runs the lock-puzzle talk for NPCs 4816 and 4817. Each NPC has its own list of five puzzle IDs,
 * from which one is drawn at random and awaited. Result 1 hides the NPC and disables its collider
 * between two WaitFadeTime waits, and 0 shows a retry line. Talk mode is opened at the start and
 * closed at the end.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Collections;

public class M5001_LockGame : MonoBehaviour {

	public IEnumerator DoTalk () {

		bool del = false;
		int ID = GameTalk.GetNpcID();		
		GameTalk.StartTalk(true);

		if (ID == 4816)
		{
			// Indices 0 to 4 each open one puzzle, and other values open none.
			int r = GameTalk.Rand(0,5);
			
			if (r == 0) {
				yield return StartCoroutine(GameTalk.OpenUnLockGame(52));
			}
			else if (r == 1) {
				yield return StartCoroutine(GameTalk.OpenUnLockGame(62));
			}
			else if (r == 2) {
				yield return StartCoroutine(GameTalk.OpenUnLockGame(70));
			}
			else if (r == 3) {
				yield return StartCoroutine(GameTalk.OpenUnLockGame(67));
			}
			else if (r == 4) {
				yield return StartCoroutine(GameTalk.OpenUnLockGame(61));
			}
			// Read once the puzzle coroutine has returned. Values other than 0 and 1 skip both
			// branches.
			int ret = GameTalk.GetUnLockGameResult();
			if (ret == 1)
			{
				yield return StartCoroutine(GameTalk.WaitFadeTime(1.0f,1.0f));
				// The hide happens only after the first wait, so the NPC is still shown until that
				// wait ends.
				GameTalk.HideRole(4816,true);
				GameTalk.SetNoCollider(4816,true);
				yield return StartCoroutine(GameTalk.WaitFadeTime(0,1.5f));
				del = true;
			}
			if (ret == 0)
			{
				yield return StartCoroutine(
				GameTalk.WaitTalkMsg(-1,"嘖！憑本公子的聰明才智怎麼可能解不出來，再試一次吧！"));
			}

		}
		else if (ID == 4817)
		{
			// This NPC draws from its own list of puzzle IDs, separate from the 4816 list.
			int r = GameTalk.Rand(0,5);
			
			if (r == 0) {
				yield return StartCoroutine(GameTalk.OpenUnLockGame(3));
			}
			else if (r == 1) {
				yield return StartCoroutine(GameTalk.OpenUnLockGame(11));
			}
			else if (r == 2) {
				yield return StartCoroutine(GameTalk.OpenUnLockGame(14));
			}
			else if (r == 3) {
				yield return StartCoroutine(GameTalk.OpenUnLockGame(16));
			}
			else if (r == 4) {
				yield return StartCoroutine(GameTalk.OpenUnLockGame(19));
			}
			int ret = GameTalk.GetUnLockGameResult();
			if (ret == 1)
			{
				yield return StartCoroutine(GameTalk.WaitFadeTime(1.0f,1.0f));
				GameTalk.HideRole(4817,true);
				GameTalk.SetNoCollider(4817,true);
				yield return StartCoroutine(GameTalk.WaitFadeTime(0,1.5f));
				del = true;
			}
			if (ret == 0)
			{
				yield return StartCoroutine(
				GameTalk.WaitTalkMsg(-1,"嘖！憑本公子的聰明才智怎麼可能解不出來，再試一次吧！"));
			}
		}

		// Reached after either branch and for any unmatched ID.
		GameTalk.StartTalk(false);
		
		yield return null;
	}

}
