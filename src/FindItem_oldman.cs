/*
 * Runs the interaction with three pickup roles, IDs 441 to 443, while flag 1353 is set and flag
 * 3011 is not. Each role gives item 1515 once, sets its own flag from 3008 to 3010, and is
 * disabled after talk mode closes. When all three flags are set, a message is shown, mission 9028
 * is finished and mission 9029 is shown. Repeat visits use speaker 1, where FindItem uses -1.
 */
using UnityEngine;
using System.Collections;

public class FindItem_oldman : MonoBehaviour 
{
	
	//=============================
	//對話
	//=============================
	public IEnumerator DoTalk()
	{
		// Set on collection so that DisableRole runs only after StartTalk(false).
		bool del=false;
		int ID =GameTalk.GetNpcID();
		GameTalk.StartTalk(true);
		//////////////////////////////////////
		if(!GameTalk.GetFlag(1353))
		{
			yield return StartCoroutine( GameTalk.WaitTalkMsg(-1 , "好奇怪的東西，不過味道挺好聞的。"));
		}
		else if (GameTalk.GetFlag(1353) && !GameTalk.GetFlag(3011))
		{
			if(ID==441)
			{
				if(!GameTalk.GetFlag(3008))
				{
					del=true;
					GameTalk.AddItem(1515, 1 ,true);
					GameTalk.FlagON(3008);
				}
				else
				{
					yield return StartCoroutine( GameTalk.WaitTalkMsg(1 ,"這裡已經採過了，不知道哪裡還有。"));
				}
			}
			else if (ID==442)
			{
				if(!GameTalk.GetFlag(3009))
				{
					GameTalk.AddItem(1515, 1 ,true);
					GameTalk.FlagON(3009);
					del=true;
				}
				else
				{
					yield return StartCoroutine( GameTalk.WaitTalkMsg(1 ,"這裡已經採過了，不知道哪裡還有。"));
				}
			}
			else if (ID==443)
			{
				if(!GameTalk.GetFlag(3010))
				{
					GameTalk.AddItem(1515, 1 ,true);
					GameTalk.FlagON(3010);
					del=true;
				}
				else
				{
					yield return StartCoroutine( GameTalk.WaitTalkMsg(1 ,"這裡已經採過了，不知道哪裡還有。"));
				}
			}
			
			// Evaluated after every interaction, so the third pickup, in any order, triggers the
			// mission change in that same talk.
			if(GameTalk.GetFlag(3008) && GameTalk.GetFlag(3009) && GameTalk.GetFlag(3010) )
			{
				yield return StartCoroutine( GameTalk.WaitTalkMsg(-1 , "有這些應該夠了，快把它們拿去給玉寶吧！"));
				GameTalk.FinishMission(9028);
				GameTalk.ShowMissionMsg(9029);

			}
		}
		//////////////////////////////////////
		GameTalk.StartTalk(false);
		if(del)
		{
			GameTalk.DisableRole(ID, true);
		}
		yield return null;
	}
	
	//=============================
	//範圍對話
	//=============================
	public IEnumerator DoRangeTalk()
	{
		// Yields a single frame and does nothing else.
		yield return null;
	}
	
	
}
