/*
 * Plays a long dialogue between Role_1 and Role_925 while Role_2 to Role_5 and object Role_6 face
 * Role_925. Setup runs between the opening CameraFadeTo calls: enable, start animations and
 * neutral expressions, rotate everyone toward Role_925 and set gaze, then play a sound effect.
 * Most spoken lines use an Up expression, a Down_Queued expression with a duration,
 * ShowSubtitleMacro, and a Character_PlayExpression_Macro whose first code repeats the Up code.
 * Shots switch among Camera_1, Camera_2, Camera_3 and Camera_6, and the scene ends with a fade and
 * BackToExplore.
 */
using UnityEngine;
using iGUI;

public class ME21006 : M_StoryBase
{
	/// <summary>
	/// Empty; all work is in InitStories.
	/// </summary>
	public ME21006()
	{
		
	}

	protected override void InitStories()
	{
		this.ChangeAmbientLight(74, 97, 130);
		
		Story_Music_Off(1, 0.0f);
		
		CameraFadeTo(1.0f, 0.0f);
		CameraEnable("Camera_1");
		
		EnableCharacter("Role_1");
		EnableCharacter("Role_2");
		EnableCharacter("Role_3");
		EnableCharacter("Role_4");
		EnableCharacter("Role_5");
		// Role_6 is enabled with StoryObject_Enable between the characters, and only object calls
		// address it below.
		StoryObject_Enable("Role_6");
		// Role_925 gets its own starting animation and expression later, after the other five.
		EnableCharacter("Role_925");
		
		CharacterPlayAnimation("Role_1", 1);
		CharacterPlayAnimation("Role_2", 1);
		CharacterPlayAnimation("Role_3", 3);
		CharacterPlayAnimation("Role_4", 2);
		CharacterPlayAnimation("Role_5", 74);
		
		StoryObject_PlayAnim("Role_6", 3007);
		
		Character_PlayExpression_Macro("Role_1", 901, 904);
		Character_PlayExpression_Macro("Role_2", 901, 904);
		Character_PlayExpression_Macro("Role_3", 901, 904);
		Character_PlayExpression_Macro("Role_4", 901, 904);
		Character_PlayExpression_Macro("Role_5", 901, 904);
		
		CharacterPlayAnimation("Role_925", 1);
		// All five characters and Role_6 turn to Role_925 with 0.0f and all five look at it, while
		// Role_925 looks only at Role_1.
		CharacterRotateToCharacter("Role_1", "Role_925", 0.0f);
		CharacterRotateToCharacter("Role_2", "Role_925", 0.0f);
		CharacterRotateToCharacter("Role_3", "Role_925", 0.0f);
		CharacterRotateToCharacter("Role_4", "Role_925", 0.0f);
		CharacterRotateToCharacter("Role_5", "Role_925", 0.0f);
		StoryObject_RotateTo_Character("Role_6", "Role_925", 0.0f);
		
		Character_Look_Character("Role_1", "Role_925");
		Character_Look_Character("Role_2", "Role_925");
		Character_Look_Character("Role_3", "Role_925");
		Character_Look_Character("Role_4", "Role_925");
		Character_Look_Character("Role_5", "Role_925");
		
		Character_Look_Character("Role_925", "Role_1");
		
		Play_SoundEffect(5111, 1);
		
		Character_PlayExpression_Macro("Role_925", 942, 944);
		
		CameraFadeTo(0.0f, 1.0f);
		Sleep(1.0f);
		
		Character_PlayAnimation_Queued_Macro("Role_925", 56, 1);
		Character_PlayExpression_Up("Role_925", 942);
		
		Character_PlayExpression_Down_Queued("Role_925", 945, 944, 2.0f);
		// The first argument 925 is the speaker number from "Role_925"; subtitles run 14183 to
		// 14216 in order.
		ShowSubtitleMacro(925, 14183);
		Character_PlayExpression_Down_Queued("Role_925", 945, 944, 2.0f);
		ShowSubtitleMacro(925, 14184);
		
		Character_PlayExpression_Up("Role_925", 901);
		
		Character_PlayExpression_Down_Queued("Role_925", 905, 904, 2.0f);
		ShowSubtitleMacro(925, 14185);
		
		// Here the restore is (901, 904), matching the later Up 901 rather than the first Up 942.
		Character_PlayExpression_Macro("Role_925", 901, 904);
		
		CameraEnable("Camera_2");
		Character_PlayAnimation_Queued_Macro("Role_1", 56, 1);
		
		Character_PlayExpression_Up("Role_1", 901);
		
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3.0f);
		ShowSubtitleMacro(1, 14186);
		
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 1.0f);
		ShowSubtitleMacro(1, 14187);
		
		Character_PlayExpression_Macro("Role_1", 901, 904);
		
		CameraEnable("Camera_3");
		Character_PlayExpression_Up("Role_925", 942);
		
		Character_PlayExpression_Down_Queued("Role_925", 945, 944, 1.0f);
		ShowSubtitleMacro(925, 14188);
		
		Character_PlayExpression_Macro("Role_925", 942, 944);
		
		// TurnHead takes a direction code then 0.4f, 4.0f; this file uses 2 and 3 with those same
		// values.
		Character_TurnHead("Role_925", 2, 0.4f, 4.0f);
		Character_PlayExpression_Up_Queued("Role_925", 902, 901, 1.0f);
		
		Character_PlayExpression_Down_Queued("Role_925", 905, 904, 2.0f);
		ShowSubtitleMacro(925, 14189);
		
		Character_PlayExpression_Up_Queued("Role_925", 903, 901, 1.0f);
		// This expression has no subtitle; the Sleep(1.0f) below matches its 1.0f duration before
		// Role_925 looks at Role_1 again.
		Character_PlayExpression_Down_Queued("Role_925", 954, 904, 1.0f);
		Sleep(1.0f);
		Character_Look_Character("Role_925", "Role_1");
		
		Character_PlayExpression_Down_Queued("Role_925", 905, 904, 2.0f);
		ShowSubtitleMacro(925, 14190);
		
		Character_PlayExpression_Down_Queued("Role_925", 905, 904, 2.0f);
		ShowSubtitleMacro(925, 14191);
		
		Character_PlayExpression_Up("Role_925", 921);
		
		Character_PlayExpression_Down_Queued("Role_925", 905, 904, 3.0f);
		ShowSubtitleMacro(925, 14192);
		
		Character_PlayExpression_Macro("Role_925", 921, 904);
		
		Character_PlayExpression_Up("Role_1", 942);
		
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 0.5f);
		ShowSubtitleMacro(1, 14193);
		
		Character_PlayExpression_Macro("Role_1", 942, 904);
		
		// Same silent expression and 1.0f pause as earlier, before the next animation.
		Character_PlayExpression_Down_Queued("Role_925", 954, 904, 1.0f);
		Sleep(1.0f);
		Character_PlayAnimation_Queued_Macro("Role_925", 56, 1);
		
		Character_PlayExpression_Up("Role_925", 921);
		
		Character_PlayExpression_Down_Queued("Role_925", 905, 904, 2.0f);
		ShowSubtitleMacro(925, 14194);
		
		Character_PlayExpression_Down_Queued("Role_925", 905, 904, 2.0f);
		ShowSubtitleMacro(925, 14195);
		
		Character_PlayExpression_Macro("Role_925", 921, 904);
		Character_PlayExpression_Up("Role_1", 921);
		
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2.0f);
		ShowSubtitleMacro(1, 14196);
		
		Character_PlayExpression_Macro("Role_1", 921, 904);
		Character_PlayExpression_Up("Role_925", 921);
		
		Character_PlayExpression_Down_Queued("Role_925", 905, 904, 1.0f);
		ShowSubtitleMacro(925, 14197);
		
		Character_PlayExpression_Down_Queued("Role_925", 905, 904, 2.0f);
		ShowSubtitleMacro(925, 14198);
		
		Character_PlayExpression_Macro("Role_925", 921, 904);
		Character_PlayExpression_Macro("Role_1", 901, 904);
		
		// Camera_2 is enabled again; each CameraEnable here switches shots without disabling the
		// previous camera.
		CameraEnable("Camera_2");
		Character_PlayAnimation_Queued_Macro("Role_925", 56, 1);
		
		Character_PlayExpression_Up("Role_925", 901);
		
		Character_PlayExpression_Down_Queued("Role_925", 905, 904, 3.0f);
		ShowSubtitleMacro(925, 14199);
		
		Character_PlayExpression_Down_Queued("Role_925", 905, 904, 2.0f);
		ShowSubtitleMacro(925, 14200);
		Character_PlayExpression_Down_Queued("Role_925", 905, 904, 2.0f);
		ShowSubtitleMacro(925, 14201);
		
		Character_TurnHead("Role_925", 3, 0.4f, 4.0f);
		Character_PlayExpression_Up("Role_925", 936);
		
		Character_PlayExpression_Down_Queued("Role_925", 905, 904, 2.0f);
		ShowSubtitleMacro(925, 14202);
		
		Character_PlayExpression_Macro("Role_925", 936, 904);
		
		Character_Look_Character("Role_925", "Role_1");
		Character_PlayAnimation_Queued_Macro("Role_1", 56, 1);
		Character_PlayExpression_Up("Role_1", 921);
		
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 1.0f);
		ShowSubtitleMacro(1, 14203);
		
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2.0f);
		ShowSubtitleMacro(1, 14204);
		
		Character_PlayExpression_Macro("Role_1", 921, 904);
		
		CameraEnable("Camera_1");
		Character_PlayAnimation_Queued_Macro("Role_925", 56, 1);
		
		Character_PlayExpression_Up("Role_925", 901);
		
		Character_PlayExpression_Down_Queued("Role_925", 905, 904, 2.0f);
		ShowSubtitleMacro(925, 14205);
		
		Character_PlayExpression_Down_Queued("Role_925", 905, 904, 3.0f);
		ShowSubtitleMacro(925, 14206);
		
		Character_PlayExpression_Macro("Role_925", 901, 904);
		Character_PlayExpression_Macro("Role_1", 901, 904);
		
		Character_PlayExpression_Down_Queued("Role_925", 905, 904, 3.0f);
		ShowSubtitleMacro(925, 14207);
		
		Character_PlayExpression_Up("Role_925", 921);
		
		Character_PlayExpression_Down_Queued("Role_925", 905, 904, 2.0f);
		ShowSubtitleMacro(925, 14208);
		
		Character_PlayExpression_Macro("Role_925", 921, 904);
		
		CameraEnable("Camera_2");
		Character_PlayAnimation_Queued_Macro("Role_925", 56, 1);
		
		Character_PlayExpression_Up("Role_925", 901);
		
		Character_PlayExpression_Down_Queued("Role_925", 905, 904, 3.0f);
		ShowSubtitleMacro(925, 14209);
		
		Character_PlayExpression_Down_Queued("Role_925", 905, 904, 3.0f);
		ShowSubtitleMacro(925, 14210);
		
		Character_PlayExpression_Macro("Role_925", 901, 904);
		// Role_1 runs pair 10, 11, then 12, 1 after the next expression is queued.
		Character_PlayAnimation_Queued_Macro("Role_1", 10, 11);
		
		Character_PlayExpression_Up("Role_1", 952);
		
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2.0f);
		ShowSubtitleMacro(1, 14211);
		
		Character_PlayExpression_Up("Role_1", 907);
		
		Character_PlayExpression_Down_Queued("Role_1", 914, 913, 1.0f);
		Character_PlayAnimation_Queued_Macro("Role_1", 12, 1);
		
		ShowSubtitleMacro(1, 14212);
		
		Character_PlayExpression_Macro("Role_1", 907, 913);
		
		// The cut to Camera_6 comes between two lines of Role_1, both restored with (907, 913).
		CameraEnable("Camera_6");
		Character_PlayExpression_Down_Queued("Role_1", 914, 913, 1.0f);
		ShowSubtitleMacro(1, 14213);
		
		Character_PlayExpression_Macro("Role_1", 907, 913);		
		Character_PlayExpression_Up("Role_925", 942);
		
		Character_PlayExpression_Down_Queued("Role_925", 945, 944, 1.0f);
		ShowSubtitleMacro(925, 14214);
		
		Character_PlayExpression_Macro("Role_925", 942, 944);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2.0f);
		ShowSubtitleMacro(1, 14215);
		
		Character_PlayExpression_Macro("Role_1", 901, 904);
		// Pair 52, 53 is closed by 54, 1 after the subtitle, the same bracket used in ME21003.
		Character_PlayAnimation_Queued_Macro("Role_925", 52, 53);
		
		Character_PlayExpression_Up("Role_925", 907);
		
		Character_PlayExpression_Down_Queued("Role_925", 914, 913, 2.0f);
		ShowSubtitleMacro(925, 14216);
		
		Character_PlayAnimation_Queued_Macro("Role_925", 54, 1);
		Character_PlayExpression_Macro("Role_925", 907, 913);
		
		CameraFadeTo(1.0f, 1.0f);
		Sleep(1.0f);
		// Unlike ME21004 and ME21005, this scene returns with BackToExplore and passes no map or
		// position.
		BackToExplore();
	}
}
