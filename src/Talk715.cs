using UnityEngine;
using System.Collections;

/// <summary>
/// 狗仔 (#狗仔)
/// </summary>
public class Talk715 : MonoBehaviour {
	/// <summary>
	/// Plays one fixed line with no story-flag checks. The speaker ID matches the class number.
	/// </summary>
	public IEnumerator DoTalk() {

// Talk Start ------------------------------
		GameTalk.StartTalk(true);
		
		yield return StartCoroutine(GameTalk.WaitTalkMsg(715, "汪汪、汪汪汪。"));			
		
// Full Talk End ----------------------------
		GameTalk.StartTalk(false);
		
		yield return null;
	}
// Range Talk Start --------------------------
	public IEnumerator DoRangeTalk() {
		yield return null;
	}
// Range Talk End ----------------------------
}
