/*
 * Runs the lock-puzzle talk for NPCs 4814 and 4815. Each NPC draws one of five puzzle IDs at
 * random, and the coroutine waits for that puzzle to finish. On result 1 the NPC is hidden and its
 * collider disabled between two WaitFadeTime waits. Only the 4814 branch also sets flag 4143 on
 * success. Result 0 shows a retry line, and talk mode is closed at the end in all cases.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Collections;

public class M1002_LockGame : MonoBehaviour {

	public IEnumerator DoTalk () {

		bool del = false;
		int ID = GameTalk.GetNpcID();		
		GameTalk.StartTalk(true);

		if (ID == 4814)
		{
			// A value from 0 to 4 selects a puzzle, and any other value opens none.
			int r = GameTalk.Rand(0,5);
			
			if (r == 0) {
				yield return StartCoroutine(GameTalk.OpenUnLockGame(51));
			}
			else if (r == 1) {
				yield return StartCoroutine(GameTalk.OpenUnLockGame(57));
			}
			else if (r == 2) {
				yield return StartCoroutine(GameTalk.OpenUnLockGame(66));
			}
			else if (r == 3) {
				yield return StartCoroutine(GameTalk.OpenUnLockGame(55));
			}
			else if (r == 4) {
				yield return StartCoroutine(GameTalk.OpenUnLockGame(69));
			}
			int ret = GameTalk.GetUnLockGameResult();
			if (ret == 1)
			{
				// The flag is checked first so FlagON runs only while it is off. It is set before
				// the waits, so it is already on while the NPC is being hidden.
				if(GameTalk.GetFlag(4143) == false)
					GameTalk.FlagON(4143);

				yield return StartCoroutine(GameTalk.WaitFadeTime(1.0f,1.0f));
				GameTalk.HideRole(4814,true);
				GameTalk.SetNoCollider(4814,true);
				yield return StartCoroutine(GameTalk.WaitFadeTime(0,1.5f));
				del = true;
			}
			if (ret == 0)
			{
				yield return StartCoroutine(
				GameTalk.WaitTalkMsg(-1,"嘖！憑本公子的聰明才智怎麼可能解不出來，再試一次吧！"));
			}

		}
		else if (ID == 4815)
		{
			int r = GameTalk.Rand(0,5);
			
			if (r == 0) {
				yield return StartCoroutine(GameTalk.OpenUnLockGame(53));
			}
			else if (r == 1) {
				yield return StartCoroutine(GameTalk.OpenUnLockGame(60));
			}
			else if (r == 2) {
				yield return StartCoroutine(GameTalk.OpenUnLockGame(65));
			}
			else if (r == 3) {
				yield return StartCoroutine(GameTalk.OpenUnLockGame(68));
			}
			else if (r == 4) {
				yield return StartCoroutine(GameTalk.OpenUnLockGame(64));
			}
			// Unlike the 4814 branch, success here changes no flag.
			int ret = GameTalk.GetUnLockGameResult();
			if (ret == 1)
			{
				yield return StartCoroutine(GameTalk.WaitFadeTime(1.0f,1.0f));
				GameTalk.HideRole(4815,true);
				GameTalk.SetNoCollider(4815,true);
				yield return StartCoroutine(GameTalk.WaitFadeTime(0,1.5f));
				del = true;
			}
			if (ret == 0)
			{
				yield return StartCoroutine(
				GameTalk.WaitTalkMsg(-1,"嘖！憑本公子的聰明才智怎麼可能解不出來，再試一次吧！"));
			}
		}


		// Reached after either branch, or directly for any other NPC ID.
		GameTalk.StartTalk(false);
		
		yield return null;
	}

}
