using UnityEngine;
using System.Collections;

/// <summary>
/// 雞 (#雞)
/// </summary>
public class Talk719 : MonoBehaviour {
	/// <summary>
	/// Plays one fixed line with no story-flag checks. The speaker ID matches the class number.
	/// </summary>
	public IEnumerator DoTalk() {

// Talk Start ------------------------------
		GameTalk.StartTalk(true);
		
		yield return StartCoroutine(GameTalk.WaitTalkMsg(719, "咕咕咕。"));			
		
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
