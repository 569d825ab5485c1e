/*
 * Plays one scripted cutscene as a single straight-line run of calls inherited from M_StoryBase,
 * with no branches or loops, so call order is the whole logic. InitStories first calls
 * ChangeAmbientLight and Story_Music and enables the cameras, five characters and two story
 * objects. It then alternates queued expressions, subtitles, camera switches, teleports and moves,
 * and finishes with a fade and BackToExplore. The only shared state is the scene objects addressed
 * by string ("Role_1" to "Role_6", "Camera_n" and point names such as "C4p2" or "R2p3"). "Role_6"
 * and "C5T1" are driven only through StoryObject_* calls, while "Role_1" to "Role_5" use the
 * Character_* family.
 */
using UnityEngine;

public class ME23007 : M_StoryBase
{
	/// <summary>
	/// Overrides the base hook; when it is called is decided by the base class. The ids passed to
	/// ShowSubtitleMacro run from 18310 to 18344 in call order, each used exactly once over 35
	/// calls. The first argument is always a role number from 1 to 5.
	/// </summary>
	protected override void InitStories ()
	{
		ChangeAmbientLight (63, 82, 110);
		Story_Music (7, 7, 2, 0, 0f, 1f);

		// Setup up to the first MoveCamera sits between this call and CameraFadeTo(0f,1f). The
		// scene closes with the mirrored CameraFadeTo(1f,1f).
		CameraFadeTo(1f,0f);

		CameraEnable("Camera_1");
		
		EnableCharacter("Role_1");
		EnableCharacter("Role_2");
		EnableCharacter("Role_3");
		EnableCharacter("Role_4");
		EnableCharacter("Role_5");
		StoryObject_Enable("Role_6");

		// Enabled here and later teleported to "C5T1p2" while Role_3 speaks; no
		// CameraStartToLookAtPoint call names it.
		StoryObject_Enable("C5T1");

		// Gives each role its starting animation; "Role_6" needs StoryObject_PlayAnim because it
		// is a story object, not a character.
		CharacterPlayAnimation("Role_1",392);
		CharacterPlayAnimation("Role_2",1);
		CharacterPlayAnimation("Role_3",2);
		CharacterPlayAnimation("Role_4",14);
		CharacterPlayAnimation("Role_5",1);

		StoryObject_PlayAnim("Role_6",3015);
		
		// Every other role starts looking at Role_1. Later Look calls retarget Role_2, Role_4 and
		// Role_5, and identical four-line blocks further down point them back at Role_1.
		Character_Look_Character("Role_2","Role_1");
		Character_Look_Character("Role_3","Role_1");
		Character_Look_Character("Role_4","Role_1");
		Character_Look_Character("Role_5","Role_1");
		
		Character_PlayExpression_Macro ("Role_1",918,925);
		Character_PlayExpression_Macro ("Role_2",918,922);
		Character_PlayExpression_Macro ("Role_3",934,937);
		Character_PlayExpression_Macro ("Role_4",934,937);
		Character_PlayExpression_Macro ("Role_5",934,904);


		// Each effect is identified by an id and a bone name together. The matching
		// DestroyEffect_Character calls repeat both exactly: 2041 and 2042 are removed after
		// Role_5's lines, and 2009 and 2010 after Role_2's animation 370 has stopped.
		CreateEffect_Character("Role_1",2009,"FU-Bone002");
		CreateEffect_Character("Role_1",2010,"FU-Bone004");
		CreateEffect_Character("Role_1",2041,"Face-controller");
		CreateEffect_Character("Role_1",2042,"Face-controller");
		
		MoveCamera("Camera_1","C1p2",15f);
		CameraFadeTo(0f,1f);
		
		Sleep(1f);
		// Spoken lines follow one pattern: a queued down expression, the subtitle, then
		// Character_PlayExpression_Macro. That macro's second argument repeats the queued call's
		// second argument, for example 926,925 followed by 918,925.
		Character_PlayExpression_Down_Queued("Role_1",926,925,1f);
		ShowSubtitleMacro(1,18310);
		
		Character_PlayExpression_Macro ("Role_1",918,925);
		Character_PlayAnimation_Queued_Macro ("Role_1",393,394);
		Character_PlayExpression_Down_Queued("Role_1",926,925,3f);
		ShowSubtitleMacro(1,18311);
		
		Character_PlayExpression_Macro ("Role_1",918,925);
		Character_PlayExpression_Down_Queued("Role_3",938,937,3f);
		ShowSubtitleMacro(3,18312);
		
		Character_PlayExpression_Macro ("Role_3",934,937);
		
		CameraEnable("Camera_2");
		MoveCamera("Camera_2","C2p2",15f);
		
		Play_SoundEffect(6544,1);
		
		Character_PlayAnimation_Queued_Macro ("Role_1",395,392);
		Character_PlayExpression_Down_Queued("Role_1",926,925,1f);
		ShowSubtitleMacro(1,18313);
		
		Character_PlayExpression_Down_Queued("Role_1",926,925,3f);
		ShowSubtitleMacro(1,18314);
		
		Character_PlayExpression_Macro ("Role_1",918,925);
		// Two queued down expressions in a row with no subtitle between them; only the second is
		// followed by a line.
		Character_PlayExpression_Down_Queued("Role_1",919,924,3f);
		
		Character_PlayExpression_Down_Queued("Role_1",926,925,3f);
		ShowSubtitleMacro(1,18315);
		
		Character_PlayExpression_Macro ("Role_1",924,925);
		Character_PlayAnimation_Queued_Macro ("Role_3",13,14);
		Character_PlayExpression_Up_Queued("Role_3",935,934,0.3f);
		
		Character_PlayExpression_Down_Queued("Role_3",938,937,1f);
		ShowSubtitleMacro(3,18316);
		
		Character_PlayExpression_Macro ("Role_3",934,937);
		
		Character_Look_Character("Role_2","Role_5");
		Character_Look_Character("Role_4","Role_2");
		
		Character_PlayExpression_Up_Queued("Role_2",919,918,0.3f);
		Character_PlayExpression_Down_Queued("Role_2",905,904,3f);
		ShowSubtitleMacro(2,18317);
		
		Character_PlayExpression_Macro ("Role_2",918,904);
		
		Character_Look_Character("Role_4","Role_5");
		
		Character_Look_Character("Role_5","Role_2");
		
		Character_PlayExpression_Up_Queued("Role_5",942,901,3f);
		Character_PlayExpression_Down_Queued("Role_5",905,904,1f);
		ShowSubtitleMacro(5,18318);
		
		Character_PlayExpression_Macro ("Role_5",901,904);
		
		// Role_5 is rotated to 315 here and back to 50 before its next lines, both with the same
		// 0.5f and 5 arguments.
		CharacterRotateToAngleMacro("Role_5",315f,0.5f,5);
		Character_PlayExpression_Up_Queued("Role_5",902,921,1f);
		Character_PlayExpression_Down_Queued("Role_5",905,904,3f);
		ShowSubtitleMacro(5,18319);
		
		Character_TurnHead("Role_5",2,0.4f,4f);
		
		Character_PlayExpression_Down_Queued("Role_5",905,904,3f);
		ShowSubtitleMacro(5,18320);
	
		Character_PlayExpression_Macro ("Role_5",921,904);
		
		Character_TurnHead("Role_2",0);
		Character_TurnHead("Role_4",0);
		
		
		
		// Only the two "Face-controller" effects go here; the two bone effects stay until after
		// Role_2's animation.
		DestroyEffect_Character("Role_1",2041,"Face-controller");
		DestroyEffect_Character("Role_1",2042,"Face-controller");
		
		// Cameras that get CameraStartToLookAtPoint (4, 6, 10, 14) are always given it before
		// their MoveCamera, with a point named C{n}T1. Every MoveCamera by point name targets
		// C{n}p2.
		CameraEnable("Camera_4");
		CameraStartToLookAtPoint("Camera_4","C4T1");
		MoveCamera("Camera_4","C4p2",15f);

		// The head turn is reset with the one-argument form before the body rotates. After the
		// look retarget and Sleep(2f), it is reapplied with the four-argument form.
		Character_TurnHead("Role_5",0);
		CharacterRotateToAngleMacro("Role_5",50f,0.5f,5);
		Character_Look_Character("Role_5","Role_1");
		Sleep(2f);
		Character_TurnHead("Role_5",2,0.4f,4f);
		
		Character_PlayExpression_Down_Queued("Role_5",905,904,3f);
		ShowSubtitleMacro(5,18321);
		
		Character_PlayExpression_Up_Queued("Role_5",935,934,3f);
		Character_PlayExpression_Down_Queued("Role_5",955,904,1f);
		
		Sleep(1f);
		
		
		Character_PlayExpression_Down_Queued("Role_5",905,904,3f);
		ShowSubtitleMacro(5,18322);
	
		Character_PlayExpression_Macro ("Role_5",934,904);
		
		Character_TurnHead("Role_1",0);
		
		
		StoryObject_Look_Character("Role_6","Role_1");
		// The five-argument form with false is used here and once more later; the two other moves
		// of "Role_6" use the four-argument form.
		StoryObject_Move_PlayAnim("Role_6","R6p2",1,1f,false);
		
		Character_PlayAnimation_Wait_PlayAnimation_Macro("Role_1",27,1);
		Character_PlayAnimation_Queued_Macro("Role_1",69,1);
		Character_PlayExpression_Down_Queued("Role_1",926,925,1f);
		ShowSubtitleMacro(1,18323);
		Character_PlayExpression_Macro ("Role_1",924,925);
		
		Character_Look_Character("Role_2","Role_1");
		Character_Look_Character("Role_3","Role_1");
		Character_Look_Character("Role_4","Role_1");
		Character_Look_Character("Role_5","Role_1");
		
		
		Character_PlayExpression_Up_Queued("Role_1",902,924,1f);
		Character_PlayExpression_Down_Queued("Role_1",954,925,1f);
		
		Sleep(1f);
		
		Character_PlayExpression_Down_Queued("Role_1",926,925,3f);
		ShowSubtitleMacro(1,18324);
		
		Character_PlayExpression_Macro ("Role_1",924,925);
		
		// Role_2 to Role_5 are moved in a group right before a CameraEnable switch. The same
		// grouping recurs with the R?p1, R?p3 and R?p4/R2p5 points.
		CharacterTeleport("Role_2","R2p2");
		CharacterTeleport("Role_3","R3p2");
		CharacterTeleport("Role_4","R4p2");
		CharacterTeleport("Role_5","R5p2");
		
		// Comes after the teleport, so Role_5 is turned from its new point R5p2.
		CharacterRotateToCharacter("Role_5","Role_1",0f);
		
		Character_PlayExpression_Down_Queued("Role_3",944,937,2f);
		Character_PlayExpression_Down_Queued("Role_4",944,937,2f);
		Character_PlayExpression_Down_Queued("Role_5",944,904,2f);
		
		
		StoryObject_Teleport("Role_6","R6p2-1");
		StoryObject_PlayAnimation_Queued_Macro("Role_6",3006,3007);
		
		CameraEnable("Camera_5");
		MoveCamera("Camera_5","C5p2",15f);
		Character_PlayAnimation_Queued_Macro ("Role_3",15,1);
		Character_PlayExpression_Down_Queued("Role_3",938,937,2f);
		ShowSubtitleMacro(3,18325);
		
		Character_PlayExpression_Macro ("Role_3",934,937);
		
		Character_TurnHead("Role_1",4,0.4f,4f);
		Character_PlayExpression_Up_Queued("Role_2",919,918,0.3f);
		Character_PlayExpression_Down_Queued("Role_2",923,922,3f);
		ShowSubtitleMacro(2,18326);
		
		Character_PlayExpression_Down_Queued("Role_2",923,922,3f);
		ShowSubtitleMacro(2,18327);
		
		Character_PlayExpression_Macro ("Role_2",918,922);
		Character_PlayAnimation_Queued_Macro ("Role_3",57,1);
		Character_PlayExpression_Down_Queued("Role_3",938,937,3f);
		ShowSubtitleMacro(3,18328);
		
		Character_PlayExpression_Down_Queued("Role_3",938,937,3f);
		ShowSubtitleMacro(3,18329);
		
		Character_PlayExpression_Down_Queued("Role_3",938,937,2f);
		ShowSubtitleMacro(3,18330);
		
		Character_PlayExpression_Macro ("Role_3",934,937);
		
		// Moves the second story object once; nothing else addresses it after this.
		StoryObject_Teleport("C5T1","C5T1p2");
		
		
		Character_TurnHead("Role_1",2,0.4f,4f);
		Character_PlayExpression_Up_Queued("Role_1",902,924,1f);
		Character_PlayExpression_Down_Queued("Role_1",954,925,1f);
		Sleep(1f);
		
		StoryObject_PlayAnimation_Queued_Macro("Role_6",3008,1);
		
		Character_PlayExpression_Down_Queued("Role_1",926,925,3f);
		ShowSubtitleMacro(1,18331);
		
		Character_PlayExpression_Macro ("Role_1",924,925);
		Character_TurnHead("Role_1",0);
		
		// Returns the four roles to the same R?p1 names as the cameras change to Camera_6.
		CharacterTeleport("Role_2","R2p1");
		CharacterTeleport("Role_3","R3p1");
		CharacterTeleport("Role_4","R4p1");
		CharacterTeleport("Role_5","R5p1");
		
		CameraEnable("Camera_6");
		CameraStartToLookAtPoint("Camera_6","C6T1");
		MoveCamera("Camera_6","C6p2",5f);
		
		StoryObject_TurnHead("Role_6",0);
		StoryObject_RotateTo_Character("Role_6","Role_3",1f);
		
		// The AndWait variant is used here, just before the queued animation pair and the line of
		// Role_1.
		CharacterRotateToCharacterAndWait("Role_1","Role_3",1f,5,1);
		Character_PlayAnimation_Queued_Macro ("Role_1",16,17);
		Character_PlayExpression_Down_Queued("Role_1",926,925,3f);
		ShowSubtitleMacro(1,18332);
		
		Character_PlayExpression_Macro ("Role_1",924,925);
		CharacterTeleport("Role_2","R2p3");
		CameraEnable("Camera_7");
		MoveCamera("Camera_7","C7p2",15f);
		Sleep(2f);
		Character_TurnHead("Role_5",3,0.4f,4f);
		Character_TurnHead("Role_3",4,0.4f,4f);
		Character_TurnHead("Role_4",4,0.4f,4f);
		
		// A timed sequence of head turns between roles driven only by Sleep(1f) gaps. The last
		// call sends Role_1 back to 0 in the four-argument form.
		Character_TurnHead("Role_1",4,0.4f,4f);
		Sleep(1f);
		Character_TurnHead("Role_3",2,0.4f,4f);
		Character_TurnHead("Role_4",2,0.4f,4f);
		Character_TurnHead("Role_5",2,0.4f,4f);
		Character_TurnHead("Role_1",3,0.4f,4f);
		Sleep(1f);
		Character_TurnHead("Role_1",0,0.4f,4f);
		Sleep(1f);
		
		
		
		
		
		
		// Nothing below runs until this call returns.
		BackWaitAnyKey();
		
		StoryObject_Look_Character("Role_6","Role_1");
		Character_PlayAnimation_Queued_Macro ("Role_1",18,1);
		Character_PlayExpression_Down_Queued("Role_1",926,925,1f);
		ShowSubtitleMacro(1,18333);
		Character_PlayAnimation_Queued_Macro ("Role_1",58,1);
		Character_PlayExpression_Down_Queued("Role_1",926,925,3f);
		ShowSubtitleMacro(1,18334);
		
		Character_PlayExpression_Macro ("Role_1",924,925);
		
		
		CameraEnable("Camera_8");
		MoveCamera("Camera_8","C8p2",5f);
		
		Sleep(3f);
		
		CameraEnable("Camera_9");
		MoveCamera("Camera_9","C9p2",5f);
		
		Character_TurnHead("Role_2",0);
		
		// Each CharacterMove that is followed by WaitCharacterMove repeats the same role and point
		// strings. The moves of Role_1 to "R1p2" and "R1p3" are instead followed only by Sleep
		// calls.
		CharacterMove("Role_2","R2p4",5,0.5f,1);
		WaitCharacterMove("Role_2","R2p4");
		
		CameraEnable("Camera_11");
		// This numeric overload is called twice on Camera_11, first with 0.3f and later with -0.3f
		// in the same slot. Camera_11 is later cross-faded to from Camera_10 and moved to "C11p2"
		// by name.
		MoveCamera("Camera_11",2,0f,0f,0.3f,0f);
		
		Play_SoundEffect(5126,1);
		Character_PlayAnimation_Queued_Macro ("Role_2",370,481);
		// Waits on 370, the first id of the queued pair, so the effect removal and teleports that
		// follow come after it.
		WaitCharacterAnimationStop("Role_2",370);
		
		DestroyEffect_Character("Role_1",2009,"FU-Bone002");
		DestroyEffect_Character("Role_1",2010,"FU-Bone004");
		
		Character_TurnHead("Role_3",0);
		Character_TurnHead("Role_4",0);
		Character_TurnHead("Role_5",0);
		
		CharacterTeleport("Role_3","R3p3");
		CharacterTeleport("Role_4","R4p3");
		CharacterTeleport("Role_5","R5p3");
		
		StoryObject_RotateTo_Character("Role_6","Role_2",0f);
		StoryObject_Look_Character("Role_6","Role_2");
		StoryObject_PlayAnimation_Queued_Macro("Role_6",3011,3012);
		
		MoveCamera("Camera_11",2,0f,0f,-0.3f,0f);

		CameraEnable("Camera_10");
		CameraStartToLookAtPoint("Camera_10","C10T1");
		MoveCamera("Camera_10","C10p2",3f);

		Play_SoundEffect(5127,1);
		Character_PlayAnimation_Queued_Macro ("Role_1",371,372);

		// A second Story_Music call with different first two arguments from the opening one,
		// started as Role_1's queued animation 371,372 begins.
		Story_Music (195, 100, 2, 0, 0f, 1f);
		Character_PlayExpression_Up_Queued("Role_3",942,934,3f);
		Character_PlayExpression_Up_Queued("Role_4",942,934,3f);
		Character_PlayExpression_Up_Queued("Role_5",942,934,3f);
		Character_PlayAnimation_Queued_Macro ("Role_3",7,8);
		Character_PlayAnimation_Queued_Macro ("Role_4",7,8);
		Character_PlayAnimation_Queued_Macro ("Role_5",7,8);
		Sleep(2f);
		Scene_Sound(171,1,0.2f);
		
		// CameraCrossFade switches between cameras with a 0.5f argument, unlike the CameraEnable
		// switches used elsewhere; Camera_12 is reached the same way.
		CameraCrossFade("Camera_10","Camera_11",0.5f);
		
		MoveCamera("Camera_11","C11p2",10f);
		
		Character_PlayExpression_Up_Queued("Role_2",919,918,2f);
		
		Sleep(1f);
		
		Character_PlayExpression_Down_Queued("Role_2",923,922,3f);
		ShowSubtitleMacro(2,18335);
		
		Character_PlayExpression_Macro ("Role_2",918,922);
		Sleep(1f);
		Character_PlayAnimation_Queued_Macro ("Role_3",9,1);
		Character_PlayAnimation_Queued_Macro ("Role_4",9,1);
		Character_PlayAnimation_Queued_Macro ("Role_5",9,1);
		Play_SoundEffect(6503,1);
		
		StoryObject_Move_PlayAnim("Role_6","R6p3",3012,1f,false);
		CameraCrossFade("Camera_11","Camera_12",0.5f);
		MoveCamera("Camera_12","C12p2",10f);
		Sleep(3f);
		// Unlike most lines, this subtitle comes before Role_1's expression calls rather than
		// after a queued one.
		ShowSubtitleMacro(1,18336);
		Character_PlayExpression_Up_Queued("Role_1",902,901,1f);
		Character_PlayExpression_Down_Queued("Role_1",954,904,1f);
		Sleep(1f);
		Character_PlayAnimation_Queued_Macro ("Role_1",373,1);
		Sleep(1.5f);
		
		Character_Look_Character("Role_2","Role_1");
		Character_Look_Character("Role_3","Role_1");
		Character_Look_Character("Role_4","Role_1");
		Character_Look_Character("Role_5","Role_1");
		StoryObject_Look_Character("Role_6","Role_1");
		StoryObject_PlayAnimation_Queued_Macro("Role_6",3013,1);
		CharacterPlayAnimation("Role_2",1);
		
		CameraEnable("Camera_13");
		MoveCamera("Camera_13","C13p2",10f);
		
		Character_PlayExpression_Up_Queued("Role_5",935,934,0.3f);
		Character_PlayExpression_Down_Queued("Role_5",905,904,2f);
		ShowSubtitleMacro(5,18337);
		
		Character_PlayExpression_Down_Queued("Role_5",905,904,2f);
		ShowSubtitleMacro(5,18338);
		
		Character_PlayExpression_Macro ("Role_5",934,904);
		ShowSubtitleMacro(1,18339);
		
		// Role_1 starts moving without a wait. The scene continues with Sleep, "Role_6"'s move and
		// the teleports, and only the next move to "R1p2-1" is waited on.
		CharacterMove("Role_1","R1p2",5,0.5f,1);
		Sleep(1f);
		Play_SoundEffect(6539,1);
		
		StoryObject_TurnHead("Role_6",0);
		StoryObject_Move_PlayAnim("Role_6","R6p4",1,1f);
		Sleep(1f);
		
		CharacterTeleport("Role_2","R2p5");
		CharacterTeleport("Role_3","R3p4");
		CharacterTeleport("Role_4","R4p4");
		CharacterTeleport("Role_5","R5p4");

		CameraEnable("Camera_14");
		CameraStartToLookAtPoint("Camera_14","C14T1");
		MoveCamera("Camera_14","C14p2",5f);

		CharacterMove("Role_1","R1p2-1",5,0.5f,1);
		WaitCharacterMove("Role_1","R1p2-1");

		Character_PlayExpression_Up_Queued("Role_3",935,934,0.3f);
		Character_PlayExpression_Down_Queued("Role_3",938,937,2f);
		ShowSubtitleMacro(3,18340);
		Character_PlayExpression_Macro ("Role_3",934,937);
		StoryObject_Look_Character("Role_6","Role_1");


		Character_TurnHead("Role_1",4,0.4f,4f);
		Character_PlayExpression_Up_Queued("Role_1",935,934,0.3f);
		Character_PlayExpression_Down_Queued("Role_1",905,904,1f);
		ShowSubtitleMacro(1,18341);

		Character_TurnHead("Role_1",2,0.4f,4f);
		Character_PlayExpression_Up_Queued("Role_1",935,934,2f);
		Character_PlayExpression_Down_Queued("Role_1",905,904,3f);
		ShowSubtitleMacro(1,18342);
		Character_PlayExpression_Macro ("Role_2",901,904);
		
		Character_TurnHead("Role_1",4,0.4f,4f);
		Character_PlayExpression_Up_Queued("Role_1",935,934,0.3f);
		Character_PlayExpression_Down_Queued("Role_1",905,904,3f);
		ShowSubtitleMacro(1,18343);
		Character_PlayExpression_Macro ("Role_1",934,904);
		Character_TurnHead("Role_1",0);


		// Story_Music_Off(1, 0f) is called here and again just before the closing fade.
		Story_Music_Off (1, 0f);

		CharacterMove("Role_1","R1p3",5,0.5f,1);		
		StoryObject_TurnHead("Role_6",0);
		StoryObject_Move_PlayAnim("Role_6","R6p5",1,1f);
		Sleep(2f);

		Character_PlayAnimation_Queued_Macro ("Role_3",13,14);
		Character_PlayExpression_Up_Queued("Role_3",935,934,0.3f);
		ShowSubtitleMacro(3,18344);

		Story_Music_Off (1, 0f);

		// The Sleep(1f) after this matches the fade's second argument of 1f. BackToExplore is the
		// last call, so anything added after it follows that call.
		CameraFadeTo(1f,1f);
		Sleep(1f);
		
		BackToExplore();
	}
}
