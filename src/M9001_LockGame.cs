/*
 * Runs the lock-puzzle talk for NPCs 4818, 4819 and 4820, each with its own list of five puzzle
 * IDs between 101 and 120. The three lists share no ID. One puzzle is picked at random and
 * awaited, and then GetUnLockGameResult decides the outcome. On 1 the NPC is hidden and its
 * collider disabled between two WaitFadeTime waits, and on 0 a retry line is shown.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Collections;

public class M9001_LockGame : MonoBehaviour {

	/// <summary>
	/// Must run as a coroutine. An unmatched NPC ID only enters and leaves talk mode.
	/// </summary>
	public IEnumerator DoTalk () {

		bool del = false;
		int ID = GameTalk.GetNpcID();		
		GameTalk.StartTalk(true);

		if (ID == 4818)
		{
			// A value from 0 to 4 selects one puzzle, and any other value opens none.
			int r = GameTalk.Rand(0,5);
			
			if (r == 0) {
				yield return StartCoroutine(GameTalk.OpenUnLockGame(101));
			}
			else if (r == 1) {
				yield return StartCoroutine(GameTalk.OpenUnLockGame(104));
			}
			else if (r == 2) {
				yield return StartCoroutine(GameTalk.OpenUnLockGame(109));
			}
			else if (r == 3) {
				yield return StartCoroutine(GameTalk.OpenUnLockGame(111));
			}
			else if (r == 4) {
				yield return StartCoroutine(GameTalk.OpenUnLockGame(118));
			}
			// Read after the puzzle coroutine ends. Only 1 and 0 change anything.
			int ret = GameTalk.GetUnLockGameResult();
			if (ret == 1)
			{
				yield return StartCoroutine(GameTalk.WaitFadeTime(1.0f,1.0f));
				// The hide and the collider removal fall between the two waits, and both use the
				// ID that was matched.
				GameTalk.HideRole(4818,true);
				GameTalk.SetNoCollider(4818,true);
				yield return StartCoroutine(GameTalk.WaitFadeTime(0,1.5f));
				del = true;
			}
			if (ret == 0)
			{
				yield return StartCoroutine(
				GameTalk.WaitTalkMsg(-1,"嘖！憑本公子的聰明才智怎麼可能解不出來，再試一次吧！"));
			}

		}
		else if (ID == 4819)
		{
			// Same flow as 4818, with a different puzzle list.
			int r = GameTalk.Rand(0,5);
			
			if (r == 0) {
				yield return StartCoroutine(GameTalk.OpenUnLockGame(102));
			}
			else if (r == 1) {
				yield return StartCoroutine(GameTalk.OpenUnLockGame(106));
			}
			else if (r == 2) {
				yield return StartCoroutine(GameTalk.OpenUnLockGame(108));
			}
			else if (r == 3) {
				yield return StartCoroutine(GameTalk.OpenUnLockGame(114));
			}
			else if (r == 4) {
				yield return StartCoroutine(GameTalk.OpenUnLockGame(119));
			}
			int ret = GameTalk.GetUnLockGameResult();
			if (ret == 1)
			{
				yield return StartCoroutine(GameTalk.WaitFadeTime(1.0f,1.0f));
				GameTalk.HideRole(4819,true);
				GameTalk.SetNoCollider(4819,true);
				yield return StartCoroutine(GameTalk.WaitFadeTime(0,1.5f));
				del = true;
			}
			if (ret == 0)
			{
				yield return StartCoroutine(
				GameTalk.WaitTalkMsg(-1,"嘖！憑本公子的聰明才智怎麼可能解不出來，再試一次吧！"));
			}
		}
		else if (ID == 4820)
		{
			int r = GameTalk.Rand(0,5);
			
			if (r == 0) {
				yield return StartCoroutine(GameTalk.OpenUnLockGame(103));
			}
			else if (r == 1) {
				yield return StartCoroutine(GameTalk.OpenUnLockGame(107));
			}
			else if (r == 2) {
				yield return StartCoroutine(GameTalk.OpenUnLockGame(110));
			}
			else if (r == 3) {
				yield return StartCoroutine(GameTalk.OpenUnLockGame(116));
			}
			else if (r == 4) {
				yield return StartCoroutine(GameTalk.OpenUnLockGame(120));
			}
			int ret = GameTalk.GetUnLockGameResult();
			if (ret == 1)
			{
				yield return StartCoroutine(GameTalk.WaitFadeTime(1.0f,1.0f));
				GameTalk.HideRole(4820,true);
				GameTalk.SetNoCollider(4820,true);
				yield return StartCoroutine(GameTalk.WaitFadeTime(0,1.5f));
				del = true;
			}
			if (ret == 0)
			{
				yield return StartCoroutine(
				GameTalk.WaitTalkMsg(-1,"嘖！憑本公子的聰明才智怎麼可能解不出來，再試一次吧！"));
			}
		}
		

		// Closes the talk mode opened at the start.
		GameTalk.StartTalk(false);
		
		// Yields one frame before finishing.
		yield return null;
	}

}
