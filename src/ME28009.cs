/*
 * Scripts one cutscene as a fixed, linear list of calls inherited from M_StoryBase, issued from
 * the InitStories override with no branching or fields of its own. It sets light, music and
 * actors, runs dialogue, switches through cameras and effects, and ends with a fight and a
 * PlayStory call naming ME28010, the next class here. Many calls come in pairs that share an id or
 * name, so edits must keep both halves in step.
 */
using UnityEngine;

public class ME28009 : M_StoryBase {

	public ME28009() {
	}

	
	protected override void InitStories() {
		ChangeAmbientLight(57,74,100);
		// CameraFadeTo(1, 0) here and CameraFadeTo(0, 1) after setup bracket the enabling and
		// posing of actors, so new setup calls belong between them.
		CameraFadeTo(1, 0);
		Story_Music(189, 100, 2, 0 ,0 , 1);
		CameraEnable("Camera_1");
		EnableCharacter("Role_1");
		EnableCharacter("Role_3");
		EnableCharacter("Role_4");
		StoryObject_Enable("Role_6");
		StoryObject_Enable("Role_272");
		StoryObject_Enable("C3T1");
		EnableCharacter("Role_60");
		
		CharacterPlayAnimation("Role_1", 108);
		CharacterPlayAnimation("Role_3", 108);
		StoryObject_PlayAnim("Role_6", 3012);
		CharacterPlayAnimation("Role_4", 108);
		CharacterPlayAnimation("Role_60", 48);
		StoryObject_PlayAnim("Role_272", 2031);
		
		// For each role, the queued expression calls end on the same second id this macro uses
		// (922 for Role_1), and the macro after a subtitle restores the pair, so changing one id
		// means changing its partners.
		Character_PlayExpression_Macro("Role_1", 918, 922);
		Character_PlayExpression_Macro("Role_3", 918, 922);
		Character_PlayExpression_Macro("Role_4", 918, 922);
		
		Character_Show_Weapon("Role_1");
		Character_Show_Weapon("Role_3");
		
		MoveCamera("Camera_1", "C1p2", 20);
		
		CameraFadeTo(0, 1);
		Sleep(1);
		Character_Look_Character("Role_1", "Role_60");
		Character_Look_Character("Role_3", "Role_60");
		Character_Look_Character("Role_4", "Role_60");
		Character_PlayExpression_Up_Queued("Role_1", 919, 918, 1);
		Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3);
		
		// The first ShowSubtitleMacro argument matches the speaking role's suffix (1 for Role_1,
		// 60 for Role_60, 4 for Role_4), and the queued expression call just before it targets
		// that same role.
		ShowSubtitleMacro(1, 28284);
		Character_PlayExpression_Macro("Role_1", 918, 922);
		Story_Music(51, 51, 2, 0 ,0 , 1);
		Character_Look_Character("Role_60", "Role_1");
		Character_PlayAnimation_Queued_Macro("Role_60", 49, 1);
		Character_PlayExpression_Down_Queued("Role_60", 905, 904, 3);
		ShowSubtitleMacro(60, 28285);
		Character_PlayExpression_Down_Queued("Role_60", 905, 904, 3);
		ShowSubtitleMacro(60, 28286);
		Character_PlayExpression_Macro("Role_60", 901, 904);
		
		CameraEnable("Camera_2");
		CameraStartToLookAtPoint("Camera_2", "C2T1");
		MoveCamera("Camera_2", "C2p2", 20);
		
		Character_PlayExpression_Down_Queued("Role_60", 905, 904, 3);
		ShowSubtitleMacro(60, 28287);
		Character_PlayExpression_Macro("Role_60", 901, 904);
		Character_Show_Item("Role_60",656,"1007");
		Character_PlayAnimation_Queued_Macro("Role_60", 165, 166);
		Character_PlayExpression_Up_Queued("Role_60", 908, 907, 1);
		Character_PlayExpression_Down_Queued("Role_60", 914, 913, 3);
		ShowSubtitleMacro(60, 28288);
		Character_PlayExpression_Macro("Role_60", 907, 913);
		
		CharacterPlayAnimation("Role_60", 166);
		Scene_Sound(189, 0, 1);
		CharacterRotateToAngle("Role_60", 335, 0);
		CameraEnable("Camera_3");
		MoveCamera("Camera_3", "C3p2", 10);
		Sleep(2);
		StoryObject_Move("C3T1", "C3T1p2", 1);
		Character_PlayExpression_Up("Role_4", 942);
		
		Character_PlayExpression_Down_Queued("Role_4", 945, 944, 2);
		ShowSubtitleMacro(4, 28289);
		Character_PlayExpression_Macro("Role_4", 942, 904);
		Character_Look_Character("Role_4", "Role_1");
		Character_PlayExpression_Up("Role_4", 939);
		Character_PlayExpression_Down_Queued("Role_4", 941, 940, 2);
		Story_Music(52, 52, 2, 0 , 0, 1);
		ShowSubtitleMacro(4, 28290);
		Character_PlayExpression_Macro("Role_4", 939, 940);
		
