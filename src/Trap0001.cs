/*
 * A trigger that flips role 304 between disabled and enabled each time it runs, inside a start and
 * end talk pair.
 */
using UnityEngine;
using System.Collections;

public class Trap0001 : MonoBehaviour 
{
	public Trap0001()
	{
		
	}
	
	//點選人物對話
	public IEnumerator DoTalk()
	{
        //開始對話
        GameTalk.StartTalk(true);
        //切換Npc顯示或消失
		if(GameTalk.IsDisableRole(304))
		{
			GameTalk.DisableRole(304, false);
		}
		else
		{
			GameTalk.DisableRole(304, true);
		}
		//結束對話
        GameTalk.StartTalk(false);
		yield return null;
	}
}
