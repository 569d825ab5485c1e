/*
 * Switches 7260, 7243 and 7247 on if they are off, and each of 7248, 7249, 7251, 7252 and 7253 off
 * if it is on, all while player control is locked. The role tied to each flag shares its last two
 * digits. That role gets 2007 with queued 2009 when its flag turns on, or 2008 with queued 601
 * when it turns off. The clearing list is the same five flags that Trap4043 and Trap4047 clear.
 */
using UnityEngine;
using System.Collections;
using Debuger = ProjectCommon.Debuger;

/// <summary>
/// 4046-1012 生成 和消除
/// </summary>
public class Trap4046 : MonoBehaviour {
	//For Trap LuaProject NPC對話&觸發NPC對話
	public void OnTalk()
	{
        StartCoroutine(DoTalk());//將旗標查詢與對話的流程寫在另一個IEnumerator （Coroutine :Run in Background)
    }

    public IEnumerator DoTalk()
    {
        //先鎖住Player不能動，直到要釋放（須搭配GameTalk.StartTalk(false) 來釋放！）
        GameTalk.StartTalk(true);

        if (GameTalk.GetFlag(7260) == false)
        {
            GameTalk.FlagON(7260);// 見到螢火
            GameTalk.SetRoleMotion(4060, 2007);			
            GameTalk.SetRoleQueuedMotion(4060, 2009);
        }

        // Trap4044 and Trap4047 also switch 7243 on, and Trap4048 switches it off, so whether this
        // block runs depends on which of those traps was triggered last.
        if (GameTalk.GetFlag(7243) == false)
        {
            GameTalk.FlagON(7243);
			
            GameTalk.SetRoleMotion(4043, 2007);			
            GameTalk.SetRoleQueuedMotion(4043, 2009);
        }

        if (GameTalk.GetFlag(7247) == false)
        {
            GameTalk.FlagON(7247);
			
            GameTalk.SetRoleMotion(4047, 2007);			
            GameTalk.SetRoleQueuedMotion(4047, 2009);
        }

        if (GameTalk.GetFlag(7248) == true)
        {
            GameTalk.FlagOFF(7248);
			
            GameTalk.SetRoleMotion(4048, 2008);		
            GameTalk.SetRoleQueuedMotion(4048, 601);
        }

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
