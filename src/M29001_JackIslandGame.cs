/*
 * Runs a chain of four NPCs, 4830 to 4833, that alternate between lock puzzles and memory games.
 * Each success places follow-up roles in map 29001 at fixed coordinates and sends the solved NPC
 * to map 28002 at 0,0,0. Solving 4830 brings 4826 and 4831, solving 4831 brings 4827 and 4832,
 * solving 4832 brings 4828 and 4833, and solving 4833 brings only 4829. Failure shows a retry line
 * and then closes it with CloseTalkMsg. The result is read from whichever result getter matches
 * the game that was opened.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Collections;

public class M29001_JackIslandGame : MonoBehaviour {

	public IEnumerator DoTalk () {

		bool del = false;
		int ID = GameTalk.GetNpcID();		
		GameTalk.StartTalk(true);

		if (ID == 4830)
		{
			// Values 0 to 4 choose a puzzle, and other values open none.
			int r = GameTalk.Rand(0,5);
			
			if (r == 0) {
				yield return StartCoroutine(GameTalk.OpenUnLockGame(6));
			}
			else if (r == 1) {
				yield return StartCoroutine(GameTalk.OpenUnLockGame(13));
			}
			else if (r == 2) {
				yield return StartCoroutine(GameTalk.OpenUnLockGame(17));
			}
			else if (r == 3) {
				yield return StartCoroutine(GameTalk.OpenUnLockGame(1));
			}
			else if (r == 4) {
				yield return StartCoroutine(GameTalk.OpenUnLockGame(20));
			}
			// Read after the puzzle finishes. Only 1 and 0 have branches.
			int ret = GameTalk.GetUnLockGameResult();
			if (ret == 1)
			{
				// Arguments are role, map, x, y, z and a final 0. In both calls y differs by 0.53
				// (3.83 against 4.36) while x and z differ by under 0.05.
				GameTalk.ChangeRoleMap(4826,29001,-46.44f,3.83f,43.77f,0);
				GameTalk.ChangeRoleMap(4831,29001,-46.39f,4.36f,43.81f,0);
				// Instead of hiding it, the solved NPC is moved to map 28002 at 0,0,0.
				GameTalk.ChangeRoleMap(4830,28002,0,0,0,0);
				del = true;
			}
			else if (ret == 0)
			{
				// CloseTalkMsg runs after the wait ends, so the retry line is removed before talk
				// mode closes. All four failure branches do the same.
				yield return StartCoroutine(
				GameTalk.WaitTalkMsg(-1,"嘖！憑本公子的聰明才智怎麼可能解不出來，再試一次吧！"));
				GameTalk.CloseTalkMsg();
			}

		}
		else if (ID == 4831)
		{
			// This NPC opens a memory game rather than a lock puzzle, so its result comes from
			// GetMemoryGameResult.
			int r = GameTalk.Rand(0,5);
			
			if (r == 0) {
				yield return StartCoroutine(GameTalk.OpenMemoryGame(102));
			}
			else if (r == 1) {
				yield return StartCoroutine(GameTalk.OpenMemoryGame(104));
			}
			else if (r == 2) {
				yield return StartCoroutine(GameTalk.OpenMemoryGame(201));
			}
			else if (r == 3) {
				yield return StartCoroutine(GameTalk.OpenMemoryGame(205));
			}
			else if (r == 4) {
				yield return StartCoroutine(GameTalk.OpenMemoryGame(109));
			}
			// Must match the game opened above. Reading the lock-puzzle result here would ignore
			// the memory game.
			int ret = GameTalk.GetMemoryGameResult();
			if (ret == 1)
			{
				GameTalk.ChangeRoleMap(4827,29001,-46.77f,3.89f,35.21f,0);
				GameTalk.ChangeRoleMap(4832,29001,-46.58f,4.41f,35.48f,0);
				GameTalk.ChangeRoleMap(4831,28002,0,0,0,0);
				del = true;
			}
			if (ret == 0)
			{
				yield return StartCoroutine(
				GameTalk.WaitTalkMsg(-1,"嘖！憑本公子的聰明才智怎麼可能解不出來，再試一次吧！"));
				GameTalk.CloseTalkMsg();
			}

		}
		else if (ID == 4832)
		{
			int r = GameTalk.Rand(0,5); 
			
			if (r == 0) {
				yield return StartCoroutine(GameTalk.OpenUnLockGame(59));
			}
			else if (r == 1) {
				yield return StartCoroutine(GameTalk.OpenUnLockGame(205));
			}
			else if (r == 2) {
				yield return StartCoroutine(GameTalk.OpenUnLockGame(107));
			}
			else if (r == 3) {
				yield return StartCoroutine(GameTalk.OpenUnLockGame(209));
			}
			else if (r == 4) {
				yield return StartCoroutine(GameTalk.OpenUnLockGame(120));
			}
			// Back to a lock puzzle, so the unlock result getter is used again.
			int ret = GameTalk.GetUnLockGameResult();
			if (ret == 1)
			{
				GameTalk.ChangeRoleMap(4828,29001,-50.17f,3.83f,21.79f,0);
				GameTalk.ChangeRoleMap(4833,29001,-50.08f,4.36f,22.03f,0);
				GameTalk.ChangeRoleMap(4832,28002,0,0,0,0);
				del = true;
			}
			if (ret == 0)
			{
				yield return StartCoroutine(
				GameTalk.WaitTalkMsg(-1,"嘖！憑本公子的聰明才智怎麼可能解不出來，再試一次吧！"));
				GameTalk.CloseTalkMsg();
			}
		}
		else if (ID == 4833)
		{
			int r = GameTalk.Rand(0,5);
			
			if (r == 0) {
				yield return StartCoroutine(GameTalk.OpenMemoryGame(231));
			}
			else if (r == 1) {
				yield return StartCoroutine(GameTalk.OpenMemoryGame(238));
			}
			else if (r == 2) {
				yield return StartCoroutine(GameTalk.OpenMemoryGame(168));
			}
			else if (r == 3) {
				yield return StartCoroutine(GameTalk.OpenMemoryGame(164));
			}
			else if (r == 4) {
				yield return StartCoroutine(GameTalk.OpenMemoryGame(265));
			}
			int ret = GameTalk.GetMemoryGameResult();
			if (ret == 1)
			{
				// Only one role follows this last success, so no further NPC of the chain appears
				// after 4833.
				GameTalk.ChangeRoleMap(4829,29001,-57.78f,3.8f,24.93f,0);
				GameTalk.ChangeRoleMap(4833,28002,0,0,0,0);
				del = true;
			}
			if (ret == 0)
			{
				yield return StartCoroutine(
				GameTalk.WaitTalkMsg(-1,"嘖！憑本公子的聰明才智怎麼可能解不出來，再試一次吧！"));
				GameTalk.CloseTalkMsg();
			}
		}

		// Closes talk mode after any branch, or at once for an unmatched ID.
		GameTalk.StartTalk(false);
		
		yield return null;
	}

}
