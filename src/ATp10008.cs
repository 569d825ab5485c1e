/*
 * Talking takes one of two paths: DoTalk repositions IDs 444 and 445 and shows mission message
 * 9003, or partner message 10605 is shown directly. When both conditions hold, the 1003/9003 check
 * wins.
 */
using UnityEngine;
using System.Collections;
public class ATp10008 : MonoBehaviour {
	public void  OnTalk (){
        if(GameTalk.GetFlag(1003) && !GameTalk.GetFlag(9003))
		{
			StartCoroutine(DoTalk());
		}
		else if(GameTalk.GetFlag(1301) && !GameTalk.GetFlag(1302) && !GameTalk.GetFlag(14305))
		{
		    // This branch never calls StartTalk, so the partner message is shown without opening
		    // or closing a talk.
		    GameTalk.PartnerTalkMsg(10605,1);
		}
	}
	public  IEnumerator  DoTalk (){
		GameTalk.StartTalk(true);
        // Repeats the OnTalk condition; if the flags no longer match, DoTalk only opens and closes
        // the talk.
        if(GameTalk.GetFlag(1003) && !GameTalk.GetFlag(9003))
        {
            // The two ChangeRoleMap calls run before the fade wait, not after it.
            MoveNpc();
            
            yield return StartCoroutine(GameTalk.WaitFadeTime(0,0.5f));
            
            GameTalk.ShowMissionMsg(9003);
        }
		GameTalk.StartTalk(false);
		yield return null;
	}
	
	public void MoveNpc()
	{
	    GameTalk.ChangeRoleMap(444,3001,76.9f,33.65f,27f,420f);
	    GameTalk.ChangeRoleMap(445,3001,106.8f,33.9f,37.5f,310f);
	}
}
