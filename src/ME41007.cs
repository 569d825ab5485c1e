/*
 * Plays one cutscene as a single override of InitStories: a flat run of M_StoryBase calls with no
 * branches or loops. Characters and story objects are named by strings and enabled before anything
 * animates or moves them. The scene is built from shots that repeat one pattern: teleport actors
 * to start markers, start character and camera moves, wait on those moves, then play expressions
 * and subtitles. It ends by showing the fight list, waiting for it to close, calling Fight(701),
 * and then calling PlayStory with "ME41008", the name of the class that carries the story on.
 */
using UnityEngine;

/// <summary>
/// Derives from M_StoryBase and overrides only InitStories. The empty public constructor lets the
/// class be created with no arguments.
/// </summary>
public class ME41007 : M_StoryBase
{ 
	public ME41007() {}

    /// <summary>
    /// The calls run in source order. Markers, cameras and objects are matched by string, so
    /// renaming one means changing every call that passes it.
    /// </summary>
    protected override void InitStories()
    {

		// ME41008 opens with the same three values, so keep both in step if the two scenes should
		// match.
		ChangeAmbientLight(63, 82, 110);
		
		// This is paired with CameraFadeTo(0.0f,2.0f) once the first camera move has started.
		// HideSceneObject(471,true) is undone by HideSceneObject(471,false) just before the fight
		// list.
		CameraFadeTo(1.0f,0.0f);
		HideSceneObject(471,true);
		

		CameraEnable("Camera_1");
		EnableCharacter("Role_1");
		EnableCharacter("Role_3");
		EnableCharacter("Role_4");
		StoryObject_Enable("Role_471");
		StoryObject_Enable("C3-0T1");
		StoryObject_Enable("C2T1");
		StoryObject_Enable("C3-2T1");
		StoryObject_Enable("lookpoint");
		
		CharacterPlayAnimation("Role_1",1);
		CharacterPlayAnimation("Role_3",1);
		CharacterPlayAnimation("Role_4",1);	
		

		
		Character_PlayExpression_Macro("Role_1",918,922);
		Character_PlayExpression_Macro("Role_3",918,922);
		Character_PlayExpression_Macro("Role_4",918,922);
		
		
		// These moves start toward the p2 markers. The actors are then teleported back to p1 and
		// sent to p2 again, with 1.5f added, before anything waits on them.
		CharacterMove("Role_1","R1p2",6);
		CharacterMove("Role_3","R3p2",6);
		CharacterMove("Role_4","R4p2",6);
		
		MoveCamera("Camera_1","C1p2",15);
		CameraFadeTo(0.0f,2.0f);
		
		Sleep(1);
		
		// Every subtitle follows an expression call for its speaker. The first argument of
		// ShowSubtitleMacro matches that speaker's Role number: 1, 3, 4 or 214.
		Character_PlayExpression_Down_Queued("Role_1",926,925,3);
		ShowSubtitleMacro(1,42222);
		
		Character_PlayExpression_Down_Queued("Role_1",926,925,3);
		ShowSubtitleMacro(1,42223);
		
		Character_PlayExpression_Macro("Role_1",918,925);
		
		// Each character gets a pair of effects on FU-Bone002 and FU-Bone004 with its own ids.
		// DestroyEffect_Character must be passed the same character, id and bone, as is done later
		// for Role_4's 2001 and 2002.
		CreateEffect_Character(  "Role_1", 2009, "FU-Bone002" );
		CreateEffect_Character(  "Role_1", 2010, "FU-Bone004" );
		
		CreateEffect_Character(  "Role_3", 2017, "FU-Bone002" );
		CreateEffect_Character(  "Role_3", 2018, "FU-Bone004" );
		
		CreateEffect_Character(  "Role_4", 2001, "FU-Bone002" );
		CreateEffect_Character(  "Role_4", 2002, "FU-Bone004" );
		
		
		
		CharacterTeleport("Role_1","R1p1");
		CharacterTeleport("Role_3","R3p1");
		CharacterTeleport("Role_4","R4p1");
		
		
		CharacterMove("Role_1","R1p2",6,1.5f);
		CharacterMove("Role_3","R3p2",6,1.5f);
		CharacterMove("Role_4","R4p2",6,1.5f);
		
		
		// Each WaitCharacterMove names the marker given to the matching CharacterMove, and the
		// rotation follows only after that wait.
		CameraEnable("Camera_2");
		WaitCharacterMove("Role_1","R1p2");
		CharacterRotateToAngle("Role_1",310.0f,0);
		WaitCharacterMove("Role_3","R3p2");
		CharacterRotateToAngle("Role_3",305.0f,0);
		WaitCharacterMove("Role_4","R4p2");
		CharacterRotateToAngle("Role_4",310.0f,0);
		
		Character_Look_StoryObject("Role_1","lookpoint");
		Character_Look_StoryObject("Role_3","lookpoint");
		Character_Look_StoryObject("Role_4","lookpoint");
		
		
		Character_PlayExpression_Up("Role_1",942);
		Character_PlayExpression_Up("Role_3",942);
		Character_PlayExpression_Up("Role_4",942);
		
		Character_PlayExpression_Down("Role_1",940);
		Character_PlayExpression_Down("Role_3",944);
		Character_PlayExpression_Down("Role_4",944);
		
		
		
		
		Sleep(1);
		
		
		Character_PlayAnimation_Queued_Macro("Role_3",7,8);
		Character_PlayAnimation_Queued_Macro("Role_1",7,8);
		Character_PlayAnimation_Queued_Macro("Role_4",7,8);
		
		
		MoveCamera("Camera_2","C2p2",5);
		
		StoryObject_Move("C2T1","C2T1p2",5);
		// ME41008 starts with exactly these arguments to Story_Music.
		Story_Music(189,100,2,0,0.0f,1.0f);
		
		Sleep(1);
		
		Character_PlayExpression_Down_Queued("Role_1",941,940,3);
		ShowSubtitleMacro(1,42224);
			
		
		Character_PlayExpression_Macro("Role_1",929,937);
		Character_PlayExpression_Macro("Role_3",934,937);
		Character_PlayExpression_Macro("Role_4",934,937);
		
		
		
		
		
		// Role_3 and Role_4 start from the -0 markers and move to the -1 markers. Role_1 goes from
		// R1p3 to R1p3-1.
		CharacterTeleport("Role_1","R1p3");
		CharacterTeleport("Role_3","R3p3-0");
		CharacterTeleport("Role_4","R4p3-0");
		
		CharacterPlayAnimation("Role_1",1);
		CharacterPlayAnimation("Role_3",1);
		CharacterPlayAnimation("Role_4",1);
		
		CreateEffect_Character(  "Role_3", 2021, "Face-controller" );
		CreateEffect_Character(  "Role_3", 2022, "Face-controller" );
		
		
		
		
		CharacterMove("Role_1","R1p3-1",6,1.5f);
		CharacterMove("Role_3","R3p3-1",6,1.5f);
		// Role_4's move is the only one in this shot with a fifth argument.
		CharacterMove("Role_4","R4p3-1",6,1.5f,2);
		
		Character_Look_StoryObject("Role_1","lookpoint");
		Character_Look_StoryObject("Role_3","lookpoint");
		Character_Look_StoryObject("Role_4","lookpoint");
		
		CameraEnable("Camera_3-0");
		
		MoveCamera("Camera_3-0","C3-0p2",10);
		// The look target C3-0T1 is one of the story objects enabled at the start.
		CameraStartToLookAtObject("Camera_3-0","C3-0T1");
		
		WaitCharacterMove("Role_1","R1p3-1");
		CharacterRotateToAngle("Role_1",10.0f,0);
		
		// Role_3 now holds four Face-controller effects, 2021 to 2024. All four are destroyed
		// together after Role_4's subtitle 42230.
		CreateEffect_Character(  "Role_3", 2023, "Face-controller" );
		CreateEffect_Character(  "Role_3", 2024, "Face-controller" );
		
		Story_Music(11,11,2,0,0.0f,1.0f);
		Character_PlayExpression_Up_Queued("Role_1",930,929,0.3f);
		
		Character_PlayExpression_Down_Queued("Role_1",941,940,3);
		ShowSubtitleMacro(1,42225);
		
		Character_Look_Character("Role_3","Role_1");
		Character_Look_Character("Role_4","Role_1");
		
		Character_TurnHead("Role_1",2,1.0f,4.0f);
		
		WaitCharacterMove("Role_3","R3p3-1");
		Character_PlayAnimation_Queued_Macro("Role_3",13,14);
		
		
		Character_PlayExpression_Up("Role_1",930);
		Character_PlayExpression_Down_Queued("Role_1",941,940,3);
		ShowSubtitleMacro(1,42226);
		Character_PlayExpression_Up_Queued("Role_1",930,929,0.3f);
		
		Character_TurnHead("Role_4",0);
		Character_PlayAnimation_Queued_Macro("Role_4",79,80);
		
		Character_TurnHead("Role_1",0);
		
		
		CreateEffect_Character(  "Role_1", 2013, "Face-controller" );
		CreateEffect_Character(  "Role_1", 2014, "Face-controller" );
		CreateEffect_Character(  "Role_1", 2015, "Face-controller" );
		CreateEffect_Character(  "Role_1", 2016, "Face-controller" );
		
		Character_PlayAnimation_Queued_Macro("Role_1",457,392);
		
		// Camera_3-1 follows CameraPath_1 after the cross-fade. Wait_Camera_MovePath later names
		// the same path, so both calls must change together.
		CameraCrossFade("Camera_3-0","Camera_3-1",1.5f);
		
		Camera_MovePath("Camera_3-1","CameraPath_1");
		
		Character_PlayExpression_Down_Queued("Role_1",941,940,3);
		// This uses plain ShowSubtitle rather than the macro, and HideSubtitle clears it after the
		// key wait.
		ShowSubtitle(1,42227);
		
		Sleep(3);
		
		Character_PlayExpression_Macro("Role_1",930,940);
		
		
		// The order is: fade to 1.0f over 2.0f, wait on the path, wait for a key, hide the
		// subtitle, then play 42228. That id sits between subtitles 42227 and 42229.
		CameraFadeTo(1.0f,2.0f);
		
		Wait_Camera_MovePath("CameraPath_1");
		
		WaitAnyKey();
		
		HideSubtitle();
		
		Play_OS( 42228, 1.0f );
		
		Sleep(2);
		// The teleports fall between the fade to 1.0f and the fade back to 0.0f below.
		CharacterTeleport("Role_1","R1p4");
		CharacterTeleport("Role_3","R3p4");
		CharacterTeleport("Role_4","R4p4");
		Character_PlayAnimation_Queued_Macro("Role_1",393,394);
		CameraEnable("Camera_3-2");
		
		MoveCamera("Camera_3-2","C3-2p2",10);
		CameraFadeTo(0.0f,2.0f);
		
		Sleep(1);
		
		Sleep(1);
		
		StoryObject_Move("C3-2T1","C3-2T1p2",5);
		
		
		Sleep(2);
		
		Character_PlayExpression_Up_Queued("Role_3",935,934,0.3f);
		Character_PlayExpression_Down_Queued("Role_3",938,937,3);
		ShowSubtitleMacro(3,42229);
		
		Character_PlayExpression_Macro("Role_3",935,937);
		
		Character_TurnHead("Role_3",2,0.4f,4.0f);

		
		Character_PlayAnimation_Queued_Macro("Role_4",81,1);
		
		Sleep(2);
		
		Character_TurnHead("Role_4",4,2.0f,4.0f);
		Character_PlayExpression_Down("Role_4",944);
		
		ShowSubtitleMacro(4,42230);

		// Each destroy repeats the character, id and bone name used when the effect was created.
		DestroyEffect_Character(  "Role_4", 2001, "FU-Bone002" );
		DestroyEffect_Character(  "Role_4", 2002, "FU-Bone004" );
		DestroyEffect_Character(  "Role_3", 2021, "Face-controller" );
		DestroyEffect_Character(  "Role_3", 2022, "Face-controller" );
		DestroyEffect_Character(  "Role_3", 2023, "Face-controller" );
		DestroyEffect_Character(  "Role_3", 2024, "Face-controller" );
		
		Character_PlayExpression_Up_Queued("Role_3",935,934,0.3f);
		
		CharacterRotateToAngle("Role_4",350.0f,0);
		Character_TurnHead("Role_4",1);

		
		// Four more characters join. Role_215 to Role_217 start on animation 194, and their moves
		// pass 195 and end with 194, where the others pass 5 or 6.
		EnableCharacter("Role_214");
		EnableCharacter("Role_215");
		EnableCharacter("Role_216");
		EnableCharacter("Role_217");
		
		CharacterPlayAnimation("Role_214",1);
		CharacterPlayAnimation("Role_215",194);
		CharacterPlayAnimation("Role_216",194);
		CharacterPlayAnimation("Role_217",194);
		
		CharacterMove("Role_214","R214p2",5);
		CharacterMove("Role_215","R215p2",195,1,194);
		CharacterMove("Role_216","R216p2",195,1,194);
		CharacterMove("Role_217","R217p2",195,1,194);
		
		CameraEnable("Camera_4");
		
		MoveCamera("Camera_4","C4p2",15);
		
		Scene_Sound(190,0,1.0f);
		
		// The waits run one after another. Subtitles 42231 and 42232 begin only after all four
		// actors have reached their p2 markers.
		WaitCharacterMove("Role_214","R214p2");
		WaitCharacterMove("Role_215","R215p2");
		WaitCharacterMove("Role_216","R216p2");
		WaitCharacterMove("Role_217","R217p2");
		
		Character_TurnHead("Role_214",3,0.4f,4.0f);
		Character_TurnHead("Role_215",3,0.4f,4.0f);
		Character_TurnHead("Role_216",3,0.4f,4.0f);
		Character_TurnHead("Role_217",3,0.4f,4.0f);
		
		ShowSubtitleMacro(214,42231);
		ShowSubtitleMacro(214,42232);
		
		
		
		Character_PlayAnimation_Queued_Macro("Role_3",15,1);
		
		Character_TurnHead("Role_214",0);
		Character_TurnHead("Role_215",0);
		Character_TurnHead("Role_216",0);
		Character_TurnHead("Role_217",0);
		
		// These moves to p3 are never waited on. The script goes on after Sleep(1).
		CharacterMove("Role_214","R214p3",6,1.5f);
		CharacterMove("Role_215","R215p3",195,1.5f,194);
		CharacterMove("Role_216","R216p3",195,1.5f,194);
		CharacterMove("Role_217","R217p3",195,1.5f,194);
		
		Sleep(1);
		
		Character_TurnHead("Role_1",0);
		Character_TurnHead("Role_3",0);
		Character_TurnHead("Role_4",0);
		
		CharacterTeleport("Role_1","R1p5");
		CharacterTeleport("Role_3","R3p5");
		CharacterTeleport("Role_4","R4p5");
		
		
		Character_TurnHead("Role_1",1,0.4f,4.0f);
		Character_TurnHead("Role_3",1,0.4f,4.0f);
		Character_TurnHead("Role_4",1,0.4f,4.0f);
		
		Character_PlayExpression_Macro("Role_1",929,925);
		Character_PlayExpression_Macro("Role_3",936,937);
		Character_PlayExpression_Macro("Role_4",936,937);
		
		CharacterPlayAnimation("Role_214",1);
		CharacterPlayAnimation("Role_215",194);
		CharacterPlayAnimation("Role_216",194);
		CharacterPlayAnimation("Role_217",194);
		CharacterPlayAnimation("Role_1",26);
		
		// ME41008 shows Role_1's weapon again at its start.
		Character_Show_Weapon("Role_1");
		
		Character_PlayAnimation_Queued_Macro("Role_1",27,1);

		
		CameraEnable("Camera_5");
		
		CameraStartToLookAtPoint("Camera_5","C5T1");
		MoveCamera("Camera_5","C5p2",15);
		
		Character_PlayExpression_Down_Queued("Role_1",926,925,3);
		ShowSubtitleMacro(1,42233);

		
		Character_Look_Character("Role_3","Role_1");
		Character_Look_Character("Role_4","Role_1");
		
		Character_PlayAnimation_Queued_Macro("Role_1",637,608);
		
		Character_PlayExpression_Down_Queued("Role_1",926,925,3);
		ShowSubtitleMacro(1,42234);
		
		Character_PlayExpression_Down_Queued("Role_1",906,925,3);
		// This is plain ShowSubtitle again. HideSubtitle clears it after the three actors have
		// left.
		ShowSubtitle(1,42235);
		
		Character_TurnHead("Role_1",0);
		// The Sleep(1) between each start makes Role_1, Role_3 and Role_4 set off one after
		// another.
		CharacterMove("Role_1","R1p6",6,1.5f);
		
		Sleep(1);
		Character_TurnHead("Role_3",0);
		CharacterMove("Role_3","R1p6",6,1.5f);
		Sleep(1);
		Character_TurnHead("Role_4",0);
		CharacterMove("Role_4","R1p6",6,1.5f);
		
		
		
		Sleep(1);
		HideSubtitle();
		HideSceneObject(471,false);
		
		// The fight list must be closed before Fight(701) runs. PlayStory then names the class
		// ME41008.
		ShowFightList(1,0,0);
		
		
		WaitFightListClose();
		Fight(701);
				
		PlayStory(22001,"ME41008");
		
    }


    
	
	
	
}
