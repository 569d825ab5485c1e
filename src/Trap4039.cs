/*
 * Switches flag 7238 on if it is off, and switches each of 7235, 7236, 7237, 7240, 7241 and 7242
 * off if it is on, with player control locked around the whole sequence. Each change also sets a
 * motion and a queued motion on the role numbered like the flag (7238 goes with 4038): 2007 then
 * 2009 when a flag goes on, 2008 then 601 when it goes off. The two groups share no flag, so each
 * flag is tested at most once per trigger.
 */
using UnityEngine;
using System.Collections;
using Debuger = ProjectCommon.Debuger;

/// <summary>
/// 4039-1003號
/// 觸發(對話)產生1003的對話！
/// </summary>
public class Trap4039 : MonoBehaviour {
	//For Trap LuaProject NPC對話&觸發NPC對話
	public void OnTalk()
	{
        StartCoroutine(DoTalk());//將旗標查詢與對話的流程寫在另一個IEnumerator （Coroutine :Run in Background)
    }

    public IEnumerator DoTalk()
    {
        //先鎖住Player不能動，直到要釋放（須搭配GameTalk.StartTalk(false) 來釋放！）
        GameTalk.StartTalk(true);

        if (GameTalk.GetFlag(7238) == false)
        {
            GameTalk.FlagON(7238);// 見到螢火
            GameTalk.SetRoleMotion(4038, 2007);			
            GameTalk.SetRoleQueuedMotion(4038, 2009);
        }

        // Skipped when 7235 is already off, so the off-motion plays only once per on-off cycle of
        // the flag.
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

        if (GameTalk.GetFlag(7240) == true)
        {
            GameTalk.FlagOFF(7240);
            GameTalk.SetRoleMotion(4040, 2008);		
            GameTalk.SetRoleQueuedMotion(4040, 601);
        }

        if (GameTalk.GetFlag(7241) == true)
        {
            GameTalk.FlagOFF(7241);
            GameTalk.SetRoleMotion(4041, 2008);		
            GameTalk.SetRoleQueuedMotion(4041, 601);
        }

        if (GameTalk.GetFlag(7242) == true)
        {
            GameTalk.FlagOFF(7242);
            GameTalk.SetRoleMotion(4042, 2008);		
            GameTalk.SetRoleQueuedMotion(4042, 601);
        }
		
        //再釋放Player
        GameTalk.StartTalk(false);

        yield return null;
    }
}
