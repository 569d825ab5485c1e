/*
 * OnTalk starts the DoTalk coroutine. On the first talk, it shows two inner-thought lines, grants
 * achievement 1907 and sets flag 18132. Later talks find the flag set and only toggle talk mode.
 */
using UnityEngine;
using System.Collections;
using HutongGames.PlayMaker;

public class whale_achievement : MonoBehaviour
{	
	public void OnTalk()
	{
		StartCoroutine( DoTalk() );
	}
	
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk( true );
		
		if( GameTalk.GetFlag(18132) == false )
		{
			yield return StartCoroutine( GameTalk.WaitTalkMsg( -1, "（唔，好巨大的魚啊……）" ) );
			yield return StartCoroutine( GameTalk.WaitTalkMsg( -1, "（難道這就是阿父說過的「鯤」？阿父只說牠會在海裡游，沒想到牠還會在空中飛嗎？）" ) );
			
			GameTalk.AddAchievement(1907);
			
			// The flag is set after the achievement is granted, so the lines and the award happen
			// once.
			GameTalk.FlagON(18132);
		}
		
		GameTalk.StartTalk( false );
		
		yield return null;
	}
}
