/*
 * The same logic as Quest104, but for item 1506 and flag 3003. RunQuest and ReportQuest both grant
 * the item and set the flag. When flags 3001 to 3005 are on and 1302 is off, they run the
 * identical CME17007 sequence. Otherwise they finish quest 105.
 */
using UnityEngine;
using System.Collections;

public class Quest105 : MonoBehaviour {

public IEnumerator GiveQuest(){
	GameTalk.StartTalk(true);
	
	GameTalk.StartTalk(false);
	
	yield return null;
}

public IEnumerator RunQuest(){
	int ID = GameTalk.GetNpcID();
	
	GameTalk.StartTalk(true);
	
	GameTalk.AddItem( 1506,1,true );
	
	GameTalk.FlagON(3003);
	
	// Flag 3003 is set just above, so this check passes as soon as the other four flags are
	// already on. FinishQuest(105) runs only on the else branch.
	if( GameTalk.GetFlag(3001) == true  && 
		GameTalk.GetFlag(3002) == true  &&
		GameTalk.GetFlag(3003) == true  &&
		GameTalk.GetFlag(3004) == true  &&
		GameTalk.GetFlag(3005) == true  && 
		GameTalk.GetFlag(1302) == false 
	){
		yield return StartCoroutine( this.CME17007() );		
	}
	else{
		GameTalk.FinishQuest(105);
	}
	
	GameTalk.StartTalk(false);
	
	yield return null;
}


public IEnumerator ReportQuest(){
	int ID = GameTalk.GetNpcID();
	
	GameTalk.StartTalk(true);
	
	GameTalk.AddItem( 1506,1,true );
	
	GameTalk.FlagON(3003);
	
	if( GameTalk.GetFlag(3001) == true  && 
		GameTalk.GetFlag(3002) == true  &&
		GameTalk.GetFlag(3003) == true  &&
		GameTalk.GetFlag(3004) == true  &&
		GameTalk.GetFlag(3005) == true  && 
		GameTalk.GetFlag(1302) == false 
	){
		yield return StartCoroutine( this.CME17007() );		
	}
	else{
		GameTalk.FinishQuest(105);
	}
	
	GameTalk.StartTalk(false);

	yield return null;
}


public IEnumerator CME17007(){
	yield return StartCoroutine( GameTalk.WaitFadeTime( 1.0f, 0.5f ) );

	MoveNpc();
	GameTalk.HidePlayer( true );
	// Quest104 checks the same flag 1302, so once this sequence sets it, neither class plays the
	// cutscene again.
	GameTalk.FlagON( 1302 );
	GameTalk.FinishMission( 9023 );
	GameTalk.PlayStory( 3002,"ME17007" );

	yield return StartCoroutine( GameTalk.IsPlayStoryEnd() );
	GameTalk.LockPlayer(true);
	GameTalk.HidePlayer( false ); 
	GameTalk.ChangeRoleMap( -1 , 7001 ,-25f ,10.7f ,  -81f , 50);
	
	yield return StartCoroutine( GameTalk.WaitFadeTime( 0.0f, 0.5f ) );
	
	GameTalk.ShowMissionMsg(9024);
}
public void	MoveNpc(){
	// This is called right after the fade-out starts, so the three NPCs change position before the
	// story plays.
	GameTalk.ChangeRoleMap( 441 , 7001 , 25.5f ,27.1f ,78f , 0);
	GameTalk.ChangeRoleMap( 442 , 7001 , 47.9f ,39f ,80f , 0);
	GameTalk.ChangeRoleMap( 443 , 7001 , 29f ,23.9f ,21.6f , 0);
}

}
