/// <summary>
/// Scripts one cutscene as a single ordered list of calls in InitStories to methods the class does
/// not define, so their order is the scene's timeline and the class keeps no state of its own. It
/// sets light, music and Camera_1, enables and poses Role_1, Role_2, Role_3, Role_5 and the story
/// objects Role_6 and C5T1, then runs subtitles 24024 through 24040 while cutting across Camera_1
/// to Camera_5. It ends with a fade, Story_Music_Off and ChangeMapToExplore.
/// </summary>
public class ME26002 : M_StoryBase
{
	protected override void InitStories ()
	{
		// Lighting, the first fade call and music come before any camera or actor is enabled, and
		// all the posing below is issued before the CameraFadeTo(0f, 1f) call.
		ChangeAmbientLight(68, 89, 120);
		CameraFadeTo(1f, 0f);
		Story_Music(7, 6, 2);
		CameraEnable("Camera_1");
		EnableCharacter("Role_1");
		EnableCharacter("Role_2");
		EnableCharacter("Role_3");
		EnableCharacter("Role_5");
		// Role_6 and C5T1 are driven only through StoryObject_ calls, never the Character calls
		// used for the other Role_ actors. C5T1 is enabled here although it is first used much
		// later, as the look-at target of Camera_5.
		StoryObject_Enable("Role_6");
		StoryObject_Enable("C5T1");
		CharacterPlayAnimation("Role_1",1);
		CharacterPlayAnimation("Role_2",2);
		CharacterPlayAnimation("Role_3",2);
		CharacterPlayAnimation("Role_5",14);
		StoryObject_PlayAnim("Role_6",1);
		Character_PlayExpression_Macro("Role_1",901,904);
		Character_PlayExpression_Macro("Role_2",901,904);
		Character_PlayExpression_Macro("Role_3",901,904);
		Character_PlayExpression_Macro("Role_5",901,904);
		MoveCamera("Camera_1","C1p2",15f);
		CameraFadeTo(0f,1f);
		// The two back-to-back Sleep calls pass 1f and then 3f, so 4f of waiting in total comes
		// before the first subtitle.
		Sleep(1f);
		Sleep(3f);
		// Each subtitle is preceded by a queued expression call on the speaker, and the first
		// ShowSubtitleMacro argument matches the speaker's role number, here Role_5 and 5.
		Character_PlayExpression_Down_Queued("Role_5",905,904,3);
		ShowSubtitleMacro(5,24024);
		Character_PlayExpression_Macro("Role_5",901,904);
		Character_Look_Character("Role_1","Role_5");
		Character_Look_Character("Role_2","Role_5");
		Character_Look_Character("Role_3","Role_5");
		CameraEnable("Camera_2");
		CameraStartToLookAtPoint("Camera_2","C2T1");
		MoveCamera("Camera_2","C2p2",15f);
		Character_PlayExpression_Up_Queued("Role_5",903,901,1f);
		Character_PlayExpression_Down_Queued("Role_5",954,904,1f);
		Sleep(1f);
		Character_PlayAnimation_Queued_Macro("Role_5",15,1);
		Character_PlayExpression_Down_Queued("Role_5",933,932,3);
		ShowSubtitleMacro(5,24025);
		Character_PlayExpression_Macro("Role_5",901,904);
		Character_TurnHead("Role_5",0);
		CharacterMove("Role_5","R5p2",6,1f,1);
		Sleep(1f);
		StoryObject_Move_PlayAnim("Role_6","R6p2",1,2f);
		ShowSubtitleMacro(6,24026);
		// This is the only AndWait move in the file, and the 345 rotation for Role_2 comes
		// straight after it, while most other CharacterMove calls are followed by a Sleep.
		CharacterMoveAndWait("Role_2","R2p2",5,0.5f);
		CharacterRotateToAngle("Role_2",345,0f);
		Character_Look_Character("Role_1","Role_2");
		Character_Look_Character("Role_3","Role_2");
		Character_PlayAnimation_Queued_Macro("Role_2",10,11);
		Character_PlayExpression_Down_Queued("Role_2",905,904,3);
		ShowSubtitleMacro(2,24027);
		Character_Look_Character("Role_2","Role_1");
		Character_PlayExpression_Down_Queued("Role_2",905,904,3);
		ShowSubtitleMacro(2,24028);
		Character_PlayExpression_Macro("Role_2",901,904);
		// Role_5 and Role_6 were last sent to their p2 points. Teleporting them to p3 places them
		// for the Camera_3 shot without depending on those moves.
		CharacterTeleport("Role_5","R5p3");
		StoryObject_Teleport("Role_6","R6p3");
		Character_TurnHead("Role_1",0);
		Character_TurnHead("Role_2",0);
		Character_TurnHead("Role_3",0);
		CameraEnable("Camera_3");
		CameraStartToLookAtPoint("Camera_3","C3T1");
		MoveCamera("Camera_3","C3p2",15f);
		Character_Look_Character("Role_3","Role_1");
		Character_PlayExpression_Up_Queued("Role_3",935,934,0.3f);
		Character_PlayExpression_Up_Queued("Role_1",903,901,1f);
		Character_PlayExpression_Down_Queued("Role_1",954,904,1f);
		Sleep(1f);
		Character_PlayExpression_Down_Queued("Role_1",905,904,3);
		ShowSubtitleMacro(1,24029);
		Character_TurnHead("Role_1",2,0.4f,4);
		Character_PlayExpression_Up_Queued("Role_1",935,934,3);
		Character_PlayExpression_Down_Queued("Role_1",938,937,3);
		ShowSubtitleMacro(1,24030);
		Character_PlayExpression_Down_Queued("Role_1",938,937,3);
		ShowSubtitleMacro(1,24031);
		Character_PlayExpression_Up_Queued("Role_1",935,934,0.3f);
		Character_PlayExpression_Down_Queued("Role_1",938,937,3);
		ShowSubtitleMacro(1,24032);
		// After a run of lines the expression is reset with a Macro call built from the second
		// values of the Up and Down pairs just used; Up 935,934 and Down 938,937 give 934,937.
		Character_PlayExpression_Macro("Role_1",934,937);
		CharacterRotateToAngle("Role_3",305,0f);
		CharacterTeleport("Role_1","R1p1-1");
		CameraEnable("Camera_4");
		CameraStartToLookAtPoint("Camera_4","C4T1");
		MoveCamera("Camera_4","C4p2",20f);
		Character_PlayAnimation_Queued_Macro("Role_2",12,1);
		Character_PlayExpression_Up_Queued("Role_2",919,918,1f);
		Character_PlayExpression_Down_Queued("Role_2",955,904,1f);
		Sleep(1f);
		ShowSubtitleMacro(2,24033);
		Character_Look_Character("Role_3","Role_2");
		Character_Look_Character("Role_1","Role_2");
		Character_PlayExpression_Down_Queued("Role_2",905,904,3);
		ShowSubtitleMacro(2,24034);
		Character_TurnHead("Role_2",1,0.4f,4);
		Character_PlayExpression_Down_Queued("Role_2",905,904,3);
		ShowSubtitleMacro(2,24035);
		Character_PlayExpression_Macro("Role_2",918,904);
		Character_Look_Character("Role_3","Role_1");
		Character_PlayExpression_Up_Queued("Role_1",902,901,1f);
		Character_PlayExpression_Down_Queued("Role_1",954,904,1f);
		Sleep(1f);
		Character_TurnHead("Role_1",1,0.4f,4);
		Sleep(1f);
		ShowSubtitleMacro(1,24036);
		Character_PlayAnimation_Queued_Macro("Role_3",13,14);
		Character_PlayExpression_Up_Queued("Role_3",935,934,1f);
		ShowSubtitleMacro(3,24037);
		Character_TurnHead("Role_3",1,0.4f,4);
		Sleep(1f);
		CharacterRotateToAngle("Role_1",0f,0f);
		CharacterRotateToAngle("Role_2",0f,0f);
		CharacterRotateToAngle("Role_3",0f,0f);
		StoryObject_RotateTo_Character("Role_6","Role_1",0f);
		CameraEnable("Camera_5-1");
		MoveCamera("Camera_5-1","C5-1p2",20f);
		CharacterRotateToCharacterMacro("Role_5","Role_1",0.5f,5);
		Character_Look_Character("Role_1","Role_5");
		Character_Look_Character("Role_2","Role_5");
		Character_Look_Character("Role_3","Role_5");
		Character_PlayAnimation_Queued_Macro("Role_5",13,14);
		Character_PlayExpression_Down_Queued("Role_5",914,913,3);
		ShowSubtitleMacro(5,24038);
		Character_PlayExpression_Down_Queued("Role_5",914,913,3);
		ShowSubtitleMacro(5,24039);
		Character_PlayExpression_Macro("Role_5",901,913);
		Character_PlayExpression_Macro("Role_1",901,904);
		Character_PlayExpression_Macro("Role_2",901,904);
		CameraEnable("Camera_5");
		// Camera_5 tracks the object C5T1 rather than a point, and C5T1 is moved to C5T1p2 right
		// after, so this shot follows that object.
		CameraStartToLookAtObject("Camera_5","C5T1");
		StoryObject_Move_PlayAnim("C5T1","C5T1p2",0,0.8f);
		Sleep(1f);
		Character_Look_Character("Role_1","Role_2");
		Character_Look_Character("Role_2","Role_1");
		Character_Look_Character("Role_3","Role_1");
		Character_PlayAnimation_Queued_Macro("Role_1",69,1);
		Character_PlayExpression_Down_Queued("Role_1",905,904,3);
		ShowSubtitleMacro(1,24040);
		Character_PlayExpression_Macro("Role_1",901,904);
		Character_PlayExpression_Down_Queued("Role_2",954,904,1f);
		Sleep(1f);
		// Heads are reset to 0 before Role_1 and Role_2 walk off, and Role_3 gets the same reset
		// one Sleep later, before its own move.
		Character_TurnHead("Role_1",0);
		Character_TurnHead("Role_2",0);
		CharacterMove("Role_1","R1p2",5,0.5f,1);
		CharacterMove("Role_2","R2p3",5,0.5f,1);
		Sleep(1f);
		Character_TurnHead("Role_3",0);
		CharacterMove("Role_3","R3p2",5,0.5f,1);
		// The closing fade, wait and Story_Music_Off all come before ChangeMapToExplore, which is
		// the last call, so nothing in this script runs after the map change is requested.
		CameraFadeTo(1f,1f);
		Sleep(1f);
		Story_Music_Off(1,0f);
		ChangeMapToExplore(13001,140f,51.13f,88f,0f);
	}
}
