/*
 * Talk handler for item-giving NPCs: it reads the NPC being talked to, and for each listed NPC
 * whose own claim flag is still off it adds one or two items, sets that claim flag plus a second
 * per-NPC flag, and marks the NPC for removal. Afterwards, unless flag 7601 is set,
 * LorreRel.EggKing runs; talk mode is then ended and a marked NPC is disabled.
 */
using System.Collections;
using UnityEngine;

public class Egg_GiveItem : MonoBehaviour
{
	public Egg_GiveItem()
	{
	}
	/// <summary>
	/// Entry point; runs GiveItem as a nested coroutine and finishes only when it does.
	/// </summary>
	public IEnumerator DoTalk()
	{
		yield return StartCoroutine(GiveItem());
	}
	public IEnumerator GiveItem()
	{
		// Set only when an item was actually handed over, so an NPC already claimed or not listed
		// stays in the scene.
		bool del = false;
		int ID = GameTalk.GetNpcID();
		// Paired with StartTalk(false) below; nothing in between yields, so the whole handler runs
		// in one step up to the final yield.
		GameTalk.StartTalk(true);
		
		if (ID == 6152) {
			// The claim flag check makes each gift one-time: for NPC 6152 the first talk gives
			// item 1487 and sets 7175 and 7952, and a later talk finds 7175 on and gives nothing.
			if(!GameTalk.GetFlag(7175)){
				GameTalk.AddItem(1487,1,true);
				GameTalk.FlagON(7175);
				GameTalk.FlagON(7952);
				del = true;
			}
		} else if (ID == 6153) {
			if(!GameTalk.GetFlag(7176)){
				GameTalk.AddItem(1451,1,true);
				GameTalk.FlagON(7176);
				GameTalk.FlagON(7953);	
				del = true;
			}
		} else if (ID == 6154) {
			if(!GameTalk.GetFlag(7162)){
				GameTalk.AddItem(1490,1,true);
				GameTalk.FlagON(7162);
				GameTalk.FlagON(7954);	
				del = true;
			}
		} else if (ID == 6155) {
			if(!GameTalk.GetFlag(7163)){
				GameTalk.AddItem(1478,1,true);
				GameTalk.FlagON(7163);
				GameTalk.FlagON(7955);	
				del = true;
			}
		} else if (ID == 6156) {
			if(!GameTalk.GetFlag(7164)){
				GameTalk.AddItem(1453,1,true);
				GameTalk.FlagON(7164);
				GameTalk.FlagON(7956);	
				del = true;
			}
		} else if (ID == 6157) {
			if(!GameTalk.GetFlag(7165)){
				GameTalk.AddItem(1461,1,true);
				GameTalk.FlagON(7165);
				GameTalk.FlagON(7957);	
				del = true;
			}
		} else if (ID == 6158) {
			if(!GameTalk.GetFlag(7166)){
				GameTalk.AddItem(1459,1,true);
				GameTalk.FlagON(7166);
				GameTalk.FlagON(7958);	
				del = true;
			}
		} else if (ID == 6159) {
			if(!GameTalk.GetFlag(7167)){
				GameTalk.AddItem(1473,1,true);
				GameTalk.FlagON(7167);
				GameTalk.FlagON(7959);	
				del = true;
			}
		} else if (ID == 6161) {
			// This NPC hands over two items, as does 6165 below.
			if(!GameTalk.GetFlag(7168)){
				GameTalk.AddItem(1485,1,true);
				GameTalk.AddItem(5017,1,true);
				GameTalk.FlagON(7168);
				GameTalk.FlagON(7961);	
				del = true;
			}
		} else if (ID == 6163) {
			if(!GameTalk.GetFlag(7169)){
				GameTalk.AddItem(1455,1,true);
				GameTalk.FlagON(7169);
				GameTalk.FlagON(7963);	
				del = true;
			}
		} else if (ID == 6165) {
			if(!GameTalk.GetFlag(7170)){
				GameTalk.AddItem(1484,1,true);
				GameTalk.AddItem(5016,1,true);
				GameTalk.FlagON(7170);
				GameTalk.FlagON(7965);	
				del = true;
			}
		} else if (ID == 6166) {
			if(!GameTalk.GetFlag(7171)){
				GameTalk.AddItem(1460,1,true);
				GameTalk.FlagON(7171);
				GameTalk.FlagON(7966);	
				del = true;
			}
		} else if (ID == 6167) {
			if(!GameTalk.GetFlag(7172)){
				GameTalk.AddItem(1472,1,true);
				GameTalk.FlagON(7172);
				GameTalk.FlagON(7967);	
				del = true;
			}
		} else if (ID == 6170) {
			if(!GameTalk.GetFlag(7173)){
				GameTalk.AddItem(1457,1,true);
				GameTalk.FlagON(7173);
				GameTalk.FlagON(7970);	
				del = true;
			}
		} else if (ID == 6171) {
			if(!GameTalk.GetFlag(7174)){
				GameTalk.AddItem(1472,1,true);
				GameTalk.FlagON(7174);
				GameTalk.FlagON(7971);				
				del = true;
			}
		}
		
		// Runs on every talk while 7601 is off, even when nothing was given.
		if(!GameTalk.GetFlag(7601)){
			LorreRel.EggKing();
		}

		GameTalk.StartTalk(false);
		if(del){
			GameTalk.DisableRole(ID,true);
		}
		yield return null;
	}
}
