/*
 * Switches flags 7299, 7240 and 7242 on when they are off, and switches each of 7235 through 7239
 * off when it is on, between locking and releasing player control. Each change drives the role
 * numbered like the flag (7299 goes with 4099): motion 2007 and queued 2009 for on, or 2008 and
 * queued 601 for off. No flag appears in both groups, so the order of the blocks does not change
 * the outcome.
 */
using UnityEngine;
using System.Collections;
using Debuger = ProjectCommon.Debuger;

public class Trap4041 : MonoBehaviour {
	//For Trap LuaProject NPC對話&觸發NPC對話
	public void OnTalk()
	{
        StartCoroutine(DoTalk());//將旗標查詢與對話的流程寫在另一個IEnumerator （Coroutine :Run in Background)
    }

    public IEnumerator DoTalk()
    {
        //先鎖住Player不能動，直到要釋放（須搭配GameTalk.StartTalk(false) 來釋放！）
        GameTalk.StartTalk(true);

        if (GameTalk.GetFlag(7299) == false)
        {
            GameTalk.FlagON(7299);// 見到螢火
            GameTalk.SetRoleMotion(4099, 2007);			
            GameTalk.SetRoleQueuedMotion(4099, 2009);
        }

        // 7240 is among the flags Trap4039 switches off, so after that trap is triggered this
        // block turns it on again.
        if (GameTalk.GetFlag(7240) == false)
        {
            GameTalk.FlagON(7240);
			
            GameTalk.SetRoleMotion(4040, 2007);			
            GameTalk.SetRoleQueuedMotion(4040, 2009);
        }

        if (GameTalk.GetFlag(7242) == false)
        {
            GameTalk.FlagON(7242);
			
            GameTalk.SetRoleMotion(4042, 2007);			
            GameTalk.SetRoleQueuedMotion(4042, 2009);
        }

        if (GameTalk.GetFlag(7235) == true)
        {
            GameTalk.FlagOFF(7235);
			
            GameTalk.SetRoleMotion(4035, 2008);		
            GameTalk.SetRoleQueuedMotion(4035, 601);
        }

        if (GameTalk.GetFlag(7236) == true)
        {
            GameTalk.FlagOFF(7236);
			
            GameTalk.SetRoleMotion(4036, 2008);			
            GameTalk.SetRoleQueuedMotion(4036, 601);
        }

        if (GameTalk.GetFlag(7237) == true)
        {
            GameTalk.FlagOFF(7237);
			
            GameTalk.SetRoleMotion(4037, 2008);			
            GameTalk.SetRoleQueuedMotion(4037, 601);
        }

        if (GameTalk.GetFlag(7238) == true)
        {
            GameTalk.FlagOFF(7238);
			
            GameTalk.SetRoleMotion(4038, 2008);		
            GameTalk.SetRoleQueuedMotion(4038, 601);
        }

        if (GameTalk.GetFlag(7239) == true)
        {
            GameTalk.FlagOFF(7239);
			
            GameTalk.SetRoleMotion(4039, 2008);		
            GameTalk.SetRoleQueuedMotion(4039, 601);
        }
		
        //再釋放Player
        GameTalk.StartTalk(false);

        // Every step above runs during the StartCoroutine call, before this first yield; the yield
        // only makes the method an iterator, which then finishes on the next frame.
        yield return null;
    }
}
