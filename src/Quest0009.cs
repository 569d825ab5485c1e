/*
 * Scripted dialogue for one quest chain. GiveQuest plays an opening conversation, sets flag 99 and
 * adds quest 201. RunQuest shows a one-time reminder. ReportQuest closes quest 201, sets flag 101
 * and adds quest 202.
 */
using UnityEngine;
using System.Collections;

public class Quest0009 : MonoBehaviour {
	
public IEnumerator GiveQuest(){
	GameTalk.StartTalk(true);

	// StartCoroutine awaits each message, so the lines play strictly in order and the next starts
	// only after the previous one ends.
	yield return  StartCoroutine( GameTalk.WaitTalkMsg(1123,51) );
	yield return  StartCoroutine( GameTalk.WaitTalkMsg(1123,52) );
	yield return  StartCoroutine( GameTalk.WaitTalkMsg(1123,53) );
	yield return  StartCoroutine( GameTalk.WaitTalkMsg(1,54) );
	yield return  StartCoroutine( GameTalk.WaitTalkMsg(1123,55) );
	yield return  StartCoroutine( GameTalk.WaitTalkMsg(1,56) );
	yield return  StartCoroutine( GameTalk.WaitTalkMsg(1123,57) );

	GameTalk.FlagON( 99 );  
	GameTalk.AddQuest( 201 );
 
	GameTalk.StartTalk(false);

	yield return null;
}

public IEnumerator RunQuest(){
	GameTalk.StartTalk(true);

	// Flag 100 is set right after the reminder, so later calls skip straight to closing the talk.
	if( !GameTalk.GetFlag( 100 ) ){
		yield return  StartCoroutine( GameTalk.WaitTalkMsg(1,60) );
		GameTalk.FlagON( 100 );
	}
	
	GameTalk.StartTalk(false);

	yield return null;
}

public IEnumerator ReportQuest(){
	GameTalk.StartTalk(true);

	yield return  StartCoroutine( GameTalk.WaitTalkMsg(1,63) );
	yield return  StartCoroutine( GameTalk.WaitTalkMsg(1125,64) );
	yield return  StartCoroutine( GameTalk.WaitTalkMsg(1125,65) );
	yield return  StartCoroutine( GameTalk.WaitTalkMsg(1125,66) );
	yield return  StartCoroutine( GameTalk.WaitTalkMsg(1,67) );
	yield return  StartCoroutine( GameTalk.WaitTalkMsg(1125,68) );

	// Quest 201 is finished before quest 202 is added.
	GameTalk.FinishQuest (201);
	GameTalk.FlagON( 101 );
	GameTalk.AddQuest(202);
	
	GameTalk.StartTalk(false);

	yield return null;
}
}
