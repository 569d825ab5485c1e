/*
 * Coroutine for a talk scene. It turns talk mode on and depth of field off, then frames role 4210
 * and then role 4211 from two camera anchor pairs. Each role finishes one motion before its second
 * motion is set. It then changes role 4209's map and restores the camera and talk mode.
 */
using UnityEngine;
using System.Collections;
using HutongGames.PlayMaker;

public class Npc4210 : MonoBehaviour
{
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		GameTalk.SetCameraDOFEffect(false);
		
		GameTalk.SetCameraLookAt("GTingCamera_A_Target_C", "GTingCamera_A_Target_T" );
		yield return StartCoroutine( GameTalk.WaitTime(0.1f) );
		
		GameTalk.SetRoleMotion(4210, 2023);
		yield return StartCoroutine( GameTalk.WaitMotionFinished(4210, 2023)) ;
		GameTalk.SetRoleMotion(4210, 2024);
		
		
		GameTalk.SetCameraLookAt("GTingCamera_A_Gear_C", "GTingCamera_A_Gear_T" );
		// Gives the camera 0.3 seconds on the new anchors before role 4211 starts moving.
		yield return StartCoroutine( GameTalk.WaitTime(0.3f) );
		
		GameTalk.SetRoleMotion(4211, 2036);
		yield return StartCoroutine( GameTalk.WaitMotionFinished(4211, 2036)) ;
		GameTalk.SetRoleMotion(4211, 2037);
			
		GameTalk.ChangeRoleMap(4209, 28002, 0, 0, 0, 0);
		
		GameTalk.SetCameraDOFEffect(true);
		GameTalk.SetCameraNormalMode();
		
		GameTalk.StartTalk(false);
		
		yield return null;
	}
	
}
