/*
 * Runs one scripted scene through the same M_StoryBase helpers, with literal names and ids
 * throughout and no fields of its own. Setup sets light, fade and music, enables seven characters
 * and eleven objects through StoryObject_Enable, and sets starting animations and expressions. A
 * full-screen subtitle opens the scene. Role_215 then walks in, speaks with Role_60, walks out and
 * is disabled. After that, Role_60 and Role_57 talk across several shots while Role_57 is
 * teleported between R57p3 and R57p4. A movie plays inside a fade-out and fade-in, and the scene
 * closes with a second full-screen subtitle and ChangeMapToExplore.
 */
using UnityEngine;

public class ME23011 : M_StoryBase
{
	// Use this for initialization
	protected override void InitStories ()
	{
		ChangeAmbientLight( 45, 60, 80 );
		CameraFadeTo ( 1, 0 );
		Story_Music( 51, 51, 2, 2, 0, 1 );
		
		//角色刷新
		CameraEnable ( "Camera_1" );
		EnableCharacter( "Role_57" );
		EnableCharacter( "Role_60" );
		EnableCharacter( "Role_73" );
		EnableCharacter( "Role_74" );
		EnableCharacter( "Role_75" );
		EnableCharacter( "Role_76" );
		EnableCharacter( "Role_215" );
		// The nine Role_4xx objects and n206_a, n206_b are only enabled here; no later call in
		// this scene names them.
		StoryObject_Enable("Role_408");
		StoryObject_Enable("Role_409");
		StoryObject_Enable("Role_411");
		StoryObject_Enable("Role_412");
		StoryObject_Enable("Role_413");
		StoryObject_Enable("Role_414");
		StoryObject_Enable("Role_415");
		StoryObject_Enable("Role_416");
		StoryObject_Enable("Role_417");
		StoryObject_Enable("n206_a");
		StoryObject_Enable("n206_b");
		
		//动作规划
		CharacterPlayAnimation( "Role_57", 3 );
		CharacterPlayAnimation( "Role_60", 48 );
		CharacterPlayAnimation( "Role_73", 1 );
		CharacterPlayAnimation( "Role_74", 1 );
		CharacterPlayAnimation( "Role_75", 1 );
		CharacterPlayAnimation( "Role_76", 1 );
		
		Character_PlayExpression_Macro( "Role_57", 901, 904 );	
		Character_PlayExpression_Macro( "Role_60", 901, 904 );	
		// 194 recurs as the last argument of every CharacterMove of Role_215 below and as the id
		// paired after each 54 gesture of that role.
		CharacterPlayAnimation( "Role_215", 194 );
		
		//镜头1
		ShowFullScreenSubtitleMacro( 18489, 2, 2);
		MoveCamera ( "Camera_1", "C1p2", 5);
		
		CameraFadeTo ( 0, 0.5f);
		Sleep ( 0.5f);
		Sleep( 2 );
		
		// The cross-fades and Sleep(2.5) run between this CharacterMove and the WaitCharacterMove
		// naming the same role and point. Each CharacterMove of Role_215 passes 195 and 194 with a
		// different value between them: 1.2 here, then 0.8 and 1.
		CharacterMove ( "Role_215", "R215p2", 195, 1.2f,194 );
		CameraCrossFade("Camera_1", "Camera_2", 0.5f );
		MoveCamera ( "Camera_2", "C2p2", 5);
		
		Sleep( 2.5f );
		
		CameraCrossFade("Camera_2", "Camera_3", 0.5f );
		MoveCamera ( "Camera_3", "C3p2", 20);
		///视角2
		
		WaitCharacterMove( "Role_215", "R215p2" );
		Character_Look_Character("Role_57", "Role_215");
		Character_Look_Character("Role_60", "Role_215");
		Character_Look_Character("Role_215", "Role_60");
		// Role_215's gestures come as pairs, with 52, 53 before a line and 54, 194 after it.
		Character_PlayAnimation_Queued_Macro( "Role_215", 52,53 );
		Character_PlayExpression_Down_Queued( "Role_215", 905, 904, 3 );			
		ShowSubtitleMacro( 215, 18490 );
		Character_PlayExpression_Macro( "Role_215", 901, 904 );	
		Character_PlayAnimation_Queued_Macro( "Role_215", 54,194 );
		
		Character_PlayAnimation_Queued_Macro( "Role_60", 49, 1 );
		Character_PlayExpression_Down_Queued( "Role_60", 905, 904, 2 );			
		ShowSubtitleMacro( 60, 18491 );
		Character_PlayExpression_Macro( "Role_60", 901, 904 );	
		
		Character_PlayAnimation_Queued_Macro("Role_215", 56,194 );
		Character_PlayExpression_Down_Queued( "Role_215", 905, 904, 3 );			
		ShowSubtitleMacro( 215, 18492 );
		Character_PlayExpression_Macro( "Role_215", 901, 904 );	
		
		CharacterPlayAnimation("Role_57", 1);
		Character_PlayAnimation_Queued_Macro( "Role_60", 7, 8 );
		
		// Role_60 switches to expression 942 at once and later queues 942, 901. The Up_Queued 902,
		// 942 after the head turn reuses the same 942.
		Character_PlayExpression_Up( "Role_60",942 );
		Character_PlayExpression_Down_Queued( "Role_60", 905, 904, 3 );			
		ShowSubtitleMacro( 60, 18493 );
		Character_PlayAnimation_Queued_Macro( "Role_60", 9, 1 );
		
		Character_PlayExpression_Down_Queued( "Role_60", 905, 904, 3 );			
		ShowSubtitleMacro( 60, 18494 );
		
		Character_PlayExpression_Up_Queued( "Role_60", 942, 901, 3);
		
		Character_PlayExpression_Down_Queued( "Role_215", 905, 904, 1 );			
		ShowSubtitleMacro( 215, 18495 );
		Character_PlayAnimation_Queued_Macro( "Role_215", 52,53 );
		Character_PlayExpression_Down_Queued( "Role_215", 905, 904, 3 );			
		ShowSubtitleMacro( 215, 18496 );
		Character_PlayExpression_Macro( "Role_215", 901, 904 );	
		
		Character_TurnHead ( "Role_60", 0);
		Character_PlayExpression_Up_Queued( "Role_60",902, 942, 1 );
		Character_PlayExpression_Down_Queued( "Role_60", 954, 904, 1 );			
		Sleep ( 1 );
		Character_PlayExpression_Down_Queued( "Role_60", 905, 904, 1 );			
		ShowSubtitleMacro( 60, 18497 );
		Character_PlayExpression_Macro( "Role_60", 901, 904 );	
		Character_PlayAnimation_Queued_Macro( "Role_60", 47, 48);
		
		///视角3 
		CharacterTeleport ( "Role_57", "R57p2" );
		CharacterTeleport ( "Role_215", "R215p3" );
		CharacterMove ( "Role_215", "R215p4",195, 0.8f,194 );
		
		
		CameraEnable ( "Camera_4");
		MoveCamera ( "Camera_4", "C4p2", 15);
		WaitCharacterMove("Role_215","R215p4");
		// Angle 230 with duration 0 sets Role_215's facing once the wait for R215p4 has been
		// called.
		CharacterRotateToAngle("Role_215",230,0f);
		
		// In this shot the _Wait_PlayAnimation_ form replaces the _Queued_ form for Role_215's
		// gestures, with the same 52, 53 and 54, 194 pairs.
		Character_PlayAnimation_Wait_PlayAnimation_Macro( "Role_215", 52,53 );
		Character_PlayExpression_Down_Queued( "Role_215", 905, 904, 3 );			
		ShowSubtitleMacro( 215, 18498 );
		Character_PlayExpression_Down_Queued( "Role_215", 905, 904, 3 );		
		// Scene_Sound sits between the expression call and the subtitle of Role_215's second line,
		// so it is issued just before that line.
		Scene_Sound( 190, 0, 0.5f);	
		ShowSubtitleMacro( 215, 18499 );
		Character_PlayExpression_Macro( "Role_215", 901, 904 );	
		Character_PlayAnimation_Queued_Macro( "Role_215", 54,194 );
		
		Character_PlayExpression_Up_Queued( "Role_60", 919, 918, 1 );	
		Character_PlayExpression_Down_Queued( "Role_60", 923, 922, 3 );			
		ShowSubtitleMacro( 60, 18500 );
		Character_PlayExpression_Down_Queued( "Role_60", 923, 922, 3 );			
		ShowSubtitleMacro( 60, 18501 );
		Character_PlayExpression_Macro( "Role_60", 918, 922 );	
		
		Character_PlayAnimation_Wait_PlayAnimation_Macro( "Role_215", 52,53 );
		Character_PlayAnimation_Wait_PlayAnimation_Macro( "Role_215", 54,194 );	
		
		
		Character_TurnHead("Role_215",0);
		// The walk back to R215p3 has no WaitCharacterMove; a fixed Sleep(1) follows, then
		// DisableCharacter, and no later call names Role_215.
		CharacterMove ( "Role_215", "R215p3",195, 1f, 194 );
		Sleep ( 1 );
		
		DisableCharacter("Role_215");
		///视角4
		Character_Look_Character("Role_57", "Role_60");
		// From here, Role_57 is moved only by teleport, switching between R57p3 and R57p4 at the
		// cuts.
		CharacterTeleport ( "Role_57", "R57p3" );
		CameraEnable ( "Camera_5");
		CameraStartToLookAtPoint( "Camera_5",  "C5T1" );
		MoveCamera ( "Camera_5", "C5p2", 20);
		
		Character_PlayAnimation_Queued_Macro( "Role_60", 49, 3 );
		Character_PlayExpression_Down_Queued( "Role_60", 923, 922, 3 );			
		ShowSubtitleMacro( 60, 18502 );
		Character_PlayExpression_Down_Queued( "Role_60", 923, 922, 3 );			
		ShowSubtitleMacro( 60, 18503 );
		Character_PlayExpression_Macro( "Role_60", 918, 922 );	
		
		
		
		Character_PlayExpression_Up_Queued( "Role_60",903, 924, 1 );
		Character_PlayExpression_Down_Queued( "Role_60", 955, 924, 1 );			
		Sleep ( 1 );
		
        Character_PlayExpression_Down_Queued( "Role_60", 923, 922, 3 );			
		ShowSubtitleMacro( 60, 18504 );
		
		Character_PlayAnimation_Queued_Macro("Role_60", 111, 3);
		
		
		Character_PlayExpression_Down_Queued( "Role_60", 923, 922, 3 );			
		ShowSubtitleMacro( 60, 18505 );
		Character_PlayExpression_Macro( "Role_60", 918, 922 );	
		
		Character_PlayAnimation_Queued_Macro("Role_57", 52, 53);
		Character_PlayExpression_Up( "Role_57",921 );
		Character_PlayExpression_Down_Queued( "Role_57", 905, 904, 2 );			
		ShowSubtitleMacro( 57, 18506 );
		Character_PlayExpression_Macro( "Role_57", 921, 904 );	
		
		Character_PlayExpression_Down_Queued( "Role_57", 905, 904, 2 );			
		ShowSubtitleMacro( 57, 18507 );
		Character_PlayExpression_Macro( "Role_57", 921, 904 );
		
		///视角5
		CharacterTeleport ( "Role_57", "R57p4" );
		CameraEnable ( "Camera_6");
		MoveCamera ( "Camera_6", "C6p2", 20);
		// Speaker number 7206 matches no role enabled in this scene, unlike the 60, 57 and 215
		// used elsewhere, and these lines have no expression calls around them.
		ShowSubtitleMacro( 7206, 18508 );
		ShowSubtitleMacro( 7206, 18509 );
		
		Character_PlayAnimation_Queued_Macro("Role_60", 47,48 );
		Character_PlayExpression_Up_Queued( "Role_60", 919, 918, 1 );	
		Character_PlayExpression_Down_Queued( "Role_60", 923, 922, 3 );			
		ShowSubtitleMacro( 60, 18510 );
		Character_PlayExpression_Macro( "Role_60", 918, 922 );	
		
		Character_PlayAnimation_Queued_Macro("Role_57",54, 1);
		
		Character_PlayExpression_Up_Queued( "Role_60", 919, 918, 0.3f );	
		Character_PlayExpression_Down_Queued( "Role_60", 923, 922, 3 );			
		ShowSubtitleMacro( 60, 18511 );
		Character_PlayExpression_Macro( "Role_60", 918, 922 );			
		
		
		//视角6
		CameraEnable ( "Camera_7");
		CameraStartToLookAtPoint( "Camera_7",  "C7T1" );
		MoveCamera ( "Camera_7", "C7p2", 20);
		
		Character_PlayExpression_Down_Queued( "Role_60", 923, 922, 3 );			
		ShowSubtitleMacro( 60, 18512 );
		Character_PlayExpression_Down_Queued( "Role_60", 923, 922, 3 );			
		ShowSubtitleMacro( 60, 18513 );
		
		Character_PlayExpression_Down_Queued( "Role_60", 923, 922, 3 );			
		ShowSubtitleMacro( 60, 18514 );
		Character_PlayExpression_Macro( "Role_60", 918, 922 );	
		
		// Everything between this fade to 1 and the fade back to 0 runs while faded: Role_60 gets
		// animation 3, Role_57 is teleported, Camera_8 is enabled and aimed, and the movie runs.
		CameraFadeTo( 1, 0.5f );
		Sleep( 0.5f );
		
		CharacterPlayAnimation( "Role_60", 3);
		CharacterTeleport ( "Role_57", "R57p3" );
		
		///视角7
		CameraEnable ( "Camera_8" );
		CameraStartToLookAtPoint( "Camera_8", "C8T1" );
		
		// Movie id 120 is started, waited on and stopped in that order, before Camera_8 starts its
		// move and the fade back in runs with a matching Sleep(1).
		PLay_Movie( 120 );
		WaitMovieStop();
		Stop_Movie();
		
		MoveCamera ( "Camera_8", "C8p2", 20);
		CameraFadeTo( 0, 1 );
		Sleep( 1 );
		
		Character_Look_Character("Role_60", "Role_57");	
		Character_PlayExpression_Down_Queued( "Role_60", 923, 922, 3 );			
		ShowSubtitleMacro( 60, 18515 );
		Character_PlayExpression_Down_Queued( "Role_60", 923, 922, 3 );			
		ShowSubtitleMacro( 60, 18516 );
		Character_PlayExpression_Macro( "Role_60", 918, 922 );	
		
		Character_PlayExpression_Down_Queued( "Role_57", 905, 904, 3 );			
		ShowSubtitleMacro( 57, 18517 );
		Character_PlayExpression_Macro( "Role_57", 921, 904 );			
		
		Character_PlayExpression_Down_Queued( "Role_60", 923, 922, 3 );			
		ShowSubtitleMacro( 60, 18518 );
		Character_PlayExpression_Down_Queued( "Role_60", 923, 922, 3 );			
		ShowSubtitleMacro( 60, 18519 );
		Character_PlayExpression_Macro( "Role_60", 918, 922 );	
		
		Character_TurnHead("Role_60", 0);
		CharacterTeleport ( "Role_57", "R57p4" );
		
		///视角8
		CameraEnable ( "Camera_9" );
		// Camera moves here are short, 1 for Camera_9 and 0.05 for Camera_10, against 20 for most
		// shots.
		MoveCamera ( "Camera_9", "C9p2", 1);
		
		BackWaitAnyKey();
		Character_PlayAnimation_Queued_Macro("Role_60", 47,48 );
		Character_PlayExpression_Down_Queued( "Role_60", 923, 922, 3 );			
		ShowSubtitleMacro( 60, 18520 );
		Character_PlayExpression_Down_Queued( "Role_60", 923, 922, 3 );			
		ShowSubtitleMacro( 60, 18521 );
		Character_PlayExpression_Macro( "Role_60", 918, 922 );	
		
		
		Character_PlayAnimation_Queued_Macro( "Role_60", 49, 1 );
		Character_PlayExpression_Down_Queued( "Role_60", 923, 922, 3 );			
		ShowSubtitleMacro( 60, 18522 );	
		// Animation 92 is both the second id of the 91, 92 pair and set again directly after the
		// next line.
		Character_PlayAnimation_Queued_Macro("Role_60", 91, 92);
		Character_PlayExpression_Down_Queued( "Role_60", 923, 922, 3 );			
		ShowSubtitleMacro( 60, 18523 );	
		CharacterPlayAnimation("Role_60", 92);
		
		///视角9
		CameraEnable ( "Camera_10" );
		MoveCamera ( "Camera_10", "C10p2", 0.05f);
		
		Character_PlayExpression_Down_Queued( "Role_60", 923, 922, 3 );			
		ShowSubtitleMacro( 60, 18524 );	
		Character_PlayExpression_Macro( "Role_60", 918, 922 );	
		// Camera_11 is enabled with no move or look-at point, right after Role_60's line and
		// before the gestures of Role_57 and Role_73 to Role_76.
		CameraEnable ( "Camera_11" );
		
		Character_PlayAnimation_Queued_Macro("Role_57", 52, 53);
		// Role_73 to Role_76 each get 619 or 659 followed by 608; Role_73 and Role_75 pass an
		// extra 2 that Role_74 and Role_76 omit.
		Character_PlayAnimation_Queued_Macro("Role_73", 619, 608,2);
		Character_PlayAnimation_Queued_Macro("Role_74", 619, 608);
		Character_PlayAnimation_Queued_Macro("Role_75", 659, 608,2);
		Character_PlayAnimation_Queued_Macro("Role_76", 659, 608);
		ShowSubtitleMacro( 7206, 18525 );
		Character_PlayAnimation_Queued_Macro("Role_60", 93,3);
		// Role_57's closing gesture uses the _Wait_ form and is followed by a teleport to R57p3
		// before Camera_12 is enabled.
		Character_PlayAnimation_Wait_PlayAnimation_Macro("Role_57", 54,1);
		CharacterTeleport("Role_57","R57p3");
		///视角10
		Character_Look_Character("Role_57", "Role_60");	
		Character_Look_Character("Role_60", "Role_57");	
		CameraEnable("Camera_12");
		CameraStartToLookAtPoint("Camera_12","C12T1");
		MoveCamera ("Camera_12", "C12p2",20);
		Character_PlayExpression_Down_Queued( "Role_60", 923, 922, 3 );			
		ShowSubtitleMacro( 60, 18526 );	
		Character_PlayExpression_Down_Queued( "Role_60", 923, 922, 3 );			
		ShowSubtitleMacro( 60, 18527 );	
		Character_PlayExpression_Macro( "Role_60", 918, 922 );	
		
		Character_PlayAnimation_Queued_Macro("Role_57", 52, 53);		
		Character_PlayExpression_Down_Queued( "Role_57", 905, 904, 1 );			
		ShowSubtitleMacro( 57, 18528 );	
		Character_PlayExpression_Macro( "Role_57", 921, 904 );		
		
		Character_TurnHead("Role_60",0);
		Character_PlayAnimation_Queued_Macro("Role_60",47,48);
		
		// The closing order is Sleep(1), a fade to 1 over 1 with a matching Sleep(1), a
		// full-screen subtitle with the same 2, 2 as the opening one, and then ChangeMapToExplore
		// with 1002 and four float values as the last call.
		Sleep( 1 );
		CameraFadeTo( 1, 1 );
		Sleep( 1 );
		
		ShowFullScreenSubtitleMacro( 18529, 2, 2);
		
		ChangeMapToExplore(1002, -10.0f, 0.3f, -54.5f, 90.0f);
	}
}