		CharacterRotateToAngle("Role_60", 275, 0);
		CameraEnable("Camera_4");
		MoveCamera("Camera_4", "C4p2", 15);
		
		Character_TurnHead("Role_1", 4);
		Character_TurnHead("Role_3", 4);
		Character_PlayExpression_Down_Queued("Role_1", 923, 922, 2);
		ShowSubtitleMacro(1, 28291);
		Character_PlayExpression_Macro("Role_1", 918, 922);
		
		BackWaitAnyKey();
		
		Character_PlayExpression_Up("Role_4", 939);
		Character_PlayExpression_Down_Queued("Role_4", 941, 940, 2);
		ShowSubtitleMacro(4, 28292);
		Character_PlayExpression_Macro("Role_4", 939, 940);
		
		Character_Look_Character("Role_1", "Role_60");
		Character_Look_Character("Role_3", "Role_60");
		Character_Look_Character("Role_4", "Role_60");
		CameraEnable("Camera_5");
		CameraStartToLookAtPoint("Camera_5", "C5T1");
		MoveCamera("Camera_5", "C5p2", 10);
		
		Character_PlayAnimation_Queued_Macro("Role_60", 167, 168);
		// Each point created here is destroyed by the same name and id after Sleep(2); effectp2
		// and effectp2-1 (1027) follow the same pattern, while effectp3 and effectp3-1 (1028) are
		// never destroyed and ME28010 creates them again.
		CreateEffect_Point("effectp1", 1026);
		CreateEffect_Point("effectp1-1", 1026);
		Sleep(2);
		DestroyEffect_Point("effectp1", 1026);
		DestroyEffect_Point("effectp1-1", 1026);
		CreateEffect_Point("effectp2", 1027);
		
		CameraCrossFade("Camera_5", "Camera_6", 0.5f);
		
		Camera_MovePath("Camera_6", "CameraPath_2");
		Sleep(0.5f);
		
		Play_SoundEffect(5138, 1);
		
		CreateEffect_Point("effectp2-1", 1027);
		Sleep(3);
		
		CreateEffect_Point("effectp3", 1028);
		CreateEffect_Point("effectp3-1", 1028);
		DestroyEffect_Point("effectp2", 1027);
		DestroyEffect_Point("effectp2-1", 1027);
		
		CameraCrossFade("Camera_6", "Camera_7", 0.5f);
		MoveCamera("Camera_7", 2, 0, 0, -2, 20);
		
		StoryObject_Enable("Role_77");
		
		Play_SoundEffect(5054, 1);
		
		// Role_77 ends on 608, the second id of this pair, which is the animation ME28010 gives it
		// when it sets the scene up again.
		StoryObject_PlayAnimation_Queued_Macro("Role_77", 607, 608);
		Sleep(1);
		
		CameraEnable("Camera_8-1");
		Camera_MovePath("Camera_8-1", "CameraPath_1");
		Sleep(2);
		Sleep(2);
		
		// The wait names CameraPath_1, the path started on Camera_8-1, so the crossfade to
		// Camera_10 follows that move.
		Wait_Camera_MovePath("CameraPath_1");
		CameraCrossFade("Camera_8-1", "Camera_10", 0.5f);
		
		MoveCamera("Camera_10", "C10p2", 15);
		
		// This loop is stopped by Stop_SoundEffect with the same id 5139 after the next dialogue.
		Play_SoundEffect_Loop(5139);
		
		Character_TurnHead("Role_1", 0);
		Character_PlayExpression_Up("Role_1", 942);
		Character_PlayExpression_Down_Queued("Role_1", 945, 944, 2);
		ShowSubtitleMacro(1, 28294);
		Character_PlayExpression_Macro("Role_1", 942, 944);
		
		Character_PlayExpression_Down_Queued("Role_60", 914, 913, 3);
		ShowSubtitleMacro(60, 28295);
		Character_PlayExpression_Down_Queued("Role_60", 914, 913, 3);
		ShowSubtitleMacro(60, 28296);
		Character_PlayExpression_Macro("Role_60", 907, 913);
		
		Stop_SoundEffect(5139);
		Sleep(1);
		
		// Scene object 272 is hidden while NPC_272 gets 2031, the animation id Role_272 plays from
		// the start.
		HideSceneObject(272);
		PlaySceneObjectAnimation("NPC_272", 2031);
		
		// The fight list closes before Fight(554), and PlayStory then chains to ME28010.
		ShowFightList(1, 0, 0);
		WaitFightListClose();
		Fight(554);
		PlayStory(15001, "ME28010");
	}
}
