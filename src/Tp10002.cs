/*
 * Places story roles by flag and then switches to one of two maps. DoTalk waits on a fade. With
 * flag 1451 set it runs MoveNPC and MoveNPC_3 and changes to map 1002; otherwise it runs MoveNPC_3
 * and xxxx and changes to map 1001. Every role move sits in a block that needs a flag unset and
 * switches it on, so each move runs once while that flag stays on. All role moves are made before
 * ChangeMap is called.
 */
using UnityEngine;
using System.Collections;

public class Tp10002 : MonoBehaviour {
	
	public void OnTalk () {
		StartCoroutine( DoTalk() );
	}
	
	public System.Collections.IEnumerator DoTalk() {
		GameTalk.StartTalk( true );
		yield return StartCoroutine( GameTalk.WaitFadeTime( 1.0f, 0.5f )  );
		// The branch taken also decides which of MoveNPC and xxxx can place role 551: MoveNPC puts
		// it on map 1002, xxxx on map 1001.
		if( GameTalk.GetFlag( 1451 ) ){
			// MoveNPC runs before MoveNPC_3, so for a role both move in one talk, such as 541 or
			// 580, the later call comes from MoveNPC_3.
			MoveNPC();
			MoveNPC_3();
			GameTalk.ChangeMap( 1002, 0,  0, -5,  180 );
		}else {
			MoveNPC_3();
			xxxx();
			GameTalk.ChangeMap( 1001, 0,  0, -5,  180 );
		}
		
		GameTalk.StartTalk( false );
		yield return null;
	}
	
	/// <summary>
	/// Uses the same guard, 5027 set and 4089 unset, as the check inside MoveNPC. Whichever of the
	/// two passes first switches 4089 on, and the other then skips. Here passing also places role
	/// 551 on map 1001.
	/// </summary>
	public void xxxx(){
		if( ( GameTalk.GetFlag( 5027 )) && ( !GameTalk.GetFlag( 4089 ) ) ){
			GameTalk.FlagON( 4089 );
			GameTalk.ChangeRoleMap( 551 , 1001 , 8.697f , 0.078f , -63.488f , 86.84f );
		}
		
		// This check only switches flag 4049 on when 5015 is set; it moves no role.
		if(( GameTalk.GetFlag( 5015 ) ) && ( !GameTalk.GetFlag( 4049 ) )){
		
			GameTalk.FlagON( 4049);
		}
		
	}
	
