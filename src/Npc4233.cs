/*
 * Coroutine for a talk scene. With talk mode on and depth of field off, it frames role 4233 and
 * then role 4234 from two anchor pairs. Each role finishes one motion before its second motion is
 * set. It then changes role 4232's map and restores the camera. Before talk mode ends, it sets two
 * motions on each of roles 4236 and 4237 with no waits.
 */
using UnityEngine;
using System.Collections;
using HutongGames.PlayMaker;

public class Npc4233 : MonoBehaviour
{
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		GameTalk.SetCameraDOFEffect(false);
		
		GameTalk.SetCameraLookAt("GTingCamera_A_Target_C", "GTingCamera_A_Target_T" );
		yield return StartCoroutine( GameTalk.WaitTime(0.1f) );
		
		GameTalk.SetRoleMotion(4233, 2023);
		yield return StartCoroutine( GameTalk.WaitMotionFinished(4233, 2023)) ;
		GameTalk.SetRoleMotion(4233, 2024);
		
		
		GameTalk.SetCameraLookAt("GTingCamera_A_Gear_C", "GTingCamera_A_Gear_T" );
		yield return StartCoroutine( GameTalk.WaitTime(0.5f) );
		
		GameTalk.SetRoleMotion(4234, 2036);
		yield return StartCoroutine( GameTalk.WaitMotionFinished(4234, 2036)) ;
		GameTalk.SetRoleMotion(4234, 2037);
		
		
		GameTalk.ChangeRoleMap(4232, 28002, 0, 0, 0, 0);
		
		GameTalk.SetCameraDOFEffect(true);
		GameTalk.SetCameraNormalMode();
		
		// These run in the same frame, so each role's second motion is set straight after its
		// first.
		GameTalk.SetRoleMotion(4236, 2023);
		GameTalk.SetRoleMotion(4236, 2024);
		GameTalk.SetRoleMotion(4237, 2036);
		GameTalk.SetRoleMotion(4237, 2037);
		
		GameTalk.StartTalk(false);
		
		yield return null;
	}
	
}
