/*
 * Runs one scripted scene by overriding InitStories with a flat run of calls into M_StoryBase
 * helpers, each given a literal object name or a numeric id, and the class declares no fields.
 * Setup sets ambient light and music, starts Camera_1 at fade 1 with duration 0, enables the roles
 * and gives each a starting animation, facing and expression pair. The rest is a series of
 * numbered shots. Each shot enables or cross-fades to a camera, turns the listeners toward the
 * next speaker, and plays dialogue built from expression calls and ShowSubtitleMacro. The scene
 * ends by changing map music, fading back to 1 and calling BackToExplore.
 */
using UnityEngine;

public class ME23009 : M_StoryBase
{
	// Use this for initialization
	protected override void InitStories ()
	{
		ChangeAmbientLight( 63, 82, 110 );

		Story_Music_Off( 1, 0 );

		//镜头初始化
		CameraFadeTo ( 1, 0 );
		CameraEnable ( "Camera_1" );
		
		//角色初始化
		EnableCharacter( "Role_1" );
		EnableCharacter( "Role_2" );
		EnableCharacter( "Role_3" );
		EnableCharacter( "Role_4" );
		EnableCharacter( "Role_5" );
		// Role_6 is enabled with StoryObject_Enable, and every later call on it in this scene uses
		// the StoryObject_ family (PlayAnim, Teleport, Look_Character) rather than the Character_
		// calls used for the other roles.
		StoryObject_Enable( "Role_6" );
		EnableCharacter( "Role_526" );
		EnableCharacter( "Role_527" );

		//动作规划
		CharacterPlayAnimation( "Role_1", 1 );
		CharacterPlayAnimation( "Role_2", 1 );
		CharacterPlayAnimation( "Role_3", 2);	
		CharacterPlayAnimation( "Role_4", 14 );   
		CharacterPlayAnimation( "Role_5", 1 );	
		StoryObject_PlayAnim( "Role_6", 1 );

		// Role_526 and Role_527 get animation 194 here, and no call after setup names them again.
		CharacterPlayAnimation( "Role_526", 194 );
		CharacterPlayAnimation( "Role_527", 194 );
		
		// Rotations with duration 0 turn Role_2 to Role_5 toward Role_1 before the first fade-in.
		CharacterRotateToCharacter ( "Role_2", "Role_1", 0 );
		CharacterRotateToCharacter ( "Role_3", "Role_1", 0 );
		CharacterRotateToCharacter ( "Role_4", "Role_1", 0 );
		CharacterRotateToCharacter ( "Role_5", "Role_1", 0 );
		
		//表情规划
		Character_PlayExpression_Macro( "Role_1", 921, 904 );	
		Character_PlayExpression_Macro( "Role_2", 918, 904 );	
		Character_PlayExpression_Macro( "Role_5", 921, 904 );	
		Character_PlayExpression_Macro( "Role_3", 921, 904 );	
		Character_PlayExpression_Macro( "Role_4", 921, 904 );	
		
			
		//视角1
		MoveCamera( "Camera_1", "C1p2", 20);
		CameraFadeTo(0, 1);
		Sleep( 1 );
		
		// Spoken lines follow one pattern: a Down_Queued expression call for the speaker, then
		// ShowSubtitleMacro, whose first argument equals the speaker's role number (2 for Role_2)
		// and whose second is the text id. After the speaker's last line, a Macro call resets the
		// expression pair.
		Character_PlayExpression_Up( "Role_2", 918 );	
		Character_PlayExpression_Down_Queued( "Role_2", 905, 904, 1 );			
		ShowSubtitleMacro( 2, 18458 );
		Character_PlayExpression_Macro( "Role_2", 918, 904 );	
		Character_PlayExpression_Down_Queued( "Role_5", 905, 904, 3 );			
		ShowSubtitleMacro( 5, 18459 );
		Character_PlayExpression_Macro( "Role_5", 921, 904 );	
		///视角2
		StoryObject_Teleport( "Role_6", "R6p2" );
		StoryObject_Look_Character( "Role_6", "Role_1" );
		CameraEnable( "Camera_2" );
		CameraStartToLookAtPoint( "Camera_2",  "C2T1" );
		MoveCamera( "Camera_2", "C2p2", 20);
		
		Character_PlayExpression_Down_Queued( "Role_1", 905, 904, 3 );			
		ShowSubtitleMacro( 1, 18460 );
		Character_PlayExpression_Down_Queued( "Role_1", 905, 904, 3 );			
		ShowSubtitleMacro( 1, 18461 );
		Character_PlayExpression_Macro( "Role_1", 921, 904 );	
		
		///视角3
		StoryObject_Look_Character( "Role_6", "Role_2" );
		CameraEnable( "Camera_3" );
		CameraStartToLookAtPoint(  "Camera_3",  "C3T1" );
		MoveCamera( "Camera_3", "C3p2", 20);
		
		Character_Look_Character("Role_4", "Role_2");
		Character_Look_Character("Role_3", "Role_2");
		Character_Look_Character("Role_1", "Role_2");
		
		Character_PlayAnimation_Queued_Macro( "Role_2", 10, 11 );	
		Character_PlayExpression_Up_Queued( "Role_2", 919, 918, 0.3f);	
		Character_PlayExpression_Down_Queued( "Role_2", 905, 904, 3 );			
		ShowSubtitleMacro( 2, 18462 );
		Character_PlayExpression_Down_Queued( "Role_2", 905, 904, 3 );			
		ShowSubtitleMacro( 2, 18463 );
		Character_PlayExpression_Macro( "Role_2", 918, 904 );	
		
		///视角5
		StoryObject_Look_Character( "Role_6", "Role_5" );
		Character_Look_Character("Role_1", "Role_5");
		
		// Role_5 switches to pair 902, 918 and turns to Role_2 before speaking. Its closing Macro
		// uses 918, 922, matching the 922 of its Down_Queued call rather than the 921, 904 set in
		// setup.
		Character_PlayExpression_Up_Queued( "Role_5", 902, 918, 0.3f);	
		Character_Look_Character( "Role_5", "Role_2" );
		Character_PlayAnimation_Queued_Macro( "Role_5",  58, 1);
		Character_PlayExpression_Down_Queued( "Role_5", 923, 922, 3 );			
		ShowSubtitleMacro( 5, 18464 );
		Character_PlayExpression_Macro( "Role_5", 918, 922 );	
		
		Character_PlayAnimation_Queued_Macro( "Role_2", 12, 1);
		///视角6
		Character_Look_Character("Role_4", "Role_1");
		Character_Look_Character("Role_3", "Role_1");
		StoryObject_Look_Character( "Role_6", "Role_1" );
		Character_Look_Character ("Role_5", "Role_1");
		
		Character_PlayAnimation_Queued_Macro( "Role_1", 56, 1);
		Character_PlayExpression_Down_Queued( "Role_1", 905, 904, 3 );			
		ShowSubtitleMacro( 1, 18465 );
		Character_PlayExpression_Down_Queued( "Role_1", 905, 904, 3 );			
		ShowSubtitleMacro( 1, 18466 );
		Character_PlayExpression_Down_Queued( "Role_1", 905, 904, 3 );			
		ShowSubtitleMacro( 1, 18467 );;
		Character_PlayExpression_Macro( "Role_1", 921, 904 );	
		
		///视角7		
		StoryObject_Look_Character( "Role_6", "Role_5" );
		Character_Look_Character("Role_4", "Role_5");
		Character_Look_Character("Role_3", "Role_5");
		
		// Sleep(3) below is given the same 3 as this Up_Queued call, and animation 3 is started in
		// between.
		Character_PlayExpression_Up_Queued( "Role_5", 919, 918, 3 );			
		CharacterPlayAnimation( "Role_5", 3);
		Sleep( 3 );
		Character_PlayAnimation_Queued_Macro( "Role_5", 113, 1 );
		Character_PlayExpression_Down_Queued( "Role_5", 923, 904, 3 );			
		ShowSubtitleMacro( 5, 18468 );
		Character_PlayExpression_Macro( "Role_5", 918, 904 );	
		Character_PlayExpression_Up_Queued( "Role_5", 908, 907, 0.3f );		
		
		CameraEnable( "Camera_4" );
		MoveCamera( "Camera_4", "C4p2", 20 );
		
		Character_PlayAnimation_Queued_Macro( "Role_5", 13, 14);
		
		Character_PlayExpression_Down_Queued( "Role_5", 914, 913, 3 );			
		ShowSubtitleMacro( 5, 18469 );
		Character_PlayExpression_Down_Queued( "Role_5", 914, 913, 3 );			
		ShowSubtitleMacro( 5, 18470 );
		Character_PlayExpression_Down_Queued( "Role_5", 914, 913, 3 );			
		ShowSubtitleMacro( 5, 18471 );;
		Character_PlayExpression_Macro( "Role_5", 907, 913 );	
		
		///视角8
		StoryObject_Teleport( "Role_6", "R6p3" );
		Character_Look_Character("Role_4", "Role_1");
		Character_Look_Character("Role_3", "Role_1");
		CameraEnable( "Camera_5" );
		MoveCamera( "Camera_5", "C5p2", 20 );
		StoryObject_Look_Character( "Role_6", "Role_1" );
		
		Character_PlayExpression_Up_Queued( "Role_1", 903, 901, 0.3f);	
		// No Down_Queued call precedes this line; the Up_Queued pair 903, 901 just above is the
		// expression set before it.
		ShowSubtitleMacro( 1, 18472 );
		Character_PlayAnimation_Queued_Macro( "Role_1", 112, 1);
		Character_PlayExpression_Down_Queued( "Role_1", 905, 904, 1 );			
		ShowSubtitleMacro( 1, 18473 );
		Character_PlayExpression_Macro( "Role_1", 901, 904 );	
		
		Character_PlayAnimation_Queued_Macro( "Role_5", 15, 1);
		///视角9
		StoryObject_Look_Character( "Role_6", "Role_2" );
		Character_Look_Character("Role_4", "Role_2");
		Character_Look_Character("Role_3", "Role_2");
		Character_Look_Character("Role_1", "Role_2");
		Character_PlayAnimation_Queued_Macro( "Role_2", 113, 1);
		Character_PlayExpression_Up_Queued( "Role_2", 903, 901, 1);
		Character_PlayExpression_Down_Queued( "Role_2", 905, 904, 3 );			
		ShowSubtitleMacro( 2, 18474 );
		
		// Role_2 is teleported to R2p2 between two of its own lines, just before the cut to
		// Camera_6.
		CharacterTeleport ("Role_2","R2p2");
			
		CameraEnable( "Camera_6" );
		CameraStartToLookAtPoint( "Camera_6",  "C6T1" );
		MoveCamera( "Camera_6", "C6p2", 20);
		
		Character_PlayExpression_Down_Queued( "Role_2", 905, 904, 3 );			
		ShowSubtitleMacro( 2, 18475 );
		Character_PlayExpression_Macro( "Role_2", 901, 904 );	
		
		
		///视角10
		Character_Look_Character( "Role_5", "Role_2" );
		Character_Look_Character("Role_2", "Role_5");
		StoryObject_Look_Character( "Role_6", "Role_5" );
		Character_Look_Character("Role_4", "Role_5");
		Character_Look_Character("Role_3", "Role_5");
		Character_Look_Character("Role_1", "Role_5");
		// Role_5 is turned with the Macro rotate call (angle 40, then 0.5 and 5) while every other
		// role, Role_6 included, is pointed at it.
		CharacterRotateToAngleMacro( "Role_5", 40, 0.5f, 5 );
		Character_PlayExpression_Up_Queued( "Role_5", 919, 918, 0.3f);	
		Character_PlayExpression_Down_Queued( "Role_5", 923, 922, 3 );			
		ShowSubtitleMacro( 5, 18476 );
		Character_PlayExpression_Macro( "Role_5", 918, 922 );	
		Character_PlayAnimation_Queued_Macro( "Role_5", 56, 1);
		Character_PlayExpression_Down_Queued( "Role_5", 923, 922, 3 );			
		ShowSubtitleMacro( 5, 18477 );
		Character_PlayExpression_Down_Queued( "Role_5", 923, 922, 3 );			
		ShowSubtitleMacro( 5, 18478 );
		Character_PlayAnimation_Queued_Macro( "Role_5", 55, 1);
		
		Character_PlayExpression_Up_Queued( "Role_5", 919, 918, 1);
		Character_PlayExpression_Down_Queued( "Role_5", 905, 904, 3 );			
		ShowSubtitleMacro( 5, 18479 );
		Character_PlayExpression_Macro( "Role_5", 918, 904 );	
		
		
		// Role_2 and Role_1 get pair 902, 901 queued with 3 after Role_5's speech, and Role_5 gets
		// the same pair after the next shot.
		Character_PlayExpression_Up_Queued( "Role_2", 902, 901, 3);
		Character_PlayExpression_Up_Queued( "Role_1", 902, 901, 3);
		///视角11
		StoryObject_Look_Character( "Role_6", "Role_2" );
		Character_Look_Character("Role_4", "Role_2");
		Character_Look_Character("Role_3", "Role_2");
		Character_Look_Character("Role_1", "Role_2");
		Character_PlayAnimation_Queued_Macro( "Role_2", 112,1);
		Character_PlayExpression_Down_Queued( "Role_2", 905, 904, 1 );			
		ShowSubtitleMacro( 2, 18480 );
		Character_PlayExpression_Macro( "Role_2", 901, 904 );	
		
		Character_PlayExpression_Up_Queued( "Role_5", 902, 901, 3);
		///视角12
		StoryObject_Look_Character( "Role_6", "Role_1" );
		Character_Look_Character("Role_4", "Role_1");
		Character_Look_Character("Role_3", "Role_1");
		BackWaitAnyKey();
		Character_Look_Character("Role_5", "Role_1");
		Character_Look_Character("Role_2", "Role_1");
		Character_PlayAnimation_Queued_Macro( "Role_1", 56, 1);
		Character_PlayExpression_Down_Queued( "Role_1", 905, 904, 3 );			
		ShowSubtitleMacro( 1, 18481 );
		Character_PlayExpression_Macro( "Role_1", 901, 904 );	
		
		
		///视角13
		CharacterRotateToCharacterMacro( "Role_5", "Role_1", 0.5f, 5);
		StoryObject_Look_Character( "Role_6", "Role_2" );
		Character_Look_Character("Role_4", "Role_2");
		Character_Look_Character("Role_3", "Role_2");
		Character_PlayExpression_Up_Queued( "Role_2", 903, 901, 1);
		Character_PlayExpression_Down_Queued( "Role_2", 955, 904, 1 );			
		ShowSubtitleMacro( 2, 18482 );
		Character_PlayAnimation_Queued_Macro( "Role_2", 56, 2);
		Character_PlayExpression_Down_Queued( "Role_2", 905, 904, 1 );			
		ShowSubtitleMacro( 2, 18483 );
		Character_PlayExpression_Down_Queued( "Role_2", 905, 904, 1 );			
		ShowSubtitleMacro( 2, 18484 );
		Character_PlayExpression_Macro( "Role_2", 901, 904 );	
		
		///视角14
		StoryObject_Look_Character( "Role_6", "Role_1" );
		Character_Look_Character("Role_4", "Role_1");
		Character_Look_Character("Role_3", "Role_1");
		Character_PlayAnimation_Queued_Macro( "Role_1", 69, 1);
		Character_PlayExpression_Down_Queued( "Role_1", 905, 904, 3 );			
		ShowSubtitleMacro( 1, 18485 );
		Character_PlayExpression_Macro( "Role_1", 901, 904 );	
		
		
		///视角15
		Character_PlayExpression_Up_Queued( "Role_3", 948, 947, 0.3f );	
		CameraEnable( "Camera_7" );
		MoveCamera( "Camera_7", "C7p2", 10 );
		Sleep( 1 );
		
		Character_TurnHead("Role_3", 2, 0.4f, 2);
		Character_PlayExpression_Up_Queued( "Role_3", 948, 947, 0.3f );		
		Sleep( 1 );
		Character_PlayExpression_Up_Queued( "Role_3", 948, 947, 2 );	
		
		Sleep( 2 );
		
		// Role_1 is snapped to angle 265 with duration 0 and turned to Role_3, and Role_6 follows,
		// all before the cross-fade.
		CharacterRotateToAngle("Role_1",265,0f);
		StoryObject_Look_Character( "Role_6", "Role_3" );
		Character_Look_Character("Role_1", "Role_3");
		
		// Camera_8 and Camera_9 are reached only through CameraCrossFade from the previous camera
		// with 0.5, not through CameraEnable.
		CameraCrossFade("Camera_7", "Camera_8", 0.5f );
		MoveCamera( "Camera_8", "C8p2", 10 );
		Sleep( 2 );
		
		// Role_1's line here has no expression call before it, and Character_TurnHead(Role_1, 0)
		// follows right after.
		ShowSubtitleMacro( 1, 18486 );
		
		Character_TurnHead("Role_1", 0);
		
		CameraCrossFade("Camera_8", "Camera_9", 0.5f );
		MoveCamera( "Camera_9", "C9p2", 20 );
		Character_PlayExpression_Up_Queued( "Role_1", 903, 901, 1);
		Character_PlayExpression_Down_Queued( "Role_1", 955, 904, 1 );			
		Sleep( 1 );
		
		StoryObject_Look_Character( "Role_6", "Role_1" );
		Character_Look_Character("Role_3", "Role_1");
		Character_PlayExpression_Up_Queued( "Role_3", 902, 901, 3);
		
		Character_PlayExpression_Down_Queued( "Role_1", 905, 904, 1 );			
		ShowSubtitleMacro( 1, 18487 );
		Character_PlayExpression_Down_Queued( "Role_1", 905, 913, 3 );			
		ShowSubtitleMacro( 1, 18488 );
		Character_PlayExpression_Macro( "Role_1", 901, 904 );	
		
		StoryObject_Look_Character( "Role_6", "Role_2" );
		Character_PlayExpression_Down_Queued( "Role_2", 954, 904, 2f );			
		Sleep( 1 );
		
		// The closing order is the map music change, a fade to 1 over 1 with a matching Sleep(1),
		// and then BackToExplore as the last call.
		Change_Map_Music(3001, 264, 264, 2);
		CameraFadeTo( 1, 1 );
		Sleep( 1 );
		BackToExplore();
	}
}
