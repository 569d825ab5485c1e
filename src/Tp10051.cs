/*
 * Talking waits for a fade, then runs two flag updates before changing to map 27001. MoveNPC_lami
 * moves role 2516 once, guarded by flag 18102. CheckNPC sets flags 18108, 18066 and 18503 when
 * their conditions hold.
 */
using UnityEngine;
using System.Collections;

public class Tp10051 : MonoBehaviour {
	public void OnTalk()
	{
		
		StartCoroutine (DoTalk ());	
	}

	public IEnumerator DoTalk(){
		GameTalk.StartTalk (true);
		yield return StartCoroutine (GameTalk.WaitFadeTime (1, 0.5f));		
		MoveNPC_lami();
		CheckNPC ();
		GameTalk.ChangeMap (27001, 35, -12f, 19.5f, 250); 
		GameTalk.StartTalk (false);
		yield return 0;
	}
	public void MoveNPC_lami(){
		// Because && binds tighter than ||, this reads as (18051 and not 18102) or (not 18051 and
		// 1801 and not 18102). Setting 18102 inside means the move happens only once.
		if (GameTalk.GetFlag (18051) && !GameTalk.GetFlag (18102) || !GameTalk.GetFlag (18051) && GameTalk.GetFlag (1801) && !GameTalk.GetFlag (18102)) {
			GameTalk.FlagON (18102);
			GameTalk.ChangeRoleMap (2516, 27001, 52.3f, -22.725f, -56.56f, 37.4f); 
		}
	}
	public void CheckNPC(){
		if (GameTalk.CheckAchievement (402) && !GameTalk.GetFlag (18108)) {
			GameTalk.FlagON (18108);
		}
		GameTalk.CheckWeaponBookComplete ();
		if (GameTalk.CheckWeaponBookComplete () && !GameTalk.GetFlag (18066)) {
			GameTalk.FlagON (18066);
		}
		// After this step, flag 18503 is set on every call.
		if (!GameTalk.GetFlag (18503)) {
			GameTalk.FlagON (18503);
		}
	}
}