	/// <summary>
	/// Three exclusive cases in an else-if chain. DoTalk calls this only with 1451 set, so from
	/// there the later two cases are reached only once 3151 is on, after the bulk placement has
	/// run.
	/// </summary>
	public void MoveNPC(){
		
		if( GameTalk.GetFlag( 1451 ) && !GameTalk.GetFlag( 3151 ) ){
			
			// 3151 is switched on before the moves, so this whole batch for map 1002 runs at most
			// once while 3151 stays on.
			GameTalk.FlagON( 3151);
			
			GameTalk.ChangeRoleMap( 502 , 1002 , -15.5f , 0.98f , -28.27f , 174.7f );
			GameTalk.ChangeRoleMap( 503 , 1002 , -4.33f , -0.1f , -136.88f , 0 );
			GameTalk.ChangeRoleMap( 504 , 1002 , -57.16f , 0.2f , -139.46f , 24.1f );
			GameTalk.ChangeRoleMap( 505 , 1002 , -0.18f , -0.04258f , -168.8342f , 62.8381f );
			GameTalk.ChangeRoleMap( 506 , 1002 , -0.6467f , 0.4574f , -17.684f , 104.87f );
			GameTalk.ChangeRoleMap( 507 , 1002, 4.01f , -0.1f , -146.26f , 131.01f );
			GameTalk.ChangeRoleMap( 508 , 1002 , -6.78f , 0.078f , -128.13f , 127.45f );
			GameTalk.ChangeRoleMap( 510 , 1002 , 4.659f , -0.1f , -105.8f , 0 );
			GameTalk.ChangeRoleMap( 512 , 1002 , 89.25f , -0.1f , -115.99f , -58.41f );
			GameTalk.ChangeRoleMap( 513 , 1002 , 7.767f , 0.078f , -62.57f , -145.99f );
			GameTalk.ChangeRoleMap( 514 , 1002 , 11.12f , 0.15f , -96.38f , -100.57f );
			GameTalk.ChangeRoleMap( 515 , 1002 , 8.567f , 0.078f , -96.91f , 126.6f );
			GameTalk.ChangeRoleMap( 516 , 1002 , -32.29f , 0.078f , -74.98f , 28 );
			GameTalk.ChangeRoleMap( 517 , 1002 , -31.1f , 0.078f , -75 , 300 );
			GameTalk.ChangeRoleMap( 518 , 1002 , -3.86f , -0.1f , -23.64f , 76.1f );
			GameTalk.ChangeRoleMap( 519 , 1002 , -10.93f , -0.1f , -118.5f , -0.917f );
			GameTalk.ChangeRoleMap( 524 , 1002 , -39.24f , 0.078f , -106.95f , -112.071f );
			GameTalk.ChangeRoleMap( 525 , 1002 , -40.7f , 0.078f , -107.18f , 78.9f );
			GameTalk.ChangeRoleMap( 526 , 1002 , 146 , -0.08f , -108.5f , -90.2f );
			GameTalk.ChangeRoleMap( 527 , 1002 , 146 , -0.08f , -103.7f , -92.5f );
			GameTalk.ChangeRoleMap( 528 , 1002 , 6.95f , 0.078f , -7.79f , -84.197f );
			GameTalk.ChangeRoleMap( 529 , 1002 , 6.9f , 0.078f , -6.15f , -98.5f );
			GameTalk.ChangeRoleMap( 532 , 1002 , -4.126f , -0.076f , -101.19f , 0 );
			GameTalk.ChangeRoleMap( 534 , 1002 , -18.69f , 0.42f , -62.77f , 2.253f );
			GameTalk.ChangeRoleMap( 535 , 1002 , 10.44f , 0.405f , -149.296f , -156.42f );
			GameTalk.ChangeRoleMap( 536 , 1002 , 18.33f , 0.3f , -40.54f , -89.026f );
			GameTalk.ChangeRoleMap( 537 , 1002 , 12.49f , 0.3f , -33.8f , 0 );
			GameTalk.ChangeRoleMap( 538 , 1002 , -10.536f , 0.434f , -61.95f , -66.24f );
			GameTalk.ChangeRoleMap( 539 , 1002 , -15.537f , 0.357f , -54 , 21.57f );
			GameTalk.ChangeRoleMap( 540 , 1002 , -43.368f , -0.1f , -135.2f , -81.752f );
			GameTalk.ChangeRoleMap( 541 , 1002 , -43.454f , -0.1f , -73.185f , 93.68f );
			GameTalk.ChangeRoleMap( 542 , 1002 , -5.85f , 0.078f , -87.846f , 99.63f );
			GameTalk.ChangeRoleMap( 543 , 1002 , 2.788f , 0.398f , -32.6f , 0f );
			GameTalk.ChangeRoleMap( 544 , 1002 , -4.736f , -0.102f , -71.6f , -62.5f );
			// Role 551 is placed on map 1002 whatever 5027 holds; the check below only marks 4089,
			// which then keeps xxxx's check for 551 from passing.
			GameTalk.ChangeRoleMap( 551 , 1002 , 8.697f , 0.078f , -63.488f , 86.84f );
			
			if( ( GameTalk.GetFlag( 5027 )) &&( !GameTalk.GetFlag( 4089 )) ){
				GameTalk.FlagON( 4089 );
			}
			
			GameTalk.ChangeRoleMap( 552 , 1002 , -14.469f , 0.28f , -49.465f , 134.375f );
			GameTalk.ChangeRoleMap( 553 , 1002 , 9.92f , 0.186f , -126.36f , -105.86f );
			GameTalk.ChangeRoleMap( 555 , 1002 , -21.54f , 0.28f , -64.06f , 0f );
			GameTalk.ChangeRoleMap( 556 , 1002 , -21.79f , 0.1f , -68.3f , 0f );
			GameTalk.ChangeRoleMap( 557 , 1002 , -22.23f , 0.078f , -66.97f , 7f );
			GameTalk.ChangeRoleMap( 558 , 1002 , -21.069f , 0.078f , -66.87f , -52.15f );
			GameTalk.ChangeRoleMap( 563 , 1002 , -29.52f , 0.078f , -63 , -75.7f );
			GameTalk.ChangeRoleMap( 564 , 1002 , -4.06f , -0.1f , -49.31f , -1.82f );
			GameTalk.ChangeRoleMap( 569 , 1002 , 112.21f , 0.078f , -112.886f , 71.106f );
			GameTalk.ChangeRoleMap( 570 , 1002 , 113.6f , 0.078f , -112.67f , 0f );
			GameTalk.ChangeRoleMap( 571 , 1002 , 116.1f , 0.078f , -116f , 0f );
			GameTalk.ChangeRoleMap( 572 , 1002 , 113.3f , 0.078f , -114.4f , 0f );
			GameTalk.ChangeRoleMap( 574 , 1002 , -0.3859f , -0.04257f , -74.559f , 0f );
			GameTalk.ChangeRoleMap( 575 , 1002 , 46.55f , -0.139f , -109.395f , 0f );
			GameTalk.ChangeRoleMap( 576 , 1002 , -9.18f , 0.078f , -127.622f , -56.55f );
			GameTalk.ChangeRoleMap( 577 , 1002 , 36.6f , 0.1f , -98.2f , 166.8f );
			GameTalk.ChangeRoleMap( 578, 1002 , 40.4f , 0.1f , -93.2f , 128.37f );
			GameTalk.ChangeRoleMap( 579 , 1002, 40 , 0.1f , -97.87f , -118.9f );
			GameTalk.ChangeRoleMap( 580 , 1002 , 5.058f , 0.078f , -138.9f , -90.94f);
			GameTalk.ChangeRoleMap( 581 , 1002 , 5.477f , 0.078f , -135.396f , -141.21f );
			GameTalk.ChangeRoleMap( 582 , 1002 , 7.385f , 0.078f , -115 , -68.486f );
			GameTalk.ChangeRoleMap( 583 , 1002 , -47.21f , 0.078f , -98.75f , 86 );
			GameTalk.ChangeRoleMap( 617 , 1002 , 19.3f , 0.078f , -70.27f , 0 );
			GameTalk.ChangeRoleMap( 618 , 1002 , 26.65f , 0.078f , -52.559f , 175.9f );
			GameTalk.ChangeRoleMap( 619 , 1002 , 30.74f , 0.078f , -61.06f , 0 );
			GameTalk.ChangeRoleMap( 620 , 1002 , 11 , 0.078f , -63.218f , -111.3f );
			GameTalk.ChangeRoleMap( 621 , 1002 , -52.649f , -0.1f , -70 , 128.8886f );
			GameTalk.ChangeRoleMap( 622 , 1002 , 16.94466f , 0.3f , -40.54f , 133.17f );
			GameTalk.ChangeRoleMap( 623 , 1002 , -51.718f , -0.1f , -71.33f , -27.145f );
			GameTalk.ChangeRoleMap( 624 , 1002 , -50.924f , -0.1f , -70 , -94.158f );
			GameTalk.ChangeRoleMap( 625 , 1002 , -42.98f , -0.1f , -143.7f , 1.943f );					
			GameTalk.ChangeRoleMap( 626 , 1002 , 0.358f , -0.042f , -125.129f , 49.455f );
			GameTalk.ChangeRoleMap( 627 , 1002 , -44.24f , -0.1f , -143.57f , 2.788f );
			GameTalk.ChangeRoleMap( 628 , 1002 , -39.169f , 0.078f , -85.557f , -78.88f );
			GameTalk.ChangeRoleMap( 629 , 1002 , -38 , 0.078f , -85.53f , 2.788f  );
			GameTalk.ChangeRoleMap( 630 , 1002 , -36.0575f , 0.078f , -85.069f , -122.349f  );
			GameTalk.ChangeRoleMap( 631 , 1002 , -38.0f , 0.078f , -83.298f , 0f  );
		
		}else if( GameTalk.GetFlag( 1455 ) && !GameTalk.GetFlag( 1801 ) && GameTalk.GetFlag( 3039 ) && !GameTalk.GetFlag( 3040 ) ){	
			GameTalk.FlagON( 3040 );
			GameTalk.ChangeRoleMap( 105, 28001, 0.0f, 0.0f, 0.0f, 0.0f );
			
		}else if( GameTalk.GetFlag( 1802 ) && !GameTalk.GetFlag( 4139 ) ){
			
			GameTalk.FlagON( 4139 );
			GameTalk.ChangeRoleMap( 520 , 28001, 6.2f, 0.078f, -49.4f, -135f );
		}
	}
	
	/// <summary>
	/// Two independent checks, so both can pass in one call. The first is keyed on HasQuest(2018)
	/// rather than a flag, with 4109 as its once-flag.
	/// </summary>
	public void MoveNPC_3(){
		if( GameTalk.HasQuest( 2018 ) && !GameTalk.GetFlag( 4109 ) ){
			
			GameTalk.FlagON( 4109 );
							
			GameTalk.ChangeRoleMap( 1204 , 1002 , -30.09f , 0.078f , -64.211f , 152.97f  );					
	
		}
		
		if( GameTalk.GetFlag( 2051 ) && !GameTalk.GetFlag( 4120 ) ){
			
			GameTalk.FlagON( 4120 );
			
			// Roles 541 and 580 also get map 1002 placements in MoveNPC's bulk batch; this step
			// sends both to map 28001.
			GameTalk.ChangeRoleMap( 541 , 28001, 0, 1, 0, 0 );
			GameTalk.ChangeRoleMap( 580 , 28001, 0, 1, 0, 0 );
		}
		
		
	}
	
}
