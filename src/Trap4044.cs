using UnityEngine;
using System.Collections;
using Debuger = ProjectCommon.Debuger;

/// <summary>
/// 4042-1008 用來開啟7243
/// </summary>
public class Trap4044 : MonoBehaviour {
	//For Trap LuaProject NPC對話&觸發NPC對話
	public void OnTalk()
	{
        StartCoroutine(DoTalk());//將旗標查詢與對話的流程寫在另一個IEnumerator （Coroutine :Run in Background)
    }

    public IEnumerator DoTalk()
    {
        //先鎖住Player不能動，直到要釋放（須搭配GameTalk.StartTalk(false) 來釋放！）
        GameTalk.StartTalk(true);

        // Only this one flag is touched. Once 7243 is set, further touches just lock and release
        // the player with no motion.
        if (GameTalk.GetFlag(7243) == false)
        {
            GameTalk.FlagON(7243);// 見到螢火
            GameTalk.SetRoleMotion(4043, 2007);			
            GameTalk.SetRoleQueuedMotion(4043, 2009);
        }

        GameTalk.StartTalk(false);

        yield return null;
    }
}
