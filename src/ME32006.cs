/*
 * Plays a four-character cutscene as a fixed run of M_StoryBase helper calls in InitStories,
 * grouped into regions that follow the scene's beats. Role_1, Role_3, Role_4 and Role_5 are
 * enabled with set animations and expressions, then most cameras follow the same steps: enable,
 * start looking at a named point, move to a named point. Each spoken line is bracketed by a queued
 * expression call and an expression reset, with per-role pairs of values. It ends with a fade, a
 * pause and a change to an explore map, with the same arguments ME32006_plus uses.
 */
using UnityEngine;
using Engine;
using Engine.Helper;

public class ME32006 : M_StoryBase
{
	public ME32006()
	{
	}

	/// <summary>
	/// No call is conditional, so call order alone fixes the order of events in the scene.
	/// </summary>
	protected override void InitStories()
	{
		ChangeAmbientLight(68, 89, 120);
		Story_Music(214, 214, 2, 0, 0f, 1f);
		CameraFadeTo (1f, 0f);
		CameraEnable ("Camera_1");
		EnableCharacter("Role_1");
		EnableCharacter("Role_3");
		EnableCharacter("Role_4");
		EnableCharacter("Role_5");
		CharacterPlayAnimation("Role_1", 1);
		CharacterPlayAnimation("Role_3", 2);
		CharacterPlayAnimation("Role_4", 3);
		CharacterPlayAnimation("Role_5", 3);
		Character_PlayExpression_Macro("Role_1", 921, 922);
		Character_PlayExpression_Macro("Role_5", 909, 913);
		Character_PlayExpression_Macro("Role_3", 934, 937);
		Character_PlayExpression_Macro("Role_4", 921, 904);
		// Role_3, Role_4 and Role_5 all start looking at Role_1 before the fade-in.
		Character_Look_Character("Role_3", "Role_1");
		Character_Look_Character("Role_4", "Role_1");
		Character_Look_Character("Role_5", "Role_1");
		// Look-at point first, then the move; Camera_3, Camera_7 and Camera_9 are moved without a
		// look-at call.
		CameraStartToLookAtPoint ("Camera_1", "C1T1");
		MoveCamera("Camera_1", "C1p2", 20.0f);
		CameraFadeTo (0f, 1f);
		Sleep(1f);
		#region 起初只有role1和role5
		// The second subtitle arguments here run in call order from 36301 to 36328, one value per
		// call.
		Character_PlayExpression_Down_Queued("Role_1", 923, 922, 1f);
		ShowSubtitleMacro(1, 36301);
		Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3f);
		ShowSubtitleMacro(1, 36302);
		Character_PlayExpression_Macro("Role_1", 921, 922);
		// Role_5's early lines queue 914 and 913 and reset to 909 and 913, where Role_1 queues 923
		// and 922 and resets to 921 and 922.
		Character_PlayExpression_Down_Queued("Role_5", 914, 913, 2f);
		ShowSubtitleMacro(5, 36303);
		Character_PlayExpression_Macro("Role_5", 909, 913);
		#endregion
		
		#region role1问第一个问题
		
		CameraEnable ("Camera_2");
		CameraStartToLookAtPoint("Camera_2", "C2T1");
		MoveCamera("Camera_2", "C2p2", 20.0f);
		
