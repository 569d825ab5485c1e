/*
 * Changes to map 1000 after a fade, unless flag 1804 is on and 1808 off; then StopWalk walks role
 * -1 to a fixed point and a line of dialogue shows instead.
 */
using UnityEngine;
using System.Collections;

public class Tp10022 : MonoBehaviour {

	public Tp10022(){
	}

	public void OnTalk(){
		StartCoroutine (DoTalk());
	}

	public IEnumerator DoTalk(){

		GameTalk.StartTalk(true);

		if (GameTalk.GetFlag(1804) && !GameTalk.GetFlag(1808)) {
			yield return StartCoroutine (StopWalk ());
			yield return StartCoroutine (GameTalk.WaitTalkMsg(-1, "等#瑚#月和#蓉#霜準備好再一同出發吧。"));
		} else {
			yield return StartCoroutine (GameTalk.WaitFadeTime(1.0f, 0.5f));
			GameTalk.ChangeMap (1000, 666.0f, 19.1f, 706.0f, -187.0f );
		}
		GameTalk.StartTalk(false);
		yield return null;
	}

	public IEnumerator StopWalk(){
		// StopWalk finishes only after WaitMoveRole reports role -1 done.
		GameTalk.SetMoveRole ( -1, 0.0f, 0.2f, -160.0f, 1.0f );
		yield return StartCoroutine( GameTalk.WaitMoveRole (-1) );
	}
}
