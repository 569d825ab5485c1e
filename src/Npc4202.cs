/*
 * Runs a talk scene as a coroutine. With talk mode on and depth of field off, it frames role 4202
 * and then role 4203 from two camera anchor pairs. Each role plays one motion to its end and then
 * a second one. It then changes role 4201's map and restores the camera before leaving talk mode.
 */
using UnityEngine;
using System.Collections;
using HutongGames.PlayMaker;

public class Npc4202 : MonoBehaviour
{
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		GameTalk.SetCameraDOFEffect(false);
		
		GameTalk.SetCameraLookAt("GTingCamera_A_Target_C", "GTingCamera_A_Target_T" );
		yield return StartCoroutine( GameTalk.WaitTime(0.1f) );
		
		GameTalk.SetRoleMotion(4202, 2023);
		// Motion 2024 is set only after this wait returns, so the two motions run one after the
		// other.
		yield return StartCoroutine( GameTalk.WaitMotionFinished(4202, 2023)) ;
		GameTalk.SetRoleMotion(4202, 2024);
		
		
		GameTalk.SetCameraLookAt("GTingCamera_A_Gear_C", "GTingCamera_A_Gear_T" );
		yield return StartCoroutine( GameTalk.WaitTime(0.5f) );
		
		GameTalk.SetRoleMotion(4203, 2036);
		yield return StartCoroutine( GameTalk.WaitMotionFinished(4203, 2036)) ;
		GameTalk.SetRoleMotion(4203, 2037);
			
		
		yield return StartCoroutine( GameTalk.WaitTime(0.5f) );
		GameTalk.ChangeRoleMap(4201, 28002, 0, 0, 0, 0);
		
		GameTalk.SetCameraDOFEffect(true);
		GameTalk.SetCameraNormalMode();
		
		// These four calls run in one frame with no wait between them, unlike the paired motions
		// above.
		GameTalk.SetRoleMotion(4229, 2023);
		GameTalk.SetRoleMotion(4229, 2024);
		GameTalk.SetRoleMotion(4230, 2036);
		GameTalk.SetRoleMotion(4230, 2037);
		
		GameTalk.StartTalk(false);
		
		yield return null;
	}
	
}
