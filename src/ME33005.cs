/*
 * Plays a short exchange: Role_63 speaks subtitles 38102 and 38103 and Role_1 answers with 38104.
 * Full-screen subtitle 38105 follows, then "ME33006" is passed to PlayStory. All setup, including
 * the extra Role_1701, runs between CameraFadeTo(1.0f, 0.0f) and CameraFadeTo(0.0f, 1.0f).
 */
using UnityEngine;

public class ME33005 : M_StoryBase {
	public ME33005() { }

	protected override void InitStories() {
		ChangeAmbientLight(57, 74, 100);
		// These music values match ME33004's closing Story_Music(2,2,2,2) without the fourth
		// argument.
		Story_Music(2,2,2);
		CameraFadeTo(1.0f, 0.0f);
		CameraEnable("Camera_1");

		EnableCharacter("Role_1");
		EnableCharacter("Role_3");
		EnableCharacter("Role_4");
		EnableCharacter("Role_53");
		EnableCharacter("Role_63");
		EnableCharacter("Role_1701");
		CharacterPlayAnimation("Role_1", 1);
		CharacterPlayAnimation("Role_3", 1);
		CharacterPlayAnimation("Role_4", 1);
		CharacterPlayAnimation("Role_53", 1);
		CharacterPlayAnimation("Role_63", 1);
		CharacterPlayAnimation("Role_1701", 1);

		CharacterRotateToCharacter("Role_1", "Role_63");
		CharacterRotateToCharacter("Role_3", "Role_63");
		CharacterRotateToCharacter("Role_4", "Role_63");
		CharacterRotateToCharacter("Role_53", "Role_63");
		Character_PlayExpression_Macro("Role_1", 901, 904);
		Character_PlayExpression_Macro("Role_3", 901, 904);
		Character_PlayExpression_Macro("Role_4", 901, 904);
		Character_PlayExpression_Macro("Role_53", 901, 904);
		Character_PlayExpression_Macro("Role_63", 901, 904);
		Character_PlayExpression_Macro("Role_1701", 901, 904);
		// Look targets differ from rotation targets. Role_63 and Role_1701 look at Role_1, while
		// the other three look at Role_63.
		Character_Look_Character("Role_63", "Role_1");
		Character_Look_Character("Role_1", "Role_63");
		Character_Look_Character("Role_3", "Role_63");
		Character_Look_Character("Role_4", "Role_63");
		Character_Look_Character("Role_53", "Role_63");
		Character_Look_Character("Role_1701", "Role_1");
		CameraFadeTo(0.0f, 1.0f);
		Sleep(1.0f);

		Character_PlayAnimation_Queued_Macro("Role_63", 56);
		Character_PlayExpression_Up("Role_63", 901);
		Character_PlayExpression_Down_Queued("Role_63", 905, 904, 2.0f);
		ShowSubtitleMacro(63, 38102);
		Character_PlayExpression_Down_Queued("Role_63", 905, 904, 2.0f);
		ShowSubtitleMacro(63, 38103);
		Character_PlayExpression_Macro("Role_63", 901, 904);

		// Roles 1, 3 and 4 start the 52, 53 gesture together, but only Role_1 gets a subtitle, and
		// no 54 follows in this file.
		Character_PlayAnimation_Queued_Macro("Role_1", 52, 53);
		Character_PlayAnimation_Queued_Macro("Role_3", 52, 53);
		Character_PlayAnimation_Queued_Macro("Role_4", 52, 53);
		Character_PlayExpression_Up("Role_1", 901);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2.0f);
		ShowSubtitleMacro(1, 38104);
		Character_PlayExpression_Macro("Role_1", 901, 904);

		CameraFadeTo(1.0f, 1.0f);
		Sleep(1.0f);
		ShowFullScreenSubtitleMacro(38105);
		PlayStory(19001, "ME33006");
	}
}
