/// <summary>
/// Plays one scripted cutscene by overriding InitStories from M_StoryBase with a fixed run of calls
/// to inherited helpers for lighting, music, cameras, animations, expressions, subtitles, teleports
/// and a story object named "effect". Role_1, Role_3 and Role_4 are enabled at the start and never
/// disabled here. Role_5 and the object Role_7520 appear only in a middle stretch and are disabled
/// again before the last group of teleports. The scene moves in stages: the characters and the
/// effect object jump to mark sets ending in p2, p3 and p4, and new cameras follow each jump. It
/// ends with a fade call, a one-second sleep and a switch to an explore map.
/// </summary>
public class ME33014 : M_StoryBase
{
	/// <summary>
	/// The constructor is empty, so all setup happens when the base class calls InitStories.
	/// </summary>
	public ME33014()
	{
	}

	protected override void InitStories()
	{
		// Lighting, music and the first fade are set before any camera or character is enabled, so
		// the opening state is in place before Camera_1 starts.
		ChangeAmbientLight(57, 74, 100);
		Story_Music(189, 100, 2, 0, 0f, 1f);
		CameraFadeTo(1f, 0f);
		CameraEnable("Camera_1");
		EnableCharacter("Role_1");
		EnableCharacter("Role_3");
		EnableCharacter("Role_4");
		StoryObject_Enable("effect");
		CharacterPlayAnimation("Role_1", 108);
		CharacterPlayAnimation("Role_4", 108);
		CharacterPlayAnimation("Role_3", 108);
		Character_Show_Weapon("Role_1");
		Character_Show_Weapon("Role_3");
		Character_PlayExpression_Macro("Role_1", 918, 922);
		Character_PlayExpression_Macro("Role_3", 918, 922);
		Character_PlayExpression_Macro("Role_4", 918, 922);
		MoveCamera("Camera_1", "C1p2", 20f);
		CameraFadeTo(0f, 1f);
		Sleep(1f);
		Sleep(1f);
		Character_PlayAnimation_Queued_Macro("Role_1", 109, 1);
		Character_PlayAnimation_Queued_Macro("Role_3", 109, 1);
		Character_PlayAnimation_Queued_Macro("Role_4", 109, 1);
		Character_PlayExpression_Up("Role_1", 920);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
		ShowSubtitleMacro(1, 38205);
		Character_PlayExpression_Macro("Role_1", 920, 904);
		CreateEffect_StoryObject("effect", 1006, string.Empty);
		Sleep(1f);
		Character_Hide_Weapon("Role_1");
		Character_Hide_Weapon("Role_3");
		CameraEnable("Camera_2");
		Character_PlayAnimation_Queued_Macro("Role_4", 256, 257);
		Character_PlayExpression_Up("Role_4", 942);
		Character_PlayExpression_Down_Queued("Role_4", 941, 940, 0.5f);
		ShowSubtitleMacro(4, 38206);
		Story_Music(40, 40, 2, 0, 0f, 1f);
		Character_PlayExpression_Down_Queued("Role_4", 941, 940, 2f);
		ShowSubtitleMacro(4, 38207);
		Character_PlayExpression_Macro("Role_4", 942, 940);
		CharacterTeleport("Role_1", "R1p2");
		CharacterTeleport("Role_3", "R3p2");
		CharacterTeleport("Role_4", "R4p2");
		StoryObject_Teleport("effect", "effectp2");
		Character_PlayExpression_Macro("Role_1", 942, 944);
		Character_PlayExpression_Macro("Role_3", 936, 944);
		CharacterPlayAnimation("Role_1", 8);
		CharacterPlayAnimation("Role_3", 8);
		CameraEnable("Camera_3");
		CameraStartToLookAtPoint("Camera_3", "C3T1");
		MoveCamera("Camera_3", "C3p2", 20f);
		Sleep(1f);
		Character_PlayAnimation_Queued_Macro("Role_3", 9, 2);
		Character_PlayAnimation_Queued_Macro("Role_1", 9, 1);
		Character_PlayExpression_Down_Queued("Role_1", 945, 944, 2f);
		ShowSubtitleMacro(1, 38208);
		Character_PlayExpression_Macro("Role_1", 942, 944);
		Character_PlayExpression_Up("Role_4", 939);
		Character_PlayExpression_Down_Queued("Role_4", 941, 940, 2f);
		ShowSubtitleMacro(4, 38209);
		Character_PlayExpression_Down_Queued("Role_4", 941, 940, 2f);
		ShowSubtitleMacro(4, 38210);
		Character_PlayExpression_Macro("Role_4", 939, 940);
		Character_PlayAnimation_Queued_Macro("Role_1", 10, 11);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
		ShowSubtitleMacro(1, 38211);
		Character_PlayExpression_Macro("Role_1", 942, 904);
		Character_PlayAnimation_Queued_Macro("Role_3", 69, 1);
		Character_PlayExpression_Up("Role_3", 921);
		Character_PlayExpression_Down_Queued("Role_3", 945, 944, 1f);
		ShowSubtitleMacro(3, 38212);
		Character_Look_Character("Role_3", "Role_1");
		Character_PlayExpression_Down_Queued("Role_3", 945, 944, 3f);
		ShowSubtitleMacro(3, 38213);
		Character_PlayExpression_Macro("Role_3", 921, 944);
		Character_Look_Character("Role_3", "Role_4");
		Character_Look_Character("Role_1", "Role_3");
		Character_PlayAnimation_Queued_Macro("Role_1", 12, 1);
		Character_PlayExpression_Up("Role_1", 901);
		Character_PlayExpression_Down_Queued("Role_1", 941, 940, 2f);
		ShowSubtitleMacro(1, 38214);
		Character_Look_Character("Role_3", "Role_1");
		Character_PlayAnimation_Queued_Macro("Role_1", 57, 1);
		Character_PlayExpression_Down_Queued("Role_1", 941, 940, 3f);
		ShowSubtitleMacro(1, 38215);
		Character_PlayExpression_Macro("Role_1", 901, 940);
		Character_PlayExpression_Macro("Role_3", 909, 955);
		Sleep(1f);
		Character_TurnHead("Role_3", 0, 0.4f, 4f);
		Character_PlayExpression_Down_Queued("Role_3", 905, 904, 2f);
		ShowSubtitleMacro(3, 38216);
		Character_PlayAnimation_Queued_Macro("Role_3", 10, 11);
		Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3f);
		ShowSubtitleMacro(3, 38217);
		Character_PlayExpression_Macro("Role_3", 909, 904);
		Character_PlayExpression_Down_Queued("Role_1", 945, 944, 1f);
		ShowSubtitleMacro(1, 38218);
		Character_PlayExpression_Macro("Role_1", 901, 944);
		CameraEnable("Camera_4");
		MoveCamera("Camera_4", "C4p2", 20f);
		Character_PlayAnimation_Queued_Macro("Role_3", 12, 2);
		Character_Look_Character("Role_3", "Role_1");
		Character_PlayExpression_Down_Queued("Role_3", 905, 904, 2f);
		ShowSubtitleMacro(3, 38219);
		Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3f);
		ShowSubtitleMacro(3, 38220);
		Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3f);
		ShowSubtitleMacro(3, 38221);
		Character_PlayExpression_Macro("Role_3", 909, 904);
		CameraEnable("Camera_3");
		Character_PlayAnimation_Queued_Macro("Role_4", 258, 1);
		Character_PlayAnimation_Queued_Macro("Role_1", 69, 1);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
		ShowSubtitleMacro(1, 38222);
		Character_PlayExpression_Macro("Role_3", 909, 913);
		Character_PlayExpression_Up("Role_1", 909);
		Character_PlayExpression_Down_Queued("Role_1", 914, 913, 2f);
		ShowSubtitleMacro(1, 38223);
		Character_PlayExpression_Macro("Role_1", 909, 913);
		// Third Story_Music call; each of the three uses 2, 0, 0f, 1f for its last four arguments
		// and differs only in the first two.
		Story_Music(46, 125, 2, 0, 0f, 1f);
		Character_PlayAnimation_Queued_Macro("Role_4", 16, 17);
		Character_PlayExpression_Up("Role_4", 942);
		Character_PlayExpression_Down_Queued("Role_4", 945, 944, 2f);
		ShowSubtitleMacro(4, 38224);
		Character_PlayExpression_Macro("Role_1", 942, 944);
		Character_PlayExpression_Macro("Role_3", 921, 944);
		Character_PlayExpression_Up("Role_1", 953);
		Character_PlayExpression_Up("Role_3", 953);
		Character_PlayExpression_Down_Queued("Role_1", 945, 944, 0.5f);
		ShowSubtitleMacro(1, 38225);
		Character_PlayExpression_Macro("Role_1", 953, 944);
		// Second stage change: all three roles play animation 1, then teleport to their p3 marks
		// along with the effect.
		CharacterPlayAnimation("Role_1", 1);
		CharacterPlayAnimation("Role_3", 1);
		CharacterPlayAnimation("Role_4", 1);
		CharacterTeleport("Role_1", "R1p3");
		CharacterTeleport("Role_3", "R3p3");
		CharacterTeleport("Role_4", "R4p3");
		StoryObject_Teleport("effect", "effectp3");
		StoryObject_Enable("Role_7520");
		StoryObject_Move_PlayAnim("Role_7520", "R7520p2", 6, 2.5f);
		Character_Show_Weapon("Role_1");
		Character_Show_Weapon("Role_3");
		Character_PlayAnimation_Queued_Macro("Role_1", 107, 108);
		Character_PlayAnimation_Queued_Macro("Role_3", 107, 108);
		Character_PlayAnimation_Queued_Macro("Role_4", 107, 108);
		CameraEnable("Camera_6");
		MoveCamera("Camera_6", "C6p2", 10f);
		Sleep(3f);
		StoryObject_Teleport("Role_7520", "R7520p3");
		// Role_5 is enabled only now, after Role_7520 has been placed, and gets its pose and
		// expression before Camera_7 is enabled.
		EnableCharacter("Role_5");
		CharacterPlayAnimation("Role_5", 1);
		Character_PlayExpression_Macro("Role_5", 921, 904);
		CameraEnable("Camera_7");
		CameraStartToLookAtPoint("Camera_7", "C7T1");
		MoveCamera("Camera_7", "C7p2", 20f);
		StoryObject_PlayAnim("Role_7520", 1);
		Character_PlayExpression_Down_Queued("Role_5", 926, 925, 0.5f);
		ShowSubtitleMacro(5, 38226);
		Character_PlayExpression_Macro("Role_5", 921, 925);
		Character_PlayAnimation_Queued_Macro("Role_1", 109, 1);
		Character_PlayAnimation_Queued_Macro("Role_3", 109, 1);
		Character_PlayAnimation_Queued_Macro("Role_4", 109, 1);
		// All three roles turn to Role_5 before Role_1's two subtitle lines.
		Character_Look_Character("Role_1", "Role_5");
		Character_Look_Character("Role_3", "Role_5");
		Character_Look_Character("Role_4", "Role_5");
		Character_PlayExpression_Up("Role_1", 942);
		Character_PlayExpression_Down_Queued("Role_1", 945, 944, 0.5f);
		ShowSubtitleMacro(1, 38227);
		Character_PlayExpression_Down_Queued("Role_1", 945, 944, 0.5f);
		ShowSubtitleMacro(1, 38228);
		Character_PlayExpression_Macro("Role_1", 942, 944);
		Character_PlayExpression_Macro("Role_4", 934, 937);
		Character_PlayExpression_Macro("Role_3", 934, 937);
		CharacterTeleport("Role_5", "R5p2");
		Character_Hide_Weapon("Role_1");
		Character_Hide_Weapon("Role_3");
		CharacterMove("Role_5", "R5p3", 6, 1f, 1);
		CameraEnable("Camera_8");
		CameraStartToLookAtPoint("Camera_8", "C8T1");
		MoveCamera("Camera_8", "C8p2", 20f);
		WaitCharacterMove("Role_5", "R5p3");
		CharacterRotateToCharacter("Role_5", "Role_1", 0f);
		Character_PlayExpression_Up("Role_1", 929);
		Character_PlayExpression_Down_Queued("Role_1", 938, 937, 2f);
		ShowSubtitleMacro(1, 38229);
		Character_PlayAnimation_Queued_Macro("Role_1", 85, 86);
		Character_PlayExpression_Down_Queued("Role_1", 938, 937, 1f);
		ShowSubtitleMacro(1, 38230);
		Character_PlayAnimation_Queued_Macro("Role_1", 87, 1);
		Character_PlayExpression_Macro("Role_1", 929, 937);
		DestroyEffect_StoryObject("effect", 1006, string.Empty);
		CameraEnable("Camera_9");
		CameraStartToLookAtPoint("Camera_9", "C9T1");
		MoveCamera("Camera_9", "C9p2", 20f);
		Character_PlayExpression_Down_Queued("Role_5", 926, 925, 1f);
		ShowSubtitleMacro(5, 38231);
		Character_PlayAnimation_Queued_Macro("Role_5", 58, 1);
		Character_PlayExpression_Down_Queued("Role_5", 926, 925, 2f);
		ShowSubtitleMacro(5, 38232);
		Character_PlayAnimation_Queued_Macro("Role_5", 102, 1);
		Character_PlayExpression_Down_Queued("Role_5", 926, 925, 2f);
		ShowSubtitleMacro(5, 38233);
		Character_PlayExpression_Macro("Role_5", 921, 925);
		Character_PlayExpression_Up("Role_1", 942);
		Character_PlayExpression_Down_Queued("Role_1", 926, 925, 1f);
		ShowSubtitleMacro(1, 38234);
		Character_PlayExpression_Macro("Role_1", 942, 925);
		Character_PlayExpression_Down_Queued("Role_5", 926, 925, 2f);
		ShowSubtitleMacro(5, 38236);
		CreateEffect_StoryObject("effect", 1006, string.Empty);
		CameraEnable("Camera_10");
		Character_PlayAnimation_Queued_Macro("Role_5", 16, 17);
		Character_PlayExpression_Down_Queued("Role_5", 926, 925, 2f);
		ShowSubtitleMacro(5, 38237);
		Character_PlayExpression_Macro("Role_1", 942, 944);
		Character_PlayExpression_Down_Queued("Role_5", 926, 925, 3f);
		ShowSubtitleMacro(5, 38238);
		Character_PlayAnimation_Queued_Macro("Role_5", 41, 42);
		CameraEnable("Camera_11");
		CameraStartToLookAtPoint("Camera_11", "C11T1");
		MoveCamera("Camera_11", "C11p2", 20f);
		Character_PlayExpression_Up_Queued("Role_5", 935, 934, 2f);
		Character_PlayExpression_Down_Queued("Role_5", 938, 937, 3f);
		ShowSubtitleMacro(5, 38239);
		Character_PlayExpression_Macro("Role_5", 934, 937);
		Character_PlayAnimation_Queued_Macro("Role_5", 43, 1);
		CharacterMove("Role_5", "R5p4", 6, 1f, 1);
		Sleep(3f);
		Character_PlayExpression_Up("Role_5", 934);
		Character_PlayExpression_Down_Queued("Role_5", 938, 937, 0.5f);
		ShowSubtitleMacro(5, 38240);
		Character_PlayExpression_Macro("Role_5", 934, 937);
		DisableCharacter("Role_5");
		StoryObject_Disable("Role_7520");
		// Third stage change: roles go to p4 marks after Role_5 and Role_7520 are gone. Camera_12
		// is then reached through CameraCrossFade from Camera_11 with 0.5f, the only cross-fade in
		// the script.
		CharacterTeleport("Role_1", "R1p4");
		CharacterTeleport("Role_3", "R3p4");
		CharacterTeleport("Role_4", "R4p4");
		StoryObject_Teleport("effect", "effectp4");
		CameraCrossFade("Camera_11", "Camera_12", 0.5f);
		MoveCamera("Camera_12", "C12p2", 20f);
		Character_PlayAnimation_Queued_Macro("Role_1", 13, 14);
		Character_Look_Character("Role_3", "Role_1");
		Character_Look_Character("Role_4", "Role_1");
		Character_PlayExpression_Up("Role_1", 936);
		Character_PlayExpression_Down_Queued("Role_1", 938, 937, 1f);
		ShowSubtitleMacro(1, 38241);
		Character_PlayExpression_Down_Queued("Role_1", 938, 937, 3f);
		ShowSubtitleMacro(1, 38242);
		Character_PlayExpression_Macro("Role_1", 951, 937);
		Character_Look_Character("Role_1", "Role_3");
		Character_Look_Character("Role_4", "Role_3");
		Character_PlayExpression_Up("Role_3", 936);
		Character_PlayExpression_Down_Queued("Role_3", 938, 937, 3f);
		ShowSubtitleMacro(3, 38243);
		Character_PlayAnimation_Queued_Macro("Role_3", 13, 14);
		Character_PlayExpression_Down_Queued("Role_3", 938, 937, 2f);
		ShowSubtitleMacro(3, 38244);
		Character_PlayExpression_Macro("Role_3", 936, 937);
		Character_Look_Character("Role_4", "Role_1");
		Character_Look_Character("Role_1", "Role_3");
		Character_PlayAnimation_Queued_Macro("Role_1", 15, 1);
		Character_PlayExpression_Up("Role_1", 901);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 0.5f);
		ShowSubtitleMacro(1, 38245);
		Character_Look_Character("Role_1", "Role_4");
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
		ShowSubtitleMacro(1, 38246);
		Character_PlayAnimation_Queued_Macro("Role_1", 97, 1);
		Character_Look_Character("Role_1", "Role_3");
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
		ShowSubtitleMacro(1, 38247);
		Character_PlayExpression_Macro("Role_1", 901, 904);
		BackWaitAnyKey();
		Character_PlayAnimation_Queued_Macro("Role_4", 69, 1);
		Character_PlayExpression_Up("Role_4", 939);
		Character_PlayExpression_Down_Queued("Role_4", 941, 940, 1f);
		ShowSubtitleMacro(4, 38248);
		Character_Look_Character("Role_1", "Role_4");
		Character_Look_Character("Role_1", "Role_4");
		Character_PlayExpression_Down_Queued("Role_4", 941, 940, 2f);
		ShowSubtitleMacro(4, 38249);
		Character_PlayAnimation_Queued_Macro("Role_4", 57, 1);
		Character_PlayExpression_Down_Queued("Role_4", 941, 940, 3f);
		ShowSubtitleMacro(4, 38250);
		Character_PlayExpression_Macro("Role_4", 939, 940);
		Character_PlayAnimation_Queued_Macro("Role_3", 15, 1);
		Character_PlayAnimation_Queued_Macro("Role_1", 10, 11);
		Character_PlayExpression_Up("Role_1", 901);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 0.5f);
		ShowSubtitleMacro(1, 38251);
		Character_PlayAnimation_Queued_Macro("Role_1", 12, 1);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		ShowSubtitleMacro(1, 38252);
		Character_PlayAnimation_Queued_Macro("Role_1", 50, 1);
		Character_PlayExpression_Up("Role_1", 901);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		ShowSubtitleMacro(1, 38253);
		Character_PlayExpression_Macro("Role_1", 901, 904);
		CharacterTeleport("Role_1", "R1p4-1");
		CameraEnable("Camera_13");
		MoveCamera("Camera_13", "C13p2", 20f);
		Character_PlayAnimation_Queued_Macro("Role_4", 102, 1);
		Character_PlayExpression_Macro("Role_4", 903, 955);
		Sleep(1f);
		Character_PlayExpression_Up("Role_4", 921);
		Character_PlayExpression_Down_Queued("Role_4", 938, 937, 3f);
		ShowSubtitleMacro(4, 38254);
		Character_PlayAnimation_Queued_Macro("Role_4", 58, 2);
		Character_PlayExpression_Down_Queued("Role_4", 941, 940, 3f);
		ShowSubtitleMacro(4, 38255);
		Character_PlayExpression_Down_Queued("Role_4", 938, 937, 3f);
		ShowSubtitleMacro(4, 38256);
		Character_PlayExpression_Macro("Role_4", 921, 937);
		CameraEnable("Camera_14");
		CameraStartToLookAtPoint("Camera_14", "C14T1");
		MoveCamera("Camera_14", "C14p2", 20f);
		Character_Look_Character("Role_3", "Role_4");
		Character_Look_Character("Role_1", "Role_4");
		Character_PlayAnimation_Queued_Macro("Role_1", 56, 1);
		Character_PlayExpression_Up("Role_1", 901);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		ShowSubtitleMacro(1, 38257);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		ShowSubtitleMacro(1, 38258);
		Character_PlayExpression_Macro("Role_1", 901, 904);
		Character_PlayAnimation_Queued_Macro("Role_4", 10, 11);
		Character_PlayExpression_Up("Role_4", 921);
		Character_PlayExpression_Down_Queued("Role_4", 923, 922, 0.5f);
		ShowSubtitleMacro(4, 38259);
		Character_PlayExpression_Macro("Role_4", 921, 922);
		Character_TurnHead("Role_3", 0);
		CameraEnable("Camera_15");
		MoveCamera("Camera_15", "C15p2", 20f);
		Character_PlayAnimation_Queued_Macro("Role_3", 10, 11);
		// These Role_3 subtitles run with no Character_PlayExpression_Down_Queued call before
		// them, unlike the other dialogue lines.
		ShowSubtitleMacro(3, 38260);
		ShowSubtitleMacro(3, 38261);
		Character_PlayExpression_Macro("Role_3", 935, 937);
		ShowSubtitleMacro(3, 38262);
		Character_PlayAnimation_Queued_Macro("Role_3", 13, 14);
		CameraEnable("Camera_16");
		CameraStartToLookAtPoint("Camera_16", "C16T1");
		MoveCamera("Camera_16", "C16p2", 20f);
		Character_Look_Character("Role_3", "Role_1");
		Character_PlayExpression_Macro("Role_3", 947, 949);
		ShowSubtitleMacro(3, 38263);
		Character_TurnHead("Role_3", 2, 0.2f, 1f);
		ShowSubtitleMacro(3, 38264);
		Character_Look_Character("Role_1", "Role_3");
		// Role_1 looks at Role_3 and is then rotated with CharacterRotateToAngleMacro using 265f,
		// 0.5f and 5.
		CharacterRotateToAngleMacro("Role_1", 265f, 0.5f, 5);
		Character_PlayExpression_Up("Role_1", 909);
		Character_PlayAnimation_Queued_Macro("Role_1", 56, 1);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
		ShowSubtitleMacro(1, 38265);
		Character_PlayExpression_Macro("Role_1", 909, 904);
		CharacterTeleport("Role_1", "R1p4");
		CameraEnable("Camera_17");
		MoveCamera("Camera_17", "C17p2", 20f);
		Character_Look_Character("Role_3", "Role_1");
		Character_PlayAnimation_Queued_Macro("Role_3", 15, 1);
		Character_PlayExpression_Up("Role_3", 939);
		Character_PlayExpression_Down_Queued("Role_3", 941, 940, 1f);
		ShowSubtitleMacro(3, 38266);
		Character_PlayAnimation_Queued_Macro("Role_3", 56, 1);
		Character_PlayExpression_Up("Role_3", 909);
		Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3f);
		ShowSubtitleMacro(3, 38267);
		Character_PlayExpression_Macro("Role_3", 909, 904);
		Character_PlayExpression_Up("Role_1", 907);
		Character_PlayExpression_Down_Queued("Role_1", 914, 913, 0.5f);
		ShowSubtitleMacro(1, 38268);
		Character_PlayAnimation_Queued_Macro("Role_1", 69, 1);
		Character_PlayExpression_Down_Queued("Role_1", 914, 913, 3f);
		ShowSubtitleMacro(1, 38269);
		Character_PlayExpression_Macro("Role_1", 907, 913);
		Character_PlayExpression_Down_Queued("Role_3", 914, 913, 0.5f);
		ShowSubtitleMacro(3, 38270);
		Character_PlayExpression_Macro("Role_3", 909, 913);
		// The closing fade and a one-second sleep come before the map change, so
		// ChangeMapToExplore is the last call in the sequence.
		CameraFadeTo(1f, 1f);
		Sleep(1f);
		// Leaves the story for an explore map, passing 1000 followed by four float values.
		ChangeMapToExplore(1000, 555f, 18.7f, 608.5f, 63f);
	}
}
