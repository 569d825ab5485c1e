/*
 * GiveQuest adds and finishes quest 1003 in one visit, around a story scene played between two
 * fades, and sets flag 4174. If flags 2, 3 and 5 are all set, it also queues partner message 4004.
 * The first time only, guarded by flag 8004, it grants three favorability increases and shows
 * three system messages. RunQuest and ReportQuest only open and close the talk.
 */
using UnityEngine;
using System.Collections;

public class Quest1003 : MonoBehaviour
{
	public IEnumerator GiveQuest()
	{
		GameTalk.StartTalk(true);

		GameTalk.AddQuest(1003);
		
		yield return StartCoroutine( GameTalk.WaitFadeTime(1,0.5f));	

		GameTalk.HidePlayer(true);	
		GameTalk.HideRole(706, true);
		GameTalk.SetNoCollider(706, true);
		
		GameTalk.PlayStory(2001, "Q1003_princess");		
		yield return StartCoroutine(GameTalk.IsPlayStoryEnd());
		
		GameTalk.LockPlayer(true);
		GameTalk.HidePlayer(false);	
		GameTalk.HideRole(706, false);
		GameTalk.SetNoCollider(706, false);
		
		yield return StartCoroutine( GameTalk.WaitFadeTime(0,0.5f));
		
		GameTalk.FlagON(4174);
		
		GameTalk.FinishQuest(1003);		

		GameTalk.CloseTalkMsg();		
		if( GameTalk.GetFlag(2) && GameTalk.GetFlag(3) && GameTalk.GetFlag(5) )
		{ 
			GameTalk.PartnerTalkMsg(4004, 0.5f);	 
			
			// Flag 8004 is set before the grants, which makes this block one-shot. Later visits
			// with flags 2, 3 and 5 set still get the partner message but no more favorability.
			if( GameTalk.GetFlag(8004) == false )
			 {
				GameTalk.FlagON( 8004 );
				GameTalk.AddFavorability( 1, 5, 10 );	
				GameTalk.AddFavorability( 5, 1, 10 );
				GameTalk.AddFavorability( 5, 2, 10 );					
				
				yield return StartCoroutine( GameTalk.WaitTime(1) );
				 
				yield return StartCoroutine( GameTalk.ShowSystemMsg( 95004 ,true ) );					
				
				yield return StartCoroutine( GameTalk.ShowSystemMsg( 95017 ,true ) );					
				
				yield return StartCoroutine( GameTalk.ShowSystemMsg( 95018 ,true ) );
			 }
		}		
		
		GameTalk.StartTalk(false);
		yield return null;		
	}
	
	public IEnumerator RunQuest()
	{
		GameTalk.StartTalk(true);
		
		
		GameTalk.StartTalk(false);
		yield return null;
	}
	public IEnumerator ReportQuest()
	{
		GameTalk.StartTalk(true);
		
		GameTalk.StartTalk(false);
		yield return null;
	}
}
