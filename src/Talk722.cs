using UnityEngine;
using System.Collections;

/// <summary>
/// 老鼠 (#老鼠)
/// </summary>
public class Talk722 : MonoBehaviour {
	/// <summary>
	/// Plays one fixed line with no story-flag checks. The speaker ID matches the class number.
	/// </summary>
	public IEnumerator DoTalk() {

// Talk Start ------------------------------
		GameTalk.StartTalk(true);
		
		yield return StartCoroutine(GameTalk.WaitTalkMsg(722, "嘰嘰、嘰嘰。"));			
		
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
