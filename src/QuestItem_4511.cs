/*
 * With quest 4511 active, each NPC from 6509 to 6518 gives item 1561 once, in a count set per NPC.
 * It marks its own flag, 7126 to 7135, and is disabled after talk mode closes. Without the quest,
 * only a message is shown.
 */
using UnityEngine;
using System.Collections;

public class QuestItem_4511 : MonoBehaviour {

	
	public IEnumerator DoTalk()
	{
		// del becomes true only when an item is handed out, so DisableRole runs only on a first
		// pickup.
		var del = false;
		var ID = GameTalk.GetNpcID();
		GameTalk.StartTalk(true);
		if(!GameTalk.HasQuest(4511)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "這亮晶晶的東西不知道是什麼，還是先避開吧！"));
		} else if(GameTalk.HasQuest(4511)) {
			// Counts differ by ID: 6509 gives 5, 6510 gives 3, 6512 gives 10 and 6515 gives 8.
			// Across all ten NPCs the total is 50.
			if(ID == 6509) {
				if(!GameTalk.GetFlag(7126))
				{
					GameTalk.AddItem(1561, 5, true);
					GameTalk.FlagON(7126);
					del = true;
				}
			} else if(ID == 6510) {
				if(!GameTalk.GetFlag(7127))
				{
					GameTalk.AddItem(1561, 3, true);
					GameTalk.FlagON(7127);
					del = true;
				}
			} else if(ID == 6511) {
				if(!GameTalk.GetFlag(7128))
				{
					GameTalk.AddItem(1561, 2, true);
					GameTalk.FlagON(7128);
					del = true;
				}
			} else if(ID == 6512) {
				if(!GameTalk.GetFlag(7129))
				{
					GameTalk.AddItem(1561, 10, true);
					GameTalk.FlagON(7129);
					del = true;
				}
			} else if(ID == 6513) {
				if(!GameTalk.GetFlag(7130))
				{
					GameTalk.AddItem(1561, 5, true);
					GameTalk.FlagON(7130);
					del = true;
				}
			} else if(ID == 6514) {
				if(!GameTalk.GetFlag(7131))
				{
					GameTalk.AddItem(1561, 4, true);
					GameTalk.FlagON(7131);
					del = true;
				}
			} else if(ID == 6515) {
				if(!GameTalk.GetFlag(7132))
				{
					GameTalk.AddItem(1561, 8, true);
					GameTalk.FlagON(7132);
					del = true;
				}
			} else if(ID == 6516) {
				if(!GameTalk.GetFlag(7133))
				{
					GameTalk.AddItem(1561, 6, true);
					GameTalk.FlagON(7133);
					del = true;
				}
			} else if(ID == 6517) {
				if(!GameTalk.GetFlag(7134))
				{
					GameTalk.AddItem(1561, 5, true);
					GameTalk.FlagON(7134);
					del = true;
				}
			} else if(ID == 6518) {
				if(!GameTalk.GetFlag(7135))
				{
					GameTalk.AddItem(1561, 2, true);
					GameTalk.FlagON(7135);
					del = true;
				}
			}
		}
		// Talk mode is closed before the NPC is disabled. An ID outside 6509 to 6518 gets nothing
		// and keeps its role.
		GameTalk.StartTalk(false);
		if(del) {
			GameTalk.DisableRole(ID, true);
		}
		yield return null;
	}
}
