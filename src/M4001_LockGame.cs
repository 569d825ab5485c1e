/*
 * Runs a single lock puzzle without checking which NPC was talked to, picking one of eight puzzle
 * IDs. On success, role 4824 plays motion 2030 to completion, is left in motion 2031 and loses its
 * collider, but it is never hidden. Result 0 shows a retry line, and talk mode brackets the whole
 * sequence.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Collections;

public class M4001_LockGame : MonoBehaviour {

	public IEnumerator DoTalk () {

		bool del = false;
		int ID = GameTalk.GetNpcID();		
		GameTalk.StartTalk(true);

		// Eight choices, 0 to 7. The last three use separate if statements, which behave the same
		// here because r holds a single value.
		int r = GameTalk.Rand(0,8);
		
		if (r == 0) {
			yield return StartCoroutine(GameTalk.OpenUnLockGame(51));
		}
		else if (r == 1) {
			yield return StartCoroutine(GameTalk.OpenUnLockGame(55));
		}
		else if (r == 2) {
			yield return StartCoroutine(GameTalk.OpenUnLockGame(65));
		}
		else if (r == 3) {
			yield return StartCoroutine(GameTalk.OpenUnLockGame(57));
		}
		else if (r == 4) {
			yield return StartCoroutine(GameTalk.OpenUnLockGame(60));
		}
		if (r == 5) {
			yield return StartCoroutine(GameTalk.OpenUnLockGame(69));
		}
		if (r == 6) {
			yield return StartCoroutine(GameTalk.OpenUnLockGame(70));
		}
		if (r == 7) {
			yield return StartCoroutine(GameTalk.OpenUnLockGame(63));
		}
		int ret = GameTalk.GetUnLockGameResult();
		if (ret == 1)
		{			
			GameTalk.SetRoleMotion(4824,2030);
			// Waiting lets motion 2030 finish before 2031 replaces it.
			yield return StartCoroutine(GameTalk.WaitMotionFinished(4824,2030));
			GameTalk.SetRoleMotion(4824, 2031);
			GameTalk.SetNoCollider(4824,true);
			del = true;
		}
		if (ret == 0)
		{
			yield return StartCoroutine(
			GameTalk.WaitTalkMsg(-1,"嘖！憑本公子的聰明才智怎麼可能解不出來，再試一次吧！"));
		}
		// Closes talk mode whatever the result.
		GameTalk.StartTalk(false);
		
		yield return null;
	}

}
