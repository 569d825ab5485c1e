/*
 * Continues the scene that ME15007 hands to it through PlayStory. It changes the ambient light,
 * disables hair light on the four characters, turns the music off and starts a scene sound. It
 * then fades in and creates point effects at each role's p1 point before enabling the cast. After
 * a short exchange, two moves are cut short by teleports. It then fades out and calls
 * ChangeMapToExplore with 7001, the same first argument ME15007 gives to PlayStory.
 */
using UnityEngine;

public class ME15008 : M_StoryBase {
	public ME15008() {
	}
	
	protected override void InitStories() {
		ChangeAmbientLight(63,82,110);
		DisableCharacterHairLight("Role_1");
		DisableCharacterHairLight("Role_2");
		DisableCharacterHairLight("Role_3");
		DisableCharacterHairLight("Role_56");
		Story_Music_Off(0,0.0f);
		Scene_Sound(172,1,0.3f);
		CameraFadeTo(1.0f,0.0f);
		CameraEnable("Camera_1");
		StoryObject_Enable("Role_255");
		StoryObject_Enable("Role_407");
		// Effect 1302 is first placed at R407p1, the point named for Role_407, which is enabled
		// just above. The same ID is reused for the four role points below.
		CreateEffect_Point("R407p1",1302);
		Play_SoundEffect(5104,1);
		MoveCamera("Camera_1","C1p2",10.0f);
		CameraFadeTo(0.0f,1.0f);
		Sleep(1.0f);
		Sleep(2.0f);
		Play_SoundEffect(5105,1);
		CreateEffect_Point("R1p1",1310);
		Sleep(0.5f);
		Play_SoundEffect(4508,1);
		// The 1302 effects are created at R1p1, R2p1, R3p1 and R56p1 in the same step that enables
		// those roles, with no sleep between the effects and the EnableCharacter calls.
		CreateEffect_Point("R1p1",1302);
		CreateEffect_Point("R2p1",1302);
		CreateEffect_Point("R3p1",1302);
		CreateEffect_Point("R56p1",1302);
		EnableCharacter("Role_1");
		EnableCharacter("Role_2");
		EnableCharacter("Role_3");
		StoryObject_Enable("Role_6");
		CharacterPlayAnimation("Role_1",1);
		CharacterPlayAnimation("Role_2",2);
		CharacterPlayAnimation("Role_3",2);
		StoryObject_PlayAnim("Role_6",1);
		EnableCharacter("Role_56");
		CharacterPlayAnimation("Role_56",1);
		Character_PlayExpression_Macro("Role_1",901,904);
		Character_PlayExpression_Macro("Role_2",901,904);
		Character_PlayExpression_Macro("Role_3",901,904);
		Character_PlayExpression_Macro("Role_56",901,904);
		Sleep(2.0f);
		CameraEnable("Camera_2");
		CameraStartToLookAtPoint("Camera_2","C2T1");
		MoveCamera("Camera_2","C2p2",15.0f);
		Character_PlayAnimation_Queued_Macro("Role_1",111,1);
		Character_PlayExpression_Down_Queued("Role_1",905,904,3.0f);
		ShowSubtitleMacro(1,8296);
		Character_PlayExpression_Macro("Role_1",901,904);
		ShowSubtitleMacro(2,8297);
		Character_Look_Character("Role_3","Role_56");
		CharacterRotateToCharacterMacro("Role_3","Role_56",0.5f,5);
		Character_TurnHead("Role_56",3,0.9f,6.0f);
		Character_PlayExpression_Down_Queued("Role_3",905,904,3.0f);
		ShowSubtitleMacro(3,8298);
		Character_PlayExpression_Macro("Role_3",901,904);
		Character_PlayExpression_Up_Queued("Role_56",902,901,1.0f);
		Character_PlayExpression_Down_Queued("Role_56",954,904,1.0f);
		Sleep(1.0f);
		Character_TurnHead("Role_3",0);
		// Role_3 and Role_56 start moves to their p2 points without a wait call. After a
		// one-second sleep they are teleported to their p3 points, so the moves need not reach p2.
		CharacterMove("Role_3","R3p2",5,0.5f);
		Sleep(0.5f);
		Character_TurnHead("Role_56",0);
		CharacterMove("Role_56","R56p2",5,0.5f);
		Sleep(1.0f);
		CharacterTeleport("Role_3","R3p3");
		CharacterTeleport("Role_56","R56p3");
		CharacterPlayAnimation("Role_3",2);
		CharacterPlayAnimation("Role_56",1);
		StoryObject_Look_Character("Role_6","Role_1");
		CameraEnable("Camera_3");
		MoveCamera("Camera_3","C3p2",15.0f);
		Character_PlayAnimation_Queued_Macro("Role_1",13,14);
		ShowSubtitleMacro(1,8299);
		ShowSubtitleMacro(1,8300);
		CameraFadeTo(1.0f,1.0f);
		Sleep(1.0f);
		// 7001 matches the first PlayStory argument in ME15007. The four floats are passed
		// straight to ChangeMapToExplore with no other use here.
		ChangeMapToExplore(7001,-39.0f,10.3f,-79.5f,120.0f);
	}
}
