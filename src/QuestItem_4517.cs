/*
 * With quest 4517 active, each NPC from 6524 to 6528 gives its own item, 1569 to 1573, once,
 * tracked by flags 7141 to 7145. It is disabled after talk mode closes.
 */
using UnityEngine;
using System.Collections;

public class QuestItem_4517 : MonoBehaviour {

	

	public IEnumerator DoTalk()
	{
		var del = false;
		var ID = GameTalk.GetNpcID();
		GameTalk.StartTalk(true);
		// Without the quest, only the message is awaited and no flag or item changes, so the NPC
		// can be talked to again later.
		if(!GameTalk.HasQuest(4517)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "這亮晶晶的東西不知道是什麼，還是先避開吧！"));
		} else if(GameTalk.HasQuest(4517)) {
			if(ID == 6524) {
				if(!GameTalk.GetFlag(7141))
				{
					GameTalk.AddItem(1569, 1, true);
					GameTalk.FlagON(7141);
					del = true;
				}
			} else if(ID == 6525) {
				if(!GameTalk.GetFlag(7142))
				{
					GameTalk.AddItem(1570, 1, true);
					GameTalk.FlagON(7142);
					del = true;
				}
			} else if(ID == 6526) {
				if(!GameTalk.GetFlag(7143))
				{
					GameTalk.AddItem(1571, 1, true);
					GameTalk.FlagON(7143);
					del = true;
				}
			} else if(ID == 6527) {
				if(!GameTalk.GetFlag(7144))
				{
					GameTalk.AddItem(1572, 1, true);
					GameTalk.FlagON(7144);
					del = true;
				}
			} else if(ID == 6528) {
				if(!GameTalk.GetFlag(7145))
				{
					GameTalk.AddItem(1573, 1, true);
					GameTalk.FlagON(7145);
					del = true;
				}
			}
		}
		GameTalk.StartTalk(false);
		if(del) {
			GameTalk.DisableRole(ID, true);
		}
		yield return null;
	}
}
