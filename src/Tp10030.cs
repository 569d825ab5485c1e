/*
 * Changes to map 1000 after a fade, unless flag 3013, which Tp10029's first choice sets, is on and
 * 1902 off; then StopWalk walks role -1 to a fixed point and a message shows instead.
 */
using UnityEngine;
using System.Collections;

public class Tp10030 : MonoBehaviour {

	public Tp10030(){
	}

	public void OnTalk(){
		StartCoroutine (DoTalk());
	}

	public IEnumerator DoTalk(){

		GameTalk.StartTalk(true);

		if (GameTalk.GetFlag (3013) && !GameTalk.GetFlag (1902)) {
			yield return StartCoroutine (StopWalk ());
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "封印噬一事刻不容緩，既已做足準備，還是先解決此事吧。"));
		} else {
			yield return StartCoroutine (GameTalk.WaitFadeTime(1.0f, 0.5f));
			GameTalk.ChangeMap (1000, 577.0f, 18.7f, 820.6f, 180.0f );
		}

		GameTalk.StartTalk(false);
		yield return null;
	}

	public IEnumerator StopWalk(){
		GameTalk.SetMoveRole (-1, -280.0f, -437.4f, -492.0f, 1.0f );
		yield return StartCoroutine( GameTalk.WaitMoveRole (-1) );
	}
}
