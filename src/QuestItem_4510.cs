/*
 * With quest 4510 active, talking to NPC 6501 to 6505 gives two of item 1560 once per NPC and
 * records this in that NPC's flag. The NPC is then disabled after talk mode ends. Otherwise a
 * message is shown and nothing changes.
 */
using UnityEngine;
using System.Collections;

public class QuestItem_4510 : MonoBehaviour {
	

	public IEnumerator DoTalk()
	{
		var del = false;
		var ID = GameTalk.GetNpcID();
		GameTalk.StartTalk(true);
		if(!GameTalk.HasQuest(4510)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "這亮晶晶的東西不知道是什麼，還是先避開吧！"));
		} else if(GameTalk.HasQuest(4510)) {
			if(ID == 6501) {
				// Flags 7121 to 7125 match IDs 6501 to 6505. Once the flag is set, del stays false
				// and the NPC stays enabled.
				if(!GameTalk.GetFlag(7121))
				{
					GameTalk.AddItem(1560, 2, true);
					GameTalk.FlagON(7121);
					del = true;
				}
			} else if(ID == 6502) {
				if(!GameTalk.GetFlag(7122))
				{
					GameTalk.AddItem(1560, 2, true);
					GameTalk.FlagON(7122);
					del = true;
				}
			} else if(ID == 6503) {
				if(!GameTalk.GetFlag(7123))
				{
					GameTalk.AddItem(1560, 2, true);
					GameTalk.FlagON(7123);
					del = true;
				}
			} else if(ID == 6504) {
				if(!GameTalk.GetFlag(7124))
				{
					GameTalk.AddItem(1560, 2, true);
					GameTalk.FlagON(7124);
					del = true;
				}
			} else if(ID == 6505) {
				if(!GameTalk.GetFlag(7125))
				{
					GameTalk.AddItem(1560, 2, true);
					GameTalk.FlagON(7125);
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
