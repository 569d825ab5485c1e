using UnityEngine;
using System.Collections;
using Debuger = ProjectCommon.Debuger;

/// <summary>
/// 4045-1015 用來開啟7256
/// </summary>
public class Trap4045 : MonoBehaviour {
	//For Trap LuaProject NPC對話&觸發NPC對話
	public void OnTalk()
	{
        StartCoroutine(DoTalk());//將旗標查詢與對話的流程寫在另一個IEnumerator （Coroutine :Run in Background)
    }

    public IEnumerator DoTalk()
    {
        //先鎖住Player不能動，直到要釋放（須搭配GameTalk.StartTalk(false) 來釋放！）
        GameTalk.StartTalk(true);

        // Only 7256 is touched. Once it is set, later touches lock and release the player in the
        // same frame and play nothing.
        if (GameTalk.GetFlag(7256) == false)
        {
            GameTalk.FlagON(7256);// 見到螢火
            GameTalk.SetRoleMotion(4056, 2007);			
            GameTalk.SetRoleQueuedMotion(4056, 2009);
        }

        GameTalk.StartTalk(false);

        yield return null;
    }
}
