/*
 * Scripts one cutscene as a single straight-line override of InitStories. It stages four
 * characters (Role_1 to Role_4) and one story object (Role_6), then alternates camera switches,
 * look targets, queued animations and expressions with ShowSubtitleMacro calls. All state is
 * reached through inherited M_StoryBase helpers by string names of roles, cameras and marker
 * points, so a misspelled name is not caught at compile time. Nothing branches: the order of the
 * calls is the timeline. The last call, PlayStory(3001,"ME17002"), hands over to the next script.
 */
using UnityEngine;
/// <summary>
/// Declares no fields or other members, so every unqualified call in InitStories resolves to a
/// member inherited from M_StoryBase.
/// </summary>
public class ME17001 : M_StoryBase
{
	
	/// <summary>
	/// Overrides the base hook with no parameters and no return value, so all of its effect comes
	/// from the inherited calls it makes, in source order.
	/// </summary>
	protected override void InitStories()
	{
		ChangeAmbientLight(74,97,130);
		Story_Music_Off(1);
		// The fade is set to 1 here and only reversed by CameraFadeTo(0,1) after every role is
		// enabled, posed, given expressions and turned, so all of that staging runs while the fade
		// value is 1.
		CameraFadeTo(1,0);

		CameraEnable("Camera_1");
		
		// Role_1 to Role_4 are only ever passed to Character-family helpers, while Role_6 is only
		// ever passed to StoryObject helpers, here and through to the final move.
		EnableCharacter("Role_1");
		EnableCharacter("Role_2");
		EnableCharacter("Role_3");
		EnableCharacter("Role_4");
		StoryObject_Enable("Role_6");
		
		CharacterPlayAnimation("Role_1",1);
		CharacterPlayAnimation("Role_2",1);
		CharacterPlayAnimation("Role_3",1);
		CharacterPlayAnimation("Role_4",1);
		StoryObject_PlayAnim("Role_6",3007);
		
		Character_PlayExpression_Macro("Role_1",901,904);
		Character_PlayExpression_Macro("Role_2",918,922);
		Character_PlayExpression_Macro("Role_3",901,904);
		Character_PlayExpression_Macro("Role_4",901,904);
		
		Character_TurnHead("Role_1",1);
		Character_TurnHead("Role_2",1);
		Character_TurnHead("Role_3",1);
		Character_TurnHead("Role_4",1);
		
		MoveCamera("Camera_1","C1p2",10);
		CameraFadeTo(0,1);
		Sleep(1);
		// Dialogue usually follows one pattern: a queued down-expression for the speaker, then
		// ShowSubtitleMacro, then a Character_PlayExpression_Macro that resets the speaker. The
		// subtitle's first argument matches the speaker's role number, here 2 for Role_2. Its
		// second argument is the line id, and these ids rise from 12001 to 12032 in call order.
		Character_PlayExpression_Down_Queued("Role_2",923,922,3);
		ShowSubtitleMacro(2,12001);
		// Listeners are turned to the speaker before that speaker's line. The same kind of Look
		// retargeting comes before each change of speaker below.
		Character_Look_Character("Role_1","Role_2");
		Character_Look_Character("Role_3","Role_2");
		Character_Look_Character("Role_4","Role_2");
		Character_TurnHead("Role_2",4,1.5f,4);
		Character_PlayExpression_Down_Queued("Role_2",923,922,3);
		ShowSubtitleMacro(2,12002);
		Character_PlayExpression_Macro("Role_2",918,922);
		Character_PlayExpression_Up("Role_1",918);
		Character_PlayExpression_Down_Queued("Role_1",954,904,2);
		
		StoryObject_PlayAnimation_Queued_Macro("Role_6",3003,1);
		Character_TurnHead("Role_4",2,0.4f,4);
		Character_PlayAnimation_Queued_Macro("Role_4",102,2);
		Character_PlayExpression_Up("Role_4",935);
		Character_PlayExpression_Down_Queued("Role_4",938,937,3);
		ShowSubtitleMacro(4,12003);
		Character_PlayExpression_Macro("Role_4",935,937);
		
		// Start of a new shot. Head turns reset to 0, and every role, Role_6 included, is
		// teleported to its p2 marker before Camera_2 is enabled, so the repositioning is finished
		// before the camera switch.
		Character_TurnHead("Role_1",0);
		Character_TurnHead("Role_2",0);
		Character_TurnHead("Role_3",0);
		CharacterTeleport("Role_1","R1p2");
		CharacterTeleport("Role_2","R2p2");
		CharacterTeleport("Role_3","R3p2");
		CharacterTeleport("Role_4","R4p2");
		StoryObject_Teleport("Role_6","R6p2");
		Character_Look_Character("Role_1","Role_4");
		Character_Look_Character("Role_2","Role_4");
		Character_Look_Character("Role_3","Role_4");
		StoryObject_Look_Character("Role_6","Role_4");
		CameraEnable("Camera_2");
		// The look-at target is set before MoveCamera starts. Only Camera_2 (C2T1) and Camera_4
		// (C4T1) get such a target; the other cameras are moved without one.
		CameraStartToLookAtPoint("Camera_2","C2T1");
		MoveCamera("Camera_2","C2p2",10);
		
		Character_PlayAnimation_Queued_Macro("Role_1",56,1);
		Character_PlayExpression_Up_Queued("Role_1",902,901,3);
		Character_PlayExpression_Down_Queued("Role_1",905,904,3);
		ShowSubtitleMacro(1,12004);
		Play_SoundEffect(6519,1);
		StoryObject_PlayAnimation_Queued_Macro("Role_6",3017,1);
		Character_PlayExpression_Up_Queued("Role_4",902,934,1);
		
		Character_PlayAnimation_Queued_Macro("Role_1",73,74);
		Character_PlayExpression_Up_Queued("Role_1",919,918,2);
		Character_PlayExpression_Down_Queued("Role_1",923,922,3);
		ShowSubtitleMacro(1,12005);
		Character_PlayExpression_Macro("Role_1",918,922);
		
		CameraEnable("Camera_3");
		// This move passes 0.5f, while every other MoveCamera call passes 10, 15 or 20.
		MoveCamera("Camera_3","C3p2",0.5f);
		
		Character_TurnHead("Role_4",0);				
		Character_PlayAnimation_Queued_Macro("Role_4",7,8);
		Character_PlayExpression_Up_Queued("Role_4",942,921,3);
		Character_PlayExpression_Down_Queued("Role_4",945,904,3);
		ShowSubtitleMacro(4,12006);
		Character_PlayExpression_Macro("Role_4",921,904);
		
		CameraEnable("Camera_4");
		CameraStartToLookAtPoint("Camera_4","C4T1");
		MoveCamera("Camera_4","C4p2",15);
		Character_PlayAnimation_Queued_Macro("Role_4",9,1);
		Character_Look_Character("Role_4","Role_3");
		Character_Look_Character("Role_1","Role_3");
		StoryObject_Look_Character("Role_6","Role_3");
		Character_PlayExpression_Up_Queued("Role_3",902,901,3);
		Character_PlayExpression_Down_Queued("Role_3",945,913,3);
		ShowSubtitleMacro(3,12007);
		Character_PlayExpression_Down_Queued("Role_3",914,913,3);
		ShowSubtitleMacro(3,12008);
		Character_PlayExpression_Macro("Role_3",901,913);
		StoryObject_PlayAnimation_Queued_Macro("Role_6",3004,1);
		Character_Look_Character("Role_1","Role_4");
		Character_PlayExpression_Up_Queued("Role_1",902,901,1);
		Character_PlayExpression_Down_Queued("Role_1",954,904,1);
		Sleep(1);
		Character_Look_Character("Role_4","Role_1");
		Character_PlayAnimation_Queued_Macro("Role_4",102,1);
		Character_PlayExpression_Down_Queued("Role_4",905,904,3);
		ShowSubtitleMacro(4,12009);
		Character_PlayExpression_Macro("Role_4",921,904);
		
		Character_Look_Character("Role_4","Role_2");		
		Character_Look_Character("Role_1","Role_2");
		Character_Look_Character("Role_3","Role_2");
		StoryObject_Look_Character("Role_6","Role_2");
		
		Character_PlayAnimation_Queued_Macro("Role_1",75,1);
		
		CameraEnable("Camera_5");
		MoveCamera("Camera_5","C5p2",15);
		
		Character_PlayAnimation_Queued_Macro("Role_2",56,1);
		Character_PlayExpression_Down_Queued("Role_2",923,922,3);
		ShowSubtitleMacro(2,12010);
		Character_PlayAnimation_Queued_Macro("Role_2",10,11);
		Character_PlayExpression_Up_Queued("Role_2",919,918,2);
		Character_PlayExpression_Down_Queued("Role_2",923,922,3);
		ShowSubtitleMacro(2,12011);
		Character_PlayExpression_Down_Queued("Role_2",923,922,3);
		ShowSubtitleMacro(2,12012);
		Character_PlayExpression_Macro("Role_2",918,922);
		
		
		// Role_4 is moved a second time, from R4p2 to R4p3, before Camera_6 is enabled. Role_1 and
		// Role_3 stay at their p2 markers until their own moves further down.
		CharacterTeleport("Role_4","R4p3");	
		CameraEnable("Camera_6");
		MoveCamera("Camera_6","C6p2",20);
		Character_Look_Character("Role_1","Role_4");
		Character_Look_Character("Role_3","Role_4");
		StoryObject_Look_Character("Role_6","Role_4");
		
		
		Character_PlayAnimation_Queued_Macro("Role_4",13,14);
		Character_PlayExpression_Up_Queued("Role_4",902,936,2);
		Character_PlayExpression_Down_Queued("Role_4",938,937,3);
		ShowSubtitleMacro(4,12013);
		Character_PlayExpression_Macro("Role_4",936,937);
		
		Character_Look_Character("Role_1","Role_2");
		Character_Look_Character("Role_3","Role_2");
		StoryObject_Look_Character("Role_6","Role_2");
		// Unlike the other lines, 12014 has no speaker expression call just before it; Role_2's
		// expressions are set only after it, ahead of 12015.
		ShowSubtitleMacro(2,12014);
		Character_PlayAnimation_Queued_Macro("Role_2",12,1);
		Character_PlayExpression_Up("Role_2",924);
		Character_PlayExpression_Down_Queued("Role_2",923,922,3);
		ShowSubtitleMacro(2,12015);
		Character_PlayExpression_Macro("Role_2",924,922);

		Character_PlayExpression_Up_Queued("Role_4",902,934,1);
		Character_PlayExpression_Down_Queued("Role_4",955,937,1);
		Sleep(1);
		Character_PlayExpression_Down_Queued("Role_4",938,937,3);
		ShowSubtitleMacro(4,12016);
		Character_TurnHead("Role_4",2);
		Character_PlayAnimation_Queued_Macro("Role_4",15,2);
		Character_PlayExpression_Down_Queued("Role_4",938,937,3);
		ShowSubtitleMacro(4,12017);
		Character_PlayExpression_Macro("Role_4",934,937);

		Character_Look_Character("Role_1","Role_2");
		Character_Look_Character("Role_3","Role_2");	
		Character_PlayExpression_Up_Queued("Role_2",902,918,1);
		Character_PlayExpression_Down_Queued("Role_2",933,932,3);
		ShowSubtitleMacro(2,12018);
		Character_PlayExpression_Macro("Role_2",918,932);

		StoryObject_Look_Character("Role_6","Role_4");
		Character_Look_Character("Role_1","Role_4");
		Character_Look_Character("Role_3","Role_4");
		Character_Look_Character("Role_4","Role_2");
		Character_PlayExpression_Up_Queued("Role_4",902,934,1);
		Character_PlayExpression_Down_Queued("Role_4",938,937,3);
		ShowSubtitleMacro(4,12019);
		Character_TurnHead("Role_4",2);		
		Character_PlayExpression_Up_Queued("Role_4",935,934,3);
		ShowSubtitleMacro(4,12020);
		Character_PlayExpression_Macro("Role_4",934,937);
		Character_PlayExpression_Macro("Role_3",934,904);
		// Role_3 is teleported to R3p3 while Role_1 walks to R1p3. CharacterMoveAndWait appears
		// only here; the rotation to 220 and the new look targets are issued after it.
		CharacterTeleport("Role_3","R3p3");
		Character_TurnHead("Role_1",0);
		CameraEnable("Camera_7");	
		MoveCamera("Camera_7","C7p2",20);
		CharacterMoveAndWait("Role_1","R1p3",5);		
		CharacterRotateToAngle("Role_1",220,0);
		Character_Look_Character("Role_1","Role_2");
		Character_Look_Character("Role_3","Role_1");
		StoryObject_Look_Character("Role_6","Role_1");
		
		Character_PlayAnimation_Queued_Macro("Role_1",113,1);
		Character_PlayExpression_Up_Queued("Role_1",919,918,2);
		Character_PlayExpression_Down_Queued("Role_1",923,922,3);
		ShowSubtitleMacro(1,12021);
		
		Character_Look_Character("Role_2","Role_1");
		Character_PlayAnimation_Queued_Macro("Role_1",57,1);
		Character_PlayExpression_Up("Role_1",918);
		Character_PlayExpression_Down_Queued("Role_1",923,922,3);
		ShowSubtitleMacro(1,12022);
		Character_PlayExpression_Down_Queued("Role_1",923,922,3);
		ShowSubtitleMacro(1,12023);
		Character_PlayExpression_Macro("Role_1",918,922);
		
		Character_Look_Character("Role_3","Role_2");
		StoryObject_Look_Character("Role_6","Role_2");
		
		Character_PlayExpression_Up_Queued("Role_2",902,901,1);
		Character_PlayExpression_Down_Queued("Role_2",905,904,1);
		ShowSubtitleMacro(2,12024);
		Character_PlayAnimation_Queued_Macro("Role_2",10,11);
		Character_PlayExpression_Down_Queued("Role_2",933,932,3);
		ShowSubtitleMacro(2,12025);
		Character_PlayExpression_Macro("Role_2",901,932);
		
		Character_Look_Character("Role_3","Role_1");
		StoryObject_Look_Character("Role_6","Role_1");
		Character_PlayAnimation_Queued_Macro("Role_1",113,1);
		Character_PlayExpression_Up_Queued("Role_1",942,922,3);
		Character_PlayExpression_Down_Queued("Role_1",945,922,3);
		ShowSubtitleMacro(1,12026);
		Character_PlayExpression_Macro("Role_1",918,922);
		
		Character_PlayExpression_Up("Role_4",935);
		Character_PlayAnimation_Queued_Macro("Role_4",13,14);
		Character_PlayAnimation_Queued_Macro("Role_3",56,2);
		Character_PlayExpression_Up_Queued("Role_3",902,901,1);
		Character_PlayExpression_Down_Queued("Role_3",914,913,3);
		ShowSubtitleMacro(3,12027);
		
		Character_Look_Character("Role_1","Role_3");
		Character_Look_Character("Role_2","Role_3");
		Character_Look_Character("Role_3","Role_4");
		StoryObject_Look_Character("Role_6","Role_3");
		
		Character_PlayExpression_Down_Queued("Role_3",914,913,3);
		ShowSubtitleMacro(3,12028);
		Character_PlayExpression_Macro("Role_3",901,913);
		
		Character_PlayAnimation_Queued_Macro("Role_2",12,1);
		Character_Look_Character("Role_2","Role_4");
		StoryObject_Look_Character("Role_6","Role_4");

		Character_TurnHead("Role_1",0);
		Character_PlayExpression_Up_Queued("Role_1",902,901,3);
		Character_PlayExpression_Down("Role_1",904);
		
		// Character_PlayAnimation_Wait_PlayAnimation_Macro is used only here, followed by Sleep(1)
		// before the next reactions are queued.
		Character_PlayAnimation_Wait_PlayAnimation_Macro("Role_1",66,67);
		Sleep(1);
		Character_PlayExpression_Up_Queued("Role_4",902,934,3);
		Character_PlayExpression_Macro("Role_2",901,904);
		
		Character_PlayAnimation_Queued_Macro("Role_1",68,1);
				
		StoryObject_Look_Character("Role_6","Role_3");
		Character_TurnHead("Role_3",0);
		Character_PlayExpression_Up_Queued("Role_3",903,901,1);
		Character_PlayExpression_Down_Queued("Role_3",905,904,3);
		ShowSubtitleMacro(3,12029);
		Character_Look_Character("Role_1","Role_3");
		Character_Look_Character("Role_2","Role_3");
		Character_PlayAnimation_Queued_Macro("Role_3",10,11);
		Character_PlayExpression_Down_Queued("Role_3",914,913,3);
		ShowSubtitleMacro(3,12030);
		Character_PlayExpression_Macro("Role_3",901,913);
		
		Character_Look_Character("Role_2","Role_1");
		StoryObject_Look_Character("Role_6","Role_1");
		Character_PlayAnimation_Queued_Macro("Role_1",69,1);
		Character_PlayExpression_Up_Queued("Role_1",902,901,1);
		Character_PlayExpression_Down_Queued("Role_1",914,913,3);
		ShowSubtitleMacro(1,12031);
		
		Character_Look_Character("Role_1","Role_2");
		Character_PlayExpression_Down_Queued("Role_1",914,913,3);
		ShowSubtitleMacro(1,12032);
		Character_PlayExpression_Macro("Role_1",901,913);
		
		Play_SoundEffect(6525,1);
		
		Character_PlayAnimation_Queued_Macro("Role_3",12,2);
		Character_PlayExpression_Up_Queued("Role_2",902,901,2);
		Character_PlayExpression_Down_Queued("Role_2",954,904,2);
		Sleep(1);
		// Exit sequence. Head turns reset to 0, then Role_1 to Role_3 move to their p4 markers
		// with the same arguments (5, 0.5f, 1), and Role_6 moves to R6p3. All of these calls are
		// issued back to back before the camera change.
		StoryObject_TurnHead("Role_6",0);
		Character_TurnHead("Role_1",0);
		Character_TurnHead("Role_2",0);
		Character_TurnHead("Role_3",0);
		CharacterMove("Role_1","R1p4",5,0.5f,1);
		CharacterMove("Role_2","R2p4",5,0.5f,1);
		CharacterMove("Role_3","R3p4",5,0.5f,1);
		StoryObject_Move_PlayAnim("Role_6","R6p3",1,2);
		
		// Camera_9 is reached with CameraCrossFade from Camera_7 rather than CameraEnable, the
		// only cross-fade in the script.
		CameraCrossFade("Camera_7","Camera_9",8);
		MoveCamera("Camera_9","C9p2",10);
		Character_PlayExpression_Up_Queued("Role_4",935,934,3);
		Sleep(5);
		// The fade returns to the value 1 that the script opened with, and Sleep(1) follows it so
		// the fade call gets a pause before the handoff.
		CameraFadeTo(1,1);
		Sleep(1);
		
		// The last call in the method; it passes 3001 and the next story name "ME17002".
		PlayStory(3001,"ME17002");
	}
}
