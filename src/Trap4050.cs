/*
 * Switches flags 7249 and 7251 on, each only if it is off, with motion 2007 then queued 2009 on
 * roles 4049 and 4051 while player control is locked; Trap4043, Trap4046 and Trap4047 clear both
 * flags, after which this trap sets them again.
 */
using UnityEngine;
using System.Collections;
using Debuger = ProjectCommon.Debuger;

public class Trap4050 : MonoBehaviour {
	//For Trap LuaProject NPC對話&觸發NPC對話
	public void OnTalk()
	{
        StartCoroutine(DoTalk());//將旗標查詢與對話的流程寫在另一個IEnumerator （Coroutine :Run in Background)
    }

    public IEnumerator DoTalk()
    {
        //先鎖住Player不能動，直到要釋放（須搭配GameTalk.StartTalk(false) 來釋放！）
        GameTalk.StartTalk(true);

        if (GameTalk.GetFlag(7249) == false)
        {
            GameTalk.FlagON(7249);// 見到螢火
            GameTalk.SetRoleMotion(4049, 2007);			
            GameTalk.SetRoleQueuedMotion(4049, 2009);
        }

        if (GameTalk.GetFlag(7251) == false)
        {
            GameTalk.FlagON(7251);			
            GameTalk.SetRoleMotion(4051, 2007);			
            GameTalk.SetRoleQueuedMotion(4051, 2009);
        }
		
        //再釋放Player
        GameTalk.StartTalk(false);

        yield return null;
    }
}
