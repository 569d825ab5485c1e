/*
 * Handles a talk target gated on flag 4060. Before the flag is set, it shows a message and stays.
 * After, it gives item 1590, sets flags 7120 and 7987, calls LorreRel.EggKing and disables role
 * 6187.
 */
using UnityEngine;
using System.Collections;
using HutongGames.PlayMaker;

public class QuestItem_509 : MonoBehaviour
{
	public IEnumerator DoTalk()
    {
		yield return StartCoroutine( Quest() );
	}
	
	public IEnumerator Quest()
	{
		GameTalk.StartTalk(true);
		
		if( GameTalk.GetFlag(4060) == false )//需完成【潔淨無暇】任務
		{
			yield return StartCoroutine( GameTalk.WaitTalkMsg( -1, "咦？打不開？似乎要找到方法才可以打開！" ) );
		}
		else if ( GameTalk.GetFlag(4060) == true )
		{
			GameTalk.AddItem( 1590, 1, true );  //「許弗斯律法書」(卷一) 
			GameTalk.FlagON(7120);
			GameTalk.FlagON(7987); // Vox_E181-4 Give_Retrieve_EmptyVase Quest EndID(4061)
							LorreRel.EggKing();
			
			GameTalk.DisableRole( 6187, true );
		}
		
		GameTalk.StartTalk(false);
		
		yield return null;
	}
	
}
