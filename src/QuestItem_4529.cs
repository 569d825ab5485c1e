/*
 * Handles talks on five objects that each give item 1562 once, after flag 18094 is on, and
 * otherwise only show a message. DoTalk just runs Quest. Quest brackets the sequence with
 * StartTalk(true) and StartTalk(false), sets each ID's one-shot flag, and disables the object only
 * when it gave the item in this call.
 */
using UnityEngine;
using System.Collections;

//id == 1562
public class QuestItem_4529 : MonoBehaviour
{

    public IEnumerator DoTalk()
    {   
		yield return StartCoroutine(Quest());
    }

    public IEnumerator Quest()
	{
		bool del = false;
        int ID = GameTalk.GetNpcID();
        GameTalk.StartTalk(true);
		if(!GameTalk.GetFlag(18094))
		{
			if(ID==6182)
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"咦？打不開？似乎要找到方法才可以打開……"));
			else if(ID==6183)
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"咦？打不開？似乎要找到方法才可以打開……"));
			else if(ID==6506)
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"這亮晶晶的東西不知道是什麼，還是先避開吧……"));
			else if(ID==6507)
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"這亮晶晶的東西不知道是什麼，還是先避開吧……"));
			else if(ID==6508)
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"這亮晶晶的東西不知道是什麼，還是先避開吧……"));
		}
		else if(GameTalk.GetFlag(18094))
		{
			if(ID==6182)
			{
				if(!GameTalk.GetFlag(7111))
				{
					// IDs 6182 and 6183 also set an extra flag, 7982 or 7983. The check only skips
					// setting it when it is already on.
					if(!GameTalk.GetFlag(7982))
					{
						GameTalk.FlagON(7982);
					}
					GameTalk.AddItem(1562,1,true);
					GameTalk.FlagON(7111);
					del = true;
				}
			}
			else if(ID==6183)
			{
				if(!GameTalk.GetFlag(7112))
				{
					if(!GameTalk.GetFlag(7983))
					{
						GameTalk.FlagON(7983);
					}
					GameTalk.AddItem(1562,1,true);
					GameTalk.FlagON(7112);
					del = true;
				}
			}
			else if(ID==6506)
			{
				if(!GameTalk.GetFlag(7113))
				{
					GameTalk.AddItem(1562,1,true);
					GameTalk.FlagON(7113);
					del = true;
				}
			}
			else if(ID==6507)
			{
				if(!GameTalk.GetFlag(7114))
				{
					GameTalk.AddItem(1562,1,true);
					GameTalk.FlagON(7114);
					del = true;
				}
			}
			else if(ID==6508)
			{
				if(!GameTalk.GetFlag(7115))
				{
					GameTalk.AddItem(1562,1,true);
					GameTalk.FlagON(7115);
					del = true;
				}
			}
		}
		// This runs on every talk while flag 7601 is off, in either branch and whether or not an
		// item was given.
		if (!GameTalk.GetFlag(7601))
		{
			LorreRel.EggKing();
		}
        GameTalk.StartTalk(false);
        if (del)
            GameTalk.DisableRole(ID, true);
        yield return null;
    }
}
