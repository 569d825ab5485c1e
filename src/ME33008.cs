/*
 * Scripts a standoff. Roles 1, 3 and 4 start in animation 108, with Role_1 and Role_3 showing
 * weapons, facing Roles 214 to 217, and Role_215 speaks subtitles 38114 and 38115. Those four then
 * move to their p2 points and are disabled after a 0.5 wait. The main group then talks through
 * subtitles 38116 to 38124 across Camera_2 to Camera_4. The scene ends with ChangeMapToExplore for
 * map 1000.
 */
using UnityEngine;

public class ME33008 : M_StoryBase {
	public ME33008() { }

	protected override void InitStories() {
		ChangeAmbientLight(57, 74, 100);
		Story_Music(189,100,2);
		CameraFadeTo(1.0f, 0.0f);
		CameraEnable("Camera_1");

		EnableCharacter("Role_1");
		EnableCharacter("Role_3");
		EnableCharacter("Role_4");
		EnableCharacter("Role_214");
		EnableCharacter("Role_215");
		EnableCharacter("Role_216");
		EnableCharacter("Role_217");
		CharacterPlayAnimation("Role_1", 108);
		CharacterPlayAnimation("Role_4", 108);
		CharacterPlayAnimation("Role_3", 108);
		// Only Role_1 and Role_3 get Character_Show_Weapon, matching the two Character_Hide_Weapon
		// calls later. Role_4 gets neither.
		Character_Show_Weapon("Role_1");
		Character_Show_Weapon("Role_3");
		Character_PlayExpression_Macro("Role_1", 918, 922);
		Character_PlayExpression_Macro("Role_3", 918, 922);
		Character_PlayExpression_Macro("Role_4", 918, 922);

		CharacterPlayAnimation("Role_214", 108);
		CharacterPlayAnimation("Role_215", 608);
		CharacterPlayAnimation("Role_216", 608);
		CharacterPlayAnimation("Role_217", 608);
		Character_Look_Character("Role_214", "Role_1");
		Character_Look_Character("Role_215", "Role_1");
		Character_Look_Character("Role_216", "Role_1");
		Character_Look_Character("Role_217", "Role_1");
		// Roles 214 to 217 both look at and rotate toward Role_1, so their gaze and facing share
		// one target.
		CharacterRotateToCharacter("Role_214", "Role_1");
		CharacterRotateToCharacter("Role_215", "Role_1");
		CharacterRotateToCharacter("Role_216", "Role_1");
		CharacterRotateToCharacter("Role_217", "Role_1");
		CameraFadeTo(0.0f, 1.0f);
		Sleep(1.0f);
		Character_PlayExpression_Up("Role_215", 924);
		Character_PlayExpression_Down_Queued("Role_215", 926, 925, 3.0f);
		ShowSubtitleMacro(215, 38114);
		Character_PlayExpression_Down_Queued("Role_215", 926, 925, 3.0f);
		ShowSubtitleMacro(215, 38115);
		Character_PlayExpression_Macro("Role_215", 924, 925);
		// Each of the four gets TurnHead with 0 just before its move call. The main group gets the
		// same call once the four are disabled.
		Character_TurnHead("Role_214", 0);
		Character_TurnHead("Role_215", 0);
		Character_TurnHead("Role_216", 0);
		Character_TurnHead("Role_217", 0);
		// Role_214 moves with 6 and 1, while the other three use 195 and 194. All four share the
		// 2.0 value, and each target is its role number plus p2.
		CharacterMove("Role_214", "R214p2", 6, 2.0f, 1);
		CharacterMove("Role_215", "R215p2", 195, 2.0f, 194);
		CharacterMove("Role_216", "R216p2", 195, 2.0f, 194);
		CharacterMove("Role_217", "R217p2", 195, 2.0f, 194);
		// The four are disabled only 0.5 after the move calls, with no camera change in between.
		Sleep(0.5f);
		DisableCharacter("Role_214");
		DisableCharacter("Role_215");
		DisableCharacter("Role_216");
		DisableCharacter("Role_217");

		Character_TurnHead("Role_1", 0);
		Character_TurnHead("Role_3", 0);
		Character_TurnHead("Role_4", 0);
		CameraEnable("Camera_2");
		Character_PlayAnimation_Queued_Macro("Role_1", 109);
		Character_PlayAnimation_Queued_Macro("Role_3", 109);
		Character_PlayAnimation_Queued_Macro("Role_4", 109);
		Character_PlayExpression_Up("Role_1", 918);
		Character_PlayExpression_Down_Queued("Role_1", 923, 922, 2.0f);
		ShowSubtitleMacro(1, 38116);
		Character_PlayExpression_Macro("Role_1", 918, 922);
		Character_Look_Character("Role_3", "Role_1");
		Character_Look_Character("Role_4", "Role_1");

		Story_Music(3,3,2);
		Character_PlayExpression_Up("Role_4", 901);
		Character_PlayExpression_Down_Queued("Role_4", 905, 904, 3.0f);
		ShowSubtitleMacro(4, 38117);
		Character_PlayExpression_Macro("Role_4", 901, 904);
		Character_Look_Character("Role_1", "Role_4");
		Character_PlayExpression_Up("Role_1", 918);
		Character_PlayExpression_Down_Queued("Role_1", 933, 932, 3.0f);
		ShowSubtitleMacro(1, 38118);
		Character_PlayExpression_Macro("Role_1", 918, 932);

		Character_Hide_Weapon("Role_1");
		Character_Hide_Weapon("Role_3");
		CameraEnable("Camera_3");
		Character_TurnHead("Role_1", 0);
		Character_PlayExpression_Up("Role_1", 918);
		Character_PlayExpression_Down_Queued("Role_1", 933, 932, 3.0f);
		ShowSubtitleMacro(1, 38119);
		Character_PlayExpression_Macro("Role_1", 918, 932);
		Character_PlayExpression_Up("Role_1", 901);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3.0f);
		ShowSubtitleMacro(1, 38120);
		Character_PlayExpression_Macro("Role_1", 901, 904);
		CameraEnable("Camera_4");
		Character_Look_Character("Role_1", "Role_3");
		Character_Look_Character("Role_4", "Role_3");
		Character_PlayExpression_Up("Role_3", 907);
		Character_PlayExpression_Down_Queued("Role_3", 914, 913, 3.0f);
		ShowSubtitleMacro(3, 38121);
		Character_PlayExpression_Down_Queued("Role_3", 914, 913, 3.0f);
		ShowSubtitleMacro(3, 38122);
		Character_PlayExpression_Macro("Role_3", 907, 913);
		Character_PlayExpression_Up("Role_1", 901);
		Character_PlayExpression_Down_Queued("Role_1", 914, 913, 2.0f);
		ShowSubtitleMacro(1, 38123);
		Character_PlayExpression_Down_Queued("Role_1", 914, 913, 3.0f);
		ShowSubtitleMacro(1, 38124);
		Character_PlayExpression_Macro("Role_1", 901, 913);
		
		CameraFadeTo(1.0f, 1.0f);
		Sleep(1.0f);
		ChangeMapToExplore(1000, 555.0f, 18.7f, 608.5f, 63.0f);
	}
}
