/*
 * Switches flags 7248 and 7250 on, each only if it is still off, playing motion 2007 then queued
 * 2009 on roles 4048 and 4050 while player control is locked; once both flags are on, further
 * triggers change nothing.
 */
using UnityEngine;
using System.Collections;
using Debuger = ProjectCommon.Debuger;

public class Trap4049 : MonoBehaviour {
	//For Trap LuaProject NPC對話&觸發NPC對話
	public void OnTalk()
	{
        StartCoroutine(DoTalk());//將旗標查詢與對話的流程寫在另一個IEnumerator （Coroutine :Run in Background)
    }

    public IEnumerator DoTalk()
    {
        //先鎖住Player不能動，直到要釋放（須搭配GameTalk.StartTalk(false) 來釋放！）
        GameTalk.StartTalk(true);

        if (GameTalk.GetFlag(7248) == false)
        {
            GameTalk.FlagON(7248);// 見到螢火
            GameTalk.SetRoleMotion(4048, 2007);			
            GameTalk.SetRoleQueuedMotion(4048, 2009);
        }

        if (GameTalk.GetFlag(7250) == false)
        {
            GameTalk.FlagON(7250);			
            GameTalk.SetRoleMotion(4050, 2007);			
            GameTalk.SetRoleQueuedMotion(4050, 2009);
        }
		
        //再釋放Player
        GameTalk.StartTalk(false);

        yield return null;
    }
}
