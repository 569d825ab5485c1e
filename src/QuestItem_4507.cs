/*
 * Runs a talk with one of four pickup NPCs. With quest 4507 active, each NPC from 6178 to 6181
 * gives one item 1558 once, marks its own flags and is disabled. Without the quest, one message is
 * shown. On every talk, LorreRel.EggKing is called whenever flag 7601 is off.
 */
using UnityEngine;
using System.Collections;

public class QuestItem_4507 : MonoBehaviour {
	
	public IEnumerator DoTalk()
	{
		yield return StartCoroutine(Quest());
	}

	public IEnumerator Quest()
	{
		var del = false;
		var ID = GameTalk.GetNpcID();
		GameTalk.StartTalk(true);
		if(!GameTalk.HasQuest(4507)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "咦？打不開？似乎要找到方法才可以打開。"));
		} else if(GameTalk.HasQuest(4507)) {
			// ID 6178 pairs with flags 7107 and 7978, and so on up to 6181 with 7110 and 7981.
			// Once the first flag is set, later talks give nothing and keep the NPC.
			if(ID == 6178) {
				if(!GameTalk.GetFlag(7107))
				{
					if(!GameTalk.GetFlag(7978))
					{
						GameTalk.FlagON(7978);
					}
					GameTalk.AddItem(1558, 1, true);
					GameTalk.FlagON(7107);
					del = true;
				}
			} else if(ID == 6179) {
				if(!GameTalk.GetFlag(7108))
				{
					if(!GameTalk.GetFlag(7979))
					{
						GameTalk.FlagON(7979);
					}
					GameTalk.AddItem(1558, 1, true);
					GameTalk.FlagON(7108);
					del = true;
				}
			} else if(ID == 6180) {
				if(!GameTalk.GetFlag(7109))
				{
					if(!GameTalk.GetFlag(7980))
					{
						GameTalk.FlagON(7980);
					}
					GameTalk.AddItem(1558, 1, true);
					GameTalk.FlagON(7109);
					del = true;
				}
			} else if(ID == 6181) {
				if(!GameTalk.GetFlag(7110))
				{
					if(!GameTalk.GetFlag(7981))
					{
						GameTalk.FlagON(7981);
					}
					GameTalk.AddItem(1558, 1, true);
					GameTalk.FlagON(7110);
					del = true;
				}
			}
		}
		if(!GameTalk.GetFlag(7601)) {
			LorreRel.EggKing ();
		}
		if (del) {
			GameTalk.DisableRole(ID, true);
		}
		GameTalk.StartTalk(false);
		yield return null;
	}
}
