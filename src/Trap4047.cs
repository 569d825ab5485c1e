/*
 * Switches 7243 and 7246 on when they are off, and 7248, 7249, 7251, 7252 and 7253 off when they
 * are on, locking player control around the checks. Each change gives the same-numbered role a
 * motion and a queued motion: 2007 and 2009 for on, 2008 and 601 for off.
 */
using UnityEngine;
using System.Collections;
using Debuger = ProjectCommon.Debuger;

/// <summary>
/// 4045-1011 猩篩消散
/// </summary>
public class Trap4047 : MonoBehaviour {
	//For Trap LuaProject NPC對話&觸發NPC對話
	public void OnTalk()
	{
        StartCoroutine(DoTalk());//將旗標查詢與對話的流程寫在另一個IEnumerator （Coroutine :Run in Background)
    }

    public IEnumerator DoTalk()
    {
        //先鎖住Player不能動，直到要釋放（須搭配GameTalk.StartTalk(false) 來釋放！）
        GameTalk.StartTalk(true);

        if (GameTalk.GetFlag(7243) == false)
        {
            GameTalk.FlagON(7243);// 見到螢火
            GameTalk.SetRoleMotion(4043, 2007);			
            GameTalk.SetRoleQueuedMotion(4043, 2009);
        }

        // Trap4048 switches 7246 off, so this block can fire again after that trap has been
        // triggered.
        if (GameTalk.GetFlag(7246) == false)
        {
            GameTalk.FlagON(7246);			
            GameTalk.SetRoleMotion(4046, 2007);			
            GameTalk.SetRoleQueuedMotion(4046, 2009);
        }

        if (GameTalk.GetFlag(7248) == true)
        {
            GameTalk.FlagOFF(7248);
            GameTalk.SetRoleMotion(4048, 2008);		
            GameTalk.SetRoleQueuedMotion(4048, 601);
        }

        // Trap4048 and Trap4050 both switch 7249 on; after either of them, this block clears it,
        // and role 4049 plays 2008 then 601.
        if (GameTalk.GetFlag(7249) == true)
        {
            GameTalk.FlagOFF(7249);			
            GameTalk.SetRoleMotion(4049, 2008);			
            GameTalk.SetRoleQueuedMotion(4049, 601);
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
