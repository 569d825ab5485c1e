/*
 * Plays a dialogue between Role_1701 and Role_1, with Roles 3 and 4 turned toward Role_1701, using
 * subtitles 38106 to 38111. After the closing fade, music is switched off with Story_Music_Off(1).
 * The scene then leaves for exploration through ChangeMapToExplore instead of chaining to another
 * story with PlayStory.
 */
using UnityEngine;

public class ME33006 : M_StoryBase {
	public ME33006() { }

	protected override void InitStories() {
		ChangeAmbientLight(57, 74, 100);
		Story_Music(2,2,2);
		CameraFadeTo(1.0f, 0.0f);
		CameraEnable("Camera_1");

		EnableCharacter("Role_1");
		EnableCharacter("Role_3");
		EnableCharacter("Role_4");
		EnableCharacter("Role_1701");
		CharacterPlayAnimation("Role_1", 1);
		// Role_3 and Role_4 take animations 2 and 14 while the other two use 1. ME33009 repeats
		// this setup with the same values.
		CharacterPlayAnimation("Role_3", 2);
		CharacterPlayAnimation("Role_4", 14);
		CharacterPlayAnimation("Role_1701", 1);

		CharacterRotateToCharacter("Role_1", "Role_1701");
		CharacterRotateToCharacter("Role_3", "Role_1701");
		CharacterRotateToCharacter("Role_4", "Role_1701");
		Character_PlayExpression_Macro("Role_1", 901, 904);
		Character_PlayExpression_Macro("Role_3", 901, 904);
		Character_PlayExpression_Macro("Role_4", 901, 904);
		Character_PlayExpression_Macro("Role_1701", 901, 904);
		Character_Look_Character("Role_1", "Role_1701");
		Character_Look_Character("Role_3", "Role_1701");
		Character_Look_Character("Role_4", "Role_1701");
		Character_Look_Character("Role_1701", "Role_1");
		CameraFadeTo(0.0f, 1.0f);
		Sleep(1.0f);

		Character_PlayAnimation_Queued_Macro("Role_1701", 56);
		Character_PlayExpression_Up("Role_1701", 924);
		Character_PlayExpression_Down_Queued("Role_1701", 926, 925, 2.0f);
		ShowSubtitleMacro(1701, 38106);
		Character_PlayExpression_Down_Queued("Role_1701", 926, 925, 2.0f);
		ShowSubtitleMacro(1701, 38107);
		Character_PlayAnimation_Queued_Macro("Role_1701", 52, 53);
		Character_PlayExpression_Down_Queued("Role_1701", 926, 925, 2.0f);
		ShowSubtitleMacro(1701, 38108);
		Character_PlayExpression_Macro("Role_1701", 924, 925);
		Character_PlayAnimation_Queued_Macro("Role_1701", 54);

		Character_PlayAnimation_Queued_Macro("Role_1", 52, 53);
		Character_PlayExpression_Up("Role_1", 924);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2.0f);
		ShowSubtitleMacro(1, 38109);
		Character_PlayExpression_Macro("Role_1", 924, 904);
		Character_PlayAnimation_Queued_Macro("Role_1", 54);

		CameraEnable("Camera_2");
		// After the cut to Camera_2, Role_1701's Down_Queued pair changes from (926, 925) to (923,
		// 922). The closing macro (924, 922) keeps the earlier Up value 924.
		Character_PlayExpression_Down_Queued("Role_1701", 923, 922, 2.0f);
		ShowSubtitleMacro(1701, 38110);
		Character_PlayAnimation_Queued_Macro("Role_1701", 52, 53);
		Character_PlayExpression_Down_Queued("Role_1701", 923, 922, 2.0f);
		ShowSubtitleMacro(1701, 38111);
		Character_PlayExpression_Macro("Role_1701", 924, 922);
		Character_PlayAnimation_Queued_Macro("Role_1", 52, 53);
		Character_PlayAnimation_Queued_Macro("Role_3", 52, 53);
		Character_PlayAnimation_Queued_Macro("Role_4", 52, 53);

		CameraFadeTo(1.0f, 1.0f);
		Sleep(1.0f);
		Story_Music_Off(1);
		// Map id 19001 is the same id that PlayStory received in ME33004 and ME33005. The four
		// floats are passed as they stand.
		ChangeMapToExplore(19001, 42.0f, 44.3f, 10.5f, 270.0f);
	}
}
