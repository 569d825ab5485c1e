/*
 * RunQuest and ReportQuest run the same steps. Each adds item 1504 and sets flag 3001. If flags
 * 3001 through 3005 are all set and 1302 is not, it plays CME17007; otherwise it finishes quest
 * 103. CME17007 fades out, moves roles 441 to 443 through MoveNpc, sets flag 1302, finishes
 * mission 9023, plays story ME17007, relocates role -1, fades back in and shows mission message
 * 9024.
 */
using UnityEngine;
using System.Collections;

public class Quest103 : MonoBehaviour
{
	public IEnumerator GiveQuest()
	{
		GameTalk.StartTalk(true);		

		GameTalk.StartTalk(false);
		yield return null;		
	}
	
	public IEnumerator RunQuest()
	{
		bool del = false;
			
		int ID = GameTalk.GetNpcID();
		
		GameTalk.StartTalk(true);
		
		GameTalk.AddItem(1504,1,true);
		GameTalk.FlagON( 3001 );
		
		
		// Flag 1302 is checked here and set inside CME17007, so after the scene has run this
		// condition fails. On the scene path, FinishQuest(103) is not called.
		if(	GameTalk.GetFlag(3001) && GameTalk.GetFlag(3002) && GameTalk.GetFlag(3003) 
			&& GameTalk.GetFlag(3004) && GameTalk.GetFlag(3005) && !GameTalk.GetFlag(1302) )
		{ yield return StartCoroutine(CME17007()); }
		else { GameTalk.FinishQuest(103); }
		
		GameTalk.StartTalk(false);
		
		if(del)GameTalk.DisableRole(ID, true);	
		
		yield return null;
	}
	public IEnumerator ReportQuest()
	{
		bool del = false;
			
		int ID = GameTalk.GetNpcID();
		
		GameTalk.StartTalk(true);
		
		GameTalk.AddItem(1504,1,true);
		GameTalk.FlagON( 3001 );
		
		
		if(	GameTalk.GetFlag(3001) && GameTalk.GetFlag(3002) && GameTalk.GetFlag(3003) 
			&& GameTalk.GetFlag(3004) && GameTalk.GetFlag(3005) && !GameTalk.GetFlag(1302) )
		{ yield return StartCoroutine(CME17007()); }
		else { GameTalk.FinishQuest(103); }
		
		GameTalk.StartTalk(false);
		
		if(del)GameTalk.DisableRole(ID, true);	
		
		yield return null;
	}
	
	public IEnumerator CME17007()
	{
		yield return StartCoroutine( GameTalk.WaitFadeTime(1,0.5f));		
		
			// MoveNpc runs while the screen is faded out, before the story plays.
			MoveNpc();
			
			GameTalk.HidePlayer(true);		
			GameTalk.FlagON(1302);		
			GameTalk.FinishMission(9023);		
			GameTalk.PlayStory(3002, "ME17007");
					
			yield return StartCoroutine( GameTalk.IsPlayStoryEnd() );
			
			GameTalk.LockPlayer(true);
			GameTalk.HidePlayer(false);		
			// Role -1 is moved to map 7001 before the fade back in, so the move is not seen.
			GameTalk.ChangeRoleMap(-1,7001,-25 ,10.7f ,-81 ,50);		
 		 
		yield return StartCoroutine( GameTalk.WaitFadeTime(0,0.5f));		
		
		GameTalk.ShowMissionMsg( 9024 );
	}
	
	/// <summary>
	/// Places roles 441, 442 and 443 on map 7001, each at its own position, with 0 as the last
	/// argument.
	/// </summary>
	public void MoveNpc()
	{
		GameTalk.ChangeRoleMap(441, 7001, 25.5f ,27.1f ,78 ,0);
		GameTalk.ChangeRoleMap(442, 7001, 47.9f ,39f ,80 ,0);
		GameTalk.ChangeRoleMap(443, 7001, 29, 23.9f ,21.6f ,0);		
	}
}
