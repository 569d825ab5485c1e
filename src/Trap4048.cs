/*
 * Switches 7235 and 7249 on if they are off, and each of 7243, 7246, 7247, 7251, 7252 and 7253 off
 * if it is on, between locking and releasing player control. Each change sets a motion and a
 * queued motion on the role numbered like the flag: 2007 then 2009 for on, 2008 then 601 for off.
 * Compared with Trap4047, its clearing list drops 7248 and 7249 and takes 7243, 7246 and 7247
 * instead, which are the flags Trap4046 and Trap4047 set.
 */
using UnityEngine;
using System.Collections;
using Debuger = ProjectCommon.Debuger;

/// <summary>
/// 4048-1014
/// </summary>
public class Trap4048 : MonoBehaviour {
	//For Trap LuaProject NPC對話&觸發NPC對話
	public void OnTalk()
	{
        StartCoroutine(DoTalk());//將旗標查詢與對話的流程寫在另一個IEnumerator （Coroutine :Run in Background)
    }

    public IEnumerator DoTalk()
    {
        //先鎖住Player不能動，直到要釋放（須搭配GameTalk.StartTalk(false) 來釋放！）
        GameTalk.StartTalk(true);

        // Trap4039, Trap4040 and Trap4041 all clear 7235, so this trap and those three keep
        // turning the flag back and forth.
        if (GameTalk.GetFlag(7235) == false)
        {
            GameTalk.FlagON(7235);// 見到螢火
            GameTalk.SetRoleMotion(4035, 2007);			
            GameTalk.SetRoleQueuedMotion(4035, 2009);
        }

        if (GameTalk.GetFlag(7249) == false)
        {
            GameTalk.FlagON(7249);			
            GameTalk.SetRoleMotion(4049, 2007);			
            GameTalk.SetRoleQueuedMotion(4049, 2009);
        }

        if (GameTalk.GetFlag(7243) == true)
        {
            GameTalk.FlagOFF(7243);
            GameTalk.SetRoleMotion(4043, 2008);		
            GameTalk.SetRoleQueuedMotion(4043, 601);
        }

        if (GameTalk.GetFlag(7246) == true)
        {
            GameTalk.FlagOFF(7246);			
            GameTalk.SetRoleMotion(4046, 2008);			
            GameTalk.SetRoleQueuedMotion(4046, 601);
        }

        if (GameTalk.GetFlag(7247) == true)
        {
            GameTalk.FlagOFF(7247);			
            GameTalk.SetRoleMotion(4047, 2008);			
            GameTalk.SetRoleQueuedMotion(4047, 601);
        }

        if (GameTalk.GetFlag(7251) == true)
        {
            GameTalk.FlagOFF(7251);			
            GameTalk.SetRoleMotion(4051, 2008);			
            GameTalk.SetRoleQueuedMotion(4051, 601);
        }

        if (GameTalk.GetFlag(7252) == true)
        {
            GameTalk.FlagOFF(7252);
            GameTalk.SetRoleMotion(4052, 2008);		
            GameTalk.SetRoleQueuedMotion(4052, 601);
        }

        if (GameTalk.GetFlag(7253) == true)
        {
            GameTalk.FlagOFF(7253);
            GameTalk.SetRoleMotion(4053, 2008);		
            GameTalk.SetRoleQueuedMotion(4053, 601);
        }
		
        //再釋放Player
        GameTalk.StartTalk(false);

        yield return null;
    }
}
