/*
 * Shows Role_1 with a weapon shown and head turned while Roles 3 and 4 watch, plays subtitles
 * 38112 and 38113, then fades out and calls ChangeMapToExplore with map 21001. Music is off for
 * the whole scene.
 */
using UnityEngine;

public class ME33007 : M_StoryBase {
	public ME33007() { }

	protected override void InitStories() {
		ChangeAmbientLight(57, 74, 100);
		Story_Music_Off(1);
		CameraFadeTo(1.0f, 0.0f);
		CameraEnable("Camera_1");

		EnableCharacter("Role_1");
		EnableCharacter("Role_3");
		EnableCharacter("Role_4");
		CharacterPlayAnimation("Role_1", 1);
		CharacterPlayAnimation("Role_3", 1);
		CharacterPlayAnimation("Role_4", 2);
		Character_PlayExpression_Macro("Role_1", 918, 904);
		Character_PlayExpression_Macro("Role_3", 936, 904);
		Character_PlayExpression_Macro("Role_4", 936, 904);
		Character_Show_Weapon("Role_1");
		// This is the two-argument TurnHead with 1. The later calls pass 0 along with 0.4 and 4.0.
		Character_TurnHead("Role_1", 1);
		MoveCamera("Camera_1", "C1p2", 15.0f);

		CameraFadeTo(0.0f, 1.0f);
		// The two sleeps add up to 4.0, holding the opening Camera_1 shot before the first cut.
		Sleep(1.0f);
		Sleep(3.0f);
		CameraCrossFade("Camera_1", "Camera_2", 0.5f);
		CameraStartToLookAtPoint("Camera_2", "C2T1");
		MoveCamera("Camera_2", "C2p2", 20.0f);
		Character_Look_Character("Role_3", "Role_1");
		Character_Look_Character("Role_4", "Role_1");
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2.0f);
		ShowSubtitleMacro(1, 38112);
		Character_PlayAnimation_Queued_Macro("Role_1", 637, 608);
		Character_TurnHead("Role_1", 0, 0.4f, 4.0f);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2.0f);
		ShowSubtitleMacro(1, 38113);
		Character_PlayExpression_Macro("Role_1", 918, 904);
		Character_TurnHead("Role_3", 0, 0.4f, 4.0f);
		Character_TurnHead("Role_4", 0, 0.4f, 4.0f);
		Sleep(1.0f);

		CameraFadeTo(1.0f, 1.0f);
		Sleep(1.0f);
		ChangeMapToExplore(21001, 153.4f, 4.0f, -8.3f, -89.5f);
	}
}
