/*
 * Gated by flag 18043 rather than a quest, NPCs 6519 to 6522 each give one different item, 1563 to
 * 1566. Each does so once per flag 7136 to 7139 and is then disabled.
 */
using UnityEngine;
using System.Collections;

public class QuestItem_4514 : MonoBehaviour {
	
	public IEnumerator DoTalk()
	{
		var del = false;
		var ID = GameTalk.GetNpcID();
		GameTalk.StartTalk(true);
		if(!GameTalk.GetFlag(18043)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "這亮晶晶的東西不知道是什麼，還是先避開吧！"));
		} else if(GameTalk.GetFlag(18043)) {
			if(ID == 6519) {
				if(!GameTalk.GetFlag(7136))
				{
					GameTalk.AddItem(1563, 1, true);
					GameTalk.FlagON(7136);
					del = true;
				}
			} else if(ID == 6520) {
				if(!GameTalk.GetFlag(7137))
				{
					GameTalk.AddItem(1564, 1, true);
					GameTalk.FlagON(7137);
					del = true;
				}
			} else if(ID == 6521) {
				if(!GameTalk.GetFlag(7138))
				{
					GameTalk.AddItem(1565, 1, true);
					GameTalk.FlagON(7138);
					del = true;
				}
			} else if(ID == 6522) {
				if(!GameTalk.GetFlag(7139))
				{
					GameTalk.AddItem(1566, 1, true);
					GameTalk.FlagON(7139);
					del = true;
				}
			}
		}
		// An ID outside 6519 to 6522 leaves del false, so nothing is granted or disabled.
		GameTalk.StartTalk(false);
		if(del) {
			GameTalk.DisableRole(ID, true);
		}
		yield return null;
	}
}
