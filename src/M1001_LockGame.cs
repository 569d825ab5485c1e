/*
 * Runs a talk coroutine for NPCs 4811, 4812 and 4813, each of which opens a randomly chosen lock
 * puzzle and is removed from play when it is solved. DoTalk reads the NPC ID and enters talk mode.
 * It then picks one of five puzzle IDs for that NPC, waits for the puzzle coroutine to finish, and
 * reads the outcome from GetUnLockGameResult. A result of 1 hides the role and disables its
 * collider between two WaitFadeTime waits, and 0 shows a retry line. Talk mode is closed on every
 * path through the method.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Collections;

public class M1001_LockGame : MonoBehaviour {

	/// <summary>
	/// Must be run as a coroutine because it yields nested coroutines. An NPC ID other than 4811,
	/// 4812 or 4813 skips straight to closing talk mode.
	/// </summary>
	public IEnumerator DoTalk () {

		bool del = false;
		int ID = GameTalk.GetNpcID();		
		GameTalk.StartTalk(true);

		if (ID == 4811)
		{
			// Each value from 0 to 4 maps to one puzzle ID below, and any other value opens no
			// puzzle before the result is read.
			int r = GameTalk.Rand(0,5);
			
			if (r == 0) {
				yield return StartCoroutine(GameTalk.OpenUnLockGame(1));
			}
			else if (r == 1) {
				yield return StartCoroutine(GameTalk.OpenUnLockGame(4));
			}
			else if (r == 2) {
				yield return StartCoroutine(GameTalk.OpenUnLockGame(5));
			}
			else if (r == 3) {
				yield return StartCoroutine(GameTalk.OpenUnLockGame(7));
			}
			else if (r == 4) {
				yield return StartCoroutine(GameTalk.OpenUnLockGame(9));
			}
			// This is read only after the puzzle coroutine above has finished. Values other than 0
			// and 1 run neither branch below.
			int ret = GameTalk.GetUnLockGameResult();
			if (ret == 1)
			{
				yield return StartCoroutine(GameTalk.WaitFadeTime(1.0f,1.0f));
				// The role is hidden and its collider disabled only after the first wait ends, so
				// both changes land between the two waits. The ID passed is the same one matched
				// above.
				GameTalk.HideRole(4811,true);
				GameTalk.SetNoCollider(4811,true);
				yield return StartCoroutine(GameTalk.WaitFadeTime(0,1.5f));
				del = true;
			}
			if (ret == 0)
			{
				// On failure the NPC stays visible and collidable, so a later DoTalk on it draws a
				// new random puzzle.
				yield return StartCoroutine(
				GameTalk.WaitTalkMsg(-1,"嘖！憑本公子的聰明才智怎麼可能解不出來，再試一次吧！"));
			}

		}
		else if (ID == 4812)
		{
			int r = GameTalk.Rand(0,5);
			
			if (r == 0) {
				yield return StartCoroutine(GameTalk.OpenUnLockGame(2));
			}
			else if (r == 1) {
				yield return StartCoroutine(GameTalk.OpenUnLockGame(6));
			}
			else if (r == 2) {
				yield return StartCoroutine(GameTalk.OpenUnLockGame(12));
			}
			else if (r == 3) {
				yield return StartCoroutine(GameTalk.OpenUnLockGame(17));
			}
			else if (r == 4) {
				yield return StartCoroutine(GameTalk.OpenUnLockGame(18));
			}
			int ret = GameTalk.GetUnLockGameResult();
			if (ret == 1)
			{
				yield return StartCoroutine(GameTalk.WaitFadeTime(1.0f,1.0f));
				GameTalk.HideRole(4812,true);
				GameTalk.SetNoCollider(4812,true);
				yield return StartCoroutine(GameTalk.WaitFadeTime(0,1.5f));
				del = true;
			}
			if (ret == 0)
			{
				yield return StartCoroutine(
				GameTalk.WaitTalkMsg(-1,"嘖！憑本公子的聰明才智怎麼可能解不出來，再試一次吧！"));
			}
		}
		else if (ID == 4813)
		{
			int r = GameTalk.Rand(0,5);
			
			if (r == 0) {
				yield return StartCoroutine(GameTalk.OpenUnLockGame(15));
			}
			else if (r == 1) {
				yield return StartCoroutine(GameTalk.OpenUnLockGame(10));
			}
			else if (r == 2) {
				yield return StartCoroutine(GameTalk.OpenUnLockGame(8));
			}
			else if (r == 3) {
				yield return StartCoroutine(GameTalk.OpenUnLockGame(20));
			}
			else if (r == 4) {
				yield return StartCoroutine(GameTalk.OpenUnLockGame(13));
			}
			int ret = GameTalk.GetUnLockGameResult();
			if (ret == 1)
			{
				yield return StartCoroutine(GameTalk.WaitFadeTime(1.0f,1.0f));
				GameTalk.HideRole(4813,true);
				GameTalk.SetNoCollider(4813,true);
				yield return StartCoroutine(GameTalk.WaitFadeTime(0,1.5f));
				del = true;
			}
			if (ret == 0)
			{
				yield return StartCoroutine(
				GameTalk.WaitTalkMsg(-1,"嘖！憑本公子的聰明才智怎麼可能解不出來，再試一次吧！"));
			}
		}

		// Closes the talk mode opened at the start, whichever branch ran, including unmatched IDs.
		GameTalk.StartTalk(false);
		
		// Yields one more frame before the coroutine ends.
		yield return null;
	}

}
