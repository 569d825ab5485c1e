/*
 * Runs a talk coroutine for the object being interacted with, choosing its behaviour by NPC ID.
 * Before flag 18076 is on, IDs 6185 and 6529 only show a message. Afterwards each grants its item
 * once, guarded by its own flag (7116 or 7117), and the object is then disabled.
 */
using UnityEngine;
using System.Collections;

public class QuestItem_4523 : MonoBehaviour
{

    public IEnumerator DoTalk()
    {
        bool del = false;
        int ID = GameTalk.GetNpcID();
        GameTalk.StartTalk(true);
		if(!GameTalk.GetFlag(18076))
		{
			if(ID==6185)
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"咦？打不開？似乎要找到方法才可以打開！"));
			else if(ID==6529)
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"這亮晶晶的東西不知道是什麼，還是先避開吧！"));
		}
		else if(GameTalk.GetFlag(18076))
		{
			if(ID==6185)
			{
				if(!GameTalk.GetFlag(7116))
				{
					GameTalk.AddItem(1579,1,true);
					GameTalk.FlagON(7116);
					del = true;
				}
			}
			else if(ID==6529)
			{
				if(!GameTalk.GetFlag(7117))
				{
					float x,y,z;
					// Role 2542 is placed at 6529's position and facing on map 10001 while 6529 is
					// hidden, so it appears in 6529's place.
					GameTalk.GetRolePos(6529,out x,out y,out z);
					float dir = GameTalk.GetRoleDir(6529);
					GameTalk.HideRole(6529,true);
					GameTalk.ChangeRoleMap(2542,10001,x,y,z,dir);
					yield return StartCoroutine(GameTalk.WaitTalkMsg(2542,"汪汪！"));
					yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"耶？亮晶晶生出一隻小狗狗！？"));
					yield return StartCoroutine(GameTalk.WaitTalkMsg(2542,"汪汪！"));
					yield return StartCoroutine(GameTalk.WaitFadeTime(1,1));
					GameTalk.ChangeRoleMap(2542,28002,0,0,0,0);
					GameTalk.FlagON(7117);
					yield return StartCoroutine(GameTalk.WaitFadeTime(0,2));
					GameTalk.AddItem(1581,1,true);
					yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"怎麼突然又消失了"));
					del = true;
				}
			}	
		}
        GameTalk.StartTalk(false);
        // Disabling happens only after the talk is closed, and only when an item was granted in
        // this call.
        if (del)
            GameTalk.DisableRole(ID, true);
        yield return null;
    }
}
