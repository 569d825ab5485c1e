/*
 * Switches flags 7241 and 7242 on if they are off, and switches each of 7235 through 7239 off if
 * it is on, locking player control for the duration. Every change sets a motion plus a queued
 * motion on the role whose number ends in the same two digits as the flag: 2007 then 2009 going
 * on, 2008 then 601 going off.
 */
using UnityEngine;
using System.Collections;
using Debuger = ProjectCommon.Debuger;

/// <summary>
/// 4040-1006號
/// 觸發對話產生1002，清除螢火蟲1006
/// </summary>
public class Trap4040 : MonoBehaviour {
    //For Trap LuaProject NPC對話&觸發NPC對話
    public void OnTalk()
    {
        StartCoroutine(DoTalk());//將旗標查詢與對話的流程寫在另一個IEnumerator （Coroutine :Run in Background)
    }

    public IEnumerator DoTalk()
    {
        //先鎖住Player不能動，直到要釋放（須搭配GameTalk.StartTalk(false) 來釋放！）
        GameTalk.StartTalk(true);

        // Example: on a first visit with 7241 off, the flag is set and role 4041 plays 2007 then
        // 2009; a second visit finds it on and skips the block.
        if (GameTalk.GetFlag(7241) == false)
        {
            GameTalk.FlagON(7241);// 見到螢火
            GameTalk.SetRoleMotion(4041, 2007);			
            GameTalk.SetRoleQueuedMotion(4041, 2009);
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

        // Trap4039 switches 7238 on and switches 7241 and 7242 off, so talking to the two traps in
        // turn keeps flipping these flags back and forth.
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
	    
        yield return null;
    }
}
