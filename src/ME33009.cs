/*
 * Repeats ME33006's setup with the same animations, rotations, expressions and look targets, but
 * turns music off with Story_Music_Off(1) instead of calling Story_Music(2,2,2). Role_1701 speaks
 * 38125, 38126, 38128 and 38129, and Role_1 answers with 38127 and 38130. The scene ends with
 * full-screen subtitle 38131 and PlayStory(19001, "ME33010"), which continues the chain.
 */
using UnityEngine;

public class ME33009 : M_StoryBase {
	public ME33009() { }

	protected override void InitStories() {
		ChangeAmbientLight(57, 74, 100);
		Story_Music_Off(1);
		CameraFadeTo(1.0f, 0.0f);
		CameraEnable("Camera_1");

		EnableCharacter("Role_1");
		EnableCharacter("Role_3");
		EnableCharacter("Role_4");
		EnableCharacter("Role_1701");
		CharacterPlayAnimation("Role_1", 1);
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

		Character_PlayExpression_Up("Role_1701", 911);
		// The first Down_Queued uses 917 and the second uses 914. Both rest on 913, which the
		// closing macro (911, 913) also uses.
		Character_PlayExpression_Down_Queued("Role_1701", 917, 913, 2.0f);
		ShowSubtitleMacro(1701, 38125);
		Character_PlayExpression_Down_Queued("Role_1701", 914, 913, 2.0f);
		ShowSubtitleMacro(1701, 38126);
		Character_PlayExpression_Macro("Role_1701", 911, 913);
		Character_PlayAnimation_Queued_Macro("Role_1", 52, 53);
		Character_PlayExpression_Up("Role_1", 901);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2.0f);
		ShowSubtitleMacro(1, 38127);
		Character_PlayExpression_Macro("Role_1", 901, 904);
		Character_PlayAnimation_Queued_Macro("Role_1", 54);

		Character_PlayAnimation_Queued_Macro("Role_1701", 52, 53);
		Character_PlayExpression_Up("Role_1701", 901);
		Character_PlayExpression_Down_Queued("Role_1701", 914, 913, 2.0f);
		ShowSubtitleMacro(1701, 38128);
		Character_PlayAnimation_Queued_Macro("Role_1701", 54);
		Character_PlayExpression_Down_Queued("Role_1701", 914, 913, 2.0f);
		ShowSubtitleMacro(1701, 38129);
		Character_PlayExpression_Macro("Role_1701", 901, 913);
		// Roles 1, 3 and 4 begin the 52, 53 gesture together before Role_1's closing subtitle, as
		// they do in ME33005.
		Character_PlayAnimation_Queued_Macro("Role_1", 52, 53);
		Character_PlayAnimation_Queued_Macro("Role_3", 52, 53);
		Character_PlayAnimation_Queued_Macro("Role_4", 52, 53);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2.0f);
		ShowSubtitleMacro(1, 38130);
		Character_PlayExpression_Macro("Role_1", 901, 904);

		CameraFadeTo(1.0f, 1.0f);
		Sleep(1.0f);
		ShowFullScreenSubtitleMacro(38131);
		PlayStory(19001, "ME33010");
	}
}