		// Role_1 is rotated toward Role_5 before its look target is set to Role_5.
		CharacterRotateToCharacterMacro("Role_1", "Role_5", 0.5f);
		Character_Look_Character("Role_1", "Role_5");
		Character_PlayAnimation_Queued_Macro("Role_1", 56, 1);
		
		Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3f);
		ShowSubtitleMacro(1, 36304);
		Character_PlayExpression_Macro("Role_1", 921, 922);
		
		//第一个问题
		Character_PlayAnimation_Queued_Macro("Role_1", 69, 1);
		Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3f);
		ShowSubtitleMacro(1, 36305);
		Character_PlayExpression_Macro("Role_1", 921, 922);
		
		Character_PlayAnimation_Queued_Macro("Role_1", 76, 77);
		Character_PlayExpression_Up("Role_1", 903);
		Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3f);
		ShowSubtitleMacro(1, 36306);
		Character_PlayExpression_Macro("Role_1", 921, 922);
		
		#endregion
		
		
		#region role5 和 role1的对话来回
		
		CameraEnable ("Camera_3");
		MoveCamera("Camera_3", "C3p2", 20.0f);
		
		Character_PlayAnimation_Queued_Macro("Role_5", 112, 1);
		Character_PlayExpression_Down_Queued("Role_5", 914, 913, 2f);
		ShowSubtitleMacro(5, 36307);
		Character_PlayExpression_Macro("Role_5", 909, 913);
		
		Character_PlayAnimation_Queued_Macro("Role_1", 78, 1);
		
		Character_PlayAnimation_Queued_Macro("Role_5", 56, 1);
		Character_PlayExpression_Down_Queued("Role_5", 914, 913, 3f);
		ShowSubtitleMacro(5, 36308);
		Character_PlayExpression_Macro("Role_5", 909, 913);
		
		#endregion
		
		#region role1说最后一个说法

		CameraEnable ("Camera_4");
		CameraStartToLookAtPoint("Camera_4", "C4T1");
		MoveCamera("Camera_4", "C4p2", 20.0f);
		
		Character_PlayAnimation_Queued_Macro("Role_1", 56, 1);
		
		Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3f);
		ShowSubtitleMacro(1, 36309);
		Character_PlayExpression_Macro("Role_1", 921, 922);
		// Role_1's head turn is set to 0 before the 122, 123 animation.
		Character_TurnHead("Role_1", 0);
		Character_PlayAnimation_Queued_Macro("Role_1", 122, 123);
		Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3f);
		ShowSubtitleMacro(1, 36310);
		Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3f);
		ShowSubtitleMacro(1, 36311);
		Character_PlayExpression_Macro("Role_1", 921, 922);
		Character_Look_Character("Role_1", "Role_5");
		
		Character_PlayAnimation_Queued_Macro("Role_1", 124, 1);
		Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3f);
		ShowSubtitleMacro(1, 36312);
		Character_PlayExpression_Macro("Role_1", 921, 922);
		
		// Role_5's animation goes from 3, set at the start, to 2 before the Camera_5 segment.
		CharacterPlayAnimation("Role_5", 2);
		
		#endregion
		
		#region KS反派的台词
		
		CameraEnable ("Camera_5");
		CameraStartToLookAtPoint("Camera_5", "C5T1");
		MoveCamera("Camera_5", "C5p2", 20.0f);

		// For this line Role_5 switches to the 942, 945, 944 set of expression values, and the
		// reset keeps 942 and 944.
		Character_PlayExpression_Up("Role_5", 942);
		Character_PlayExpression_Down_Queued("Role_5", 945, 944, 3f);
		ShowSubtitleMacro(5, 36313);
		Character_PlayExpression_Macro("Role_5", 942, 944);
		
		#endregion
		
		#region m1role2出现并说话

		CameraEnable ("Camera_6");
		CameraStartToLookAtPoint("Camera_6", "C6T1");
		MoveCamera("Camera_6", "C6p2", 25.0f);
		
		Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3.0f);

		ShowSubtitleMacro(1, 36314);
		Character_PlayExpression_Macro("Role_1", 921, 922);
		
		Character_PlayAnimation_Queued_Macro("Role_1", 56, 1);
		Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3f);
		ShowSubtitleMacro(1, 36315);
		Character_PlayExpression_Macro("Role_1", 921, 922);
		
		Character_PlayAnimation_Queued_Macro("Role_1", 97, 1);
		Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3f);
		ShowSubtitleMacro(1, 36316);
		Character_PlayExpression_Macro("Role_1", 921, 922);
		
		Character_PlayAnimation_Queued_Macro("Role_1", 52, 53);
		Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3f);
		ShowSubtitleMacro(1, 36317);
		Character_PlayExpression_Macro("Role_1", 921, 922);
		
		Character_PlayAnimation_Queued_Macro("Role_1", 54, 1);
		Character_PlayAnimation_Queued_Macro("Role_5", 111, 1);
		Character_PlayExpression_Macro("Role_5", 921, 904);
		ShowSubtitleMacro(5, 36318);
		Character_PlayAnimation_Queued_Macro("Role_5", 55, 1);
		
		Character_PlayExpression_Down_Queued("Role_5", 905, 904, 3f);
		ShowSubtitleMacro(5, 36319);
		Character_PlayExpression_Macro("Role_5", 921, 904);
		
		CameraEnable ("Camera_7");
		MoveCamera("Camera_7", "C7p2", 25.0f);
		
		// Role_1 moves to the 934, 938, 937 set for three lines and resets to 934 and 937 at the
		// end.
		Character_PlayExpression_Up("Role_1", 934);
		Character_PlayExpression_Down_Queued("Role_1", 938, 937, 2f);
		ShowSubtitleMacro(1, 36320);
		
		Character_PlayAnimation_Queued_Macro("Role_1", 56, 1);
		Character_PlayExpression_Down_Queued("Role_1", 938, 937, 3f);
		ShowSubtitleMacro(1, 36321);
		
		Character_PlayExpression_Down_Queued("Role_1", 938, 937, 3f);
		ShowSubtitleMacro(1, 36322);
		Character_PlayExpression_Macro("Role_1", 934, 937);
		CharacterPlayAnimation("Role_1", 1);
		
		CameraEnable ("Camera_8");
		CameraStartToLookAtPoint("Camera_8", "C8T1");
		MoveCamera("Camera_8", "C8p2", 15.0f);
		
		// Two effects, 2025 and 2026, are attached to Role_5 at two named bones before its next
		// line; nothing in this method removes them.
		CreateEffect_Character("Role_5", 2025, "FU-Bone002");
		CreateEffect_Character("Role_5", 2026, "FU-Bone004");
		Character_PlayExpression_Down_Queued("Role_5", 905, 904, 3f);
		ShowSubtitleMacro(5, 36323);
		Character_PlayExpression_Macro("Role_5", 921, 904);
		// No subtitles run through this stretch: queued expressions and a head turn are spaced by
		// three one-second sleeps before the next line.
		Character_PlayExpression_Up_Queued("Role_5", 935, 934, 0.3f);
		Character_TurnHead("Role_5", 2, 0.4f, 4f);
		Sleep(1f);
		Character_PlayExpression_Up_Queued("Role_5", 935, 934, 2f);
		Character_PlayExpression_Down_Queued("Role_5", 955, 904, 1f);
		Sleep(1);
		Character_PlayExpression_Down_Queued("Role_5", 955, 904, 1f);
		Sleep(1f);
		Character_PlayExpression_Down_Queued("Role_5", 905, 904, 3f);
		ShowSubtitleMacro(5, 36324);
		Character_Look_Character("Role_5", "Role_1");
		Character_PlayExpression_Down_Queued("Role_5", 914, 913, 3f);
		ShowSubtitleMacro(5, 36325);
		// The reset pairs 934 with 913, mixing values from two of Role_5's earlier sets.
		Character_PlayExpression_Macro("Role_5", 934, 913);
		
		#endregion
		
		#region m1心得几人的台词
		
		// Role_3's animation changes from 2 to 1 ahead of its closing line.
		CharacterPlayAnimation("Role_3", 1);
		
		CameraEnable ("Camera_9");
		MoveCamera("Camera_9", "C9p2", 20.0f);
		
		Character_PlayExpression_Up("Role_1", 921);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		ShowSubtitleMacro(1, 36326);
		
		Character_PlayAnimation_Queued_Macro("Role_1", 56, 1);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		ShowSubtitleMacro(1, 36327);
		Character_PlayExpression_Macro("Role_1", 921, 904);
		
		// Role_3's closing line has no expression calls around it; Role_4's look target changes
		// from Role_1 to Role_3 just before it.
		Character_Look_Character("Role_3", "Role_1");
		Character_Look_Character("Role_4", "Role_3");
		Character_PlayAnimation_Queued_Macro("Role_3", 13, 14);
		ShowSubtitleMacro(3, 36328);
		
		#endregion
		
		CameraFadeTo(1f, 1f);
		
		Sleep(1f);
		
		// ME32006_plus ends with this same map change and the same five arguments.
		ChangeMapToExplore(1000, 649.40f, 19.10f, 879.40f, 270f);

	}

}
