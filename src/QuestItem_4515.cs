/*
 * Gated by flag 18045, NPC 6523 gives one item 1568 once, sets flag 7140 and is disabled by its
 * fixed ID.
 */
using UnityEngine;
using System.Collections;

public class QuestItem_4515 : MonoBehaviour {
	
	
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		if(!GameTalk.GetFlag(18045)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "這亮晶晶的東西不知道是什麼，還是先避開吧！"));
		} else if(GameTalk.GetFlag(18045)) {
			if(!GameTalk.GetFlag(7140))
			{
				GameTalk.AddItem(1568, 1, true);
				GameTalk.FlagON(7140);
				GameTalk.DisableRole(6523, true);
			}
		}
		GameTalk.StartTalk(false);
		yield return null;
	}
}
