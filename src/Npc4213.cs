/*
 * Coroutine for a talk scene that uses the B set of camera anchors. With talk mode on and depth of
 * field off, roles 4213 and then 4214 each play one motion to its end and then a second motion.
 * Role 4212's map is changed before the camera is reset and talk mode ends.
 */
using UnityEngine;
using System.Collections;
using HutongGames.PlayMaker;

public class Npc4213 : MonoBehaviour
{
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		GameTalk.SetCameraDOFEffect(false);
		
		GameTalk.SetCameraLookAt("GTingCamera_B_Target_C", "GTingCamera_B_Target_T" );
		yield return StartCoroutine( GameTalk.WaitTime(0.1f) );
		
		GameTalk.SetRoleMotion(4213, 2023);
		// The second motion waits on this first one to finish.
		yield return StartCoroutine( GameTalk.WaitMotionFinished(4213, 2023)) ;
		GameTalk.SetRoleMotion(4213, 2024);
		
		
		GameTalk.SetCameraLookAt("GTingCamera_B_Gear_C", "GTingCamera_B_Gear_T" );
		yield return StartCoroutine( GameTalk.WaitTime(0.3f) );
		
		GameTalk.SetRoleMotion(4214, 2036);
		yield return StartCoroutine( GameTalk.WaitMotionFinished(4214, 2036)) ;
		GameTalk.SetRoleMotion(4214, 2037);
			
		GameTalk.ChangeRoleMap(4212, 28002, 0, 0, 0, 0);
		
		GameTalk.SetCameraDOFEffect(true);
		GameTalk.SetCameraNormalMode();
		
		GameTalk.StartTalk(false);
		
		yield return null;
	}
	
}
