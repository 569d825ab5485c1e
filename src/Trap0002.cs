/*
 * A trigger that uses flag 3050 as a toggle and moves role 305 either way. Only the third move
 * argument differs (1.8 when setting the flag, 20 when clearing it), and the talk waits until the
 * move finishes.
 */
using UnityEngine;
using System.Collections;

public class Trap0002 : MonoBehaviour 
{
	public Trap0002()
	{
		
	}
	
	//點選人物對話
	public IEnumerator DoTalk()
	{
        //開始對話
        GameTalk.StartTalk(true);
		//是否開關打開
		if(!GameTalk.GetFlag(3050))
		{
			//開啟Flag
			GameTalk.FlagON(3050);		
			//移動到定點
			GameTalk.SetMoveRole(305, 498, 1.8f, 508, 5);
		}
		else
		{
			//關閉Flag
			GameTalk.FlagOFF(3050);
			//移動到定點
			GameTalk.SetMoveRole(305, 498, 20f, 508, 5);
		}
		//等待移動完成
		yield return StartCoroutine( GameTalk.WaitMoveRole(305) );
		//結束對話
		GameTalk.StartTalk(false);				
		yield return null;
	}
}
