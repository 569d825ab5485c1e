/*
 * Coroutine for a talk scene with talk mode on and depth of field off. Role 4225 plays motions
 * 2036 and then 2037. After the camera moves, roles 4226 and 4227 start 2036 together, and both
 * switch to 2037 only when both have finished. Role 4224's map then changes, and the camera and
 * talk mode are restored.
 */
using UnityEngine;
using System.Collections;
using HutongGames.PlayMaker;

public class Npc4225 : MonoBehaviour
{
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		GameTalk.SetCameraDOFEffect(false);
		
		GameTalk.SetCameraLookAt("GTingCamera_A_Target_C", "GTingCamera_A_Target_T" );
		yield return StartCoroutine( GameTalk.WaitTime(0.1f) );
	
		// This scene starts role 4225 on motions 2036 and 2037, where the other scenes start on
		// 2023 and 2024.
		GameTalk.SetRoleMotion(4225, 2036);
		yield return StartCoroutine( GameTalk.WaitMotionFinished(4225, 2036)) ;
		GameTalk.SetRoleMotion(4225, 2037);
		
		
		GameTalk.SetCameraLookAt("GTingCamera_A_Gear_C", "GTingCamera_A_Gear_T" );
		yield return StartCoroutine( GameTalk.WaitTime(0.5f) );
		
		GameTalk.SetRoleMotion(4226, 2036);
		GameTalk.SetRoleMotion(4227, 2036);
		// Both motions are already running. Waiting on each in turn resumes only after both have
		// ended, whichever ends first.
		yield return StartCoroutine( GameTalk.WaitMotionFinished(4226, 2036)) ;
		yield return StartCoroutine( GameTalk.WaitMotionFinished(4227, 2036)) ;
		
		GameTalk.SetRoleMotion(4226, 2037);
		GameTalk.SetRoleMotion(4227, 2037);
		
		GameTalk.ChangeRoleMap(4224, 28002, 0, 0, 0, 0);
		
		GameTalk.SetCameraDOFEffect(true);
		GameTalk.SetCameraNormalMode();
		
		GameTalk.StartTalk(false);
		
		yield return null;
	}
	
}
