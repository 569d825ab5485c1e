/*
 * Scripts a follow-on cutscene as one linear InitStories sequence; its class name matches the
 * script named in ME17004's PlayStory call, and it ends by naming ME17006 in the same way.
 * Subtitle ids continue from 12116 to 12130. Setup enables Role_5, Role_62 and Role_214 to
 * Role_219, turns the six toward Role_5 and has five of them look at Role_62; then a fade call and
 * three seconds of sleep come before the dialogue. Role_214 and Role_215 each walk to a point,
 * wait to arrive and turn to Role_5 before speaking.
 */
using UnityEngine;

public class ME17005 : M_StoryBase
{
	public ME17005()
	{
	}
	#region 故事初始化方法
	protected override void InitStories()
	{
		ChangeAmbientLight(45, 60, 80);
		// Only Role_5 has its hair light disabled, and nothing in this script turns it back on.
		DisableCharacterHairLight("Role_5");
		Story_Music(195, 100, 2, 2, 0, 1);
		CameraFadeTo(1, 0);
		CameraEnable("Camera_1");
		EnableCharacter("Role_5");
		EnableCharacter("Role_62");
		Character_Show_Item("Role_5", 93, "wpb");
		CharacterPlayAnimation("Role_5", 521);
		// Role_62 uses the clamp-forever variant here and again before the closing lines, with a
		// plain CharacterPlayAnimation of the same clip 486 in between.
		CharacterPlayAnimationClampForever("Role_62", 486);
		Character_Look_Character("Role_5", "Role_62");

		EnableCharacter("Role_214");
		EnableCharacter("Role_215");
		EnableCharacter("Role_216");
		EnableCharacter("Role_217");
		EnableCharacter("Role_218");
		EnableCharacter("Role_219");
		// Role_214 starts on clip 1, while Role_215 to Role_219 all start on 194, the same value
		// later passed as the last argument of Role_215's move.
		CharacterPlayAnimation("Role_214", 1);
		CharacterPlayAnimation("Role_215", 194);
		CharacterPlayAnimation("Role_216", 194);
		CharacterPlayAnimation("Role_217", 194);
		CharacterPlayAnimation("Role_218", 194);
		CharacterPlayAnimation("Role_219", 194);
		CharacterRotateToCharacter("Role_214", "Role_5", 0);
		CharacterRotateToCharacter("Role_215", "Role_5", 0);
		CharacterRotateToCharacter("Role_216", "Role_5", 0);
		CharacterRotateToCharacter("Role_217", "Role_5", 0);
		CharacterRotateToCharacter("Role_218", "Role_5", 0);
		CharacterRotateToCharacter("Role_219", "Role_5", 0);
		Character_Look_Character("Role_215", "Role_62");
		Character_Look_Character("Role_216", "Role_62");
		Character_Look_Character("Role_217", "Role_62");
		Character_Look_Character("Role_218", "Role_62");
		Character_Look_Character("Role_219", "Role_62");
		Character_PlayExpression_Macro("Role_62", 930, 925);
		Character_PlayExpression_Macro("Role_5", 901, 932);
		// The three arrow objects are enabled here and never disabled in this script.
		StoryObject_Enable("Story_arrow_01");
		StoryObject_Enable("Story_arrow_02");
		StoryObject_Enable("Story_arrow_03");
		CameraFadeTo(0, 1);
		// The two consecutive sleeps add up to three seconds after the fade call.
		Sleep(1);
		Sleep(2);

		CharacterPlayAnimation("Role_62", 486);
		// Camera_2 is entered by crossfade rather than CameraEnable; the short sleep and
		// Wait_Camera_Stop then hold the first line until its move to C2p3 ends.
		CameraCrossFade("Camera_1", "Camera_2", 0.5f);
		CameraStartToLookAtPoint("Camera_2", "C2T1");
		MoveCamera("Camera_2", "C2p3", 2f);
		Sleep(0.1f);
		Wait_Camera_Stop("Camera_2");
		Character_PlayExpression_Down_Queued("Role_5", 933, 932, 3f);
		ShowSubtitleMacro(5, 12116);
		Story_Music(51, 51, 2, 2, 0, 1);
		Character_Look_Character("Role_214", "Role_5");
		Character_Look_Character("Role_215", "Role_5");
		Character_Look_Character("Role_216", "Role_5");
		Character_Look_Character("Role_217", "Role_5");
		Character_Look_Character("Role_218", "Role_5");
		Character_Look_Character("Role_219", "Role_5");
		Character_PlayAnimation_Queued_Macro("Role_5", 342, 1);
		Character_PlayExpression_Down_Queued("Role_5", 933, 932, 3f);
		ShowSubtitleMacro(5, 12117);
		Character_PlayExpression_Macro("Role_5", 901, 932);
		Character_PlayExpression_Down_Queued("Role_62", 926, 925, 3f);
		ShowSubtitleMacro(62, 12118);
		Character_PlayExpression_Down_Queued("Role_62", 926, 925, 3f);
		ShowSubtitleMacro(62, 12119);
		Character_PlayExpression_Macro("Role_62", 930, 925);
		Character_Look_Character("Role_214", "Role_5");
		Character_Look_Character("Role_215", "Role_5");
		CameraEnable("Camera_3");
		MoveCamera("Camera_3", "C3p2", 10f);
		Character_PlayExpression_Up_Queued("Role_62", 902, 907, 1);

		Character_PlayExpression_Down_Queued("Role_5", 933, 932, 3f);
		ShowSubtitleMacro(5, 12120);
		Character_PlayAnimation_Queued_Macro("Role_5", 341, 521);
		Character_PlayExpression_Down_Queued("Role_5", 933, 932, 3f);
		ShowSubtitleMacro(5, 12121);
		Character_PlayExpression_Macro("Role_5", 907, 932);

		CameraEnable("Camera_5");
		CameraStartToLookAtPoint("Camera_5", "C5T1");
		MoveCamera("Camera_5", "C5p2", 10);

		// Role_214 moves with 5 and 1, but Role_215 moves with 195 and 194; in both cases the
		// rotation toward Role_5 comes only after WaitCharacterMove returns.
		CharacterMove("Role_214", "R214p2", 5, 1, 1);
		WaitCharacterMove("Role_214", "R214p2");
		CharacterRotateToCharacter("Role_214", "Role_5", 0);
		Character_Look_Character("Role_5", "Role_214");
		Character_PlayAnimation_Queued_Macro("Role_214", 52, 53);
		Character_PlayExpression_Down_Queued("Role_214", 905, 904, 4f);
		ShowSubtitleMacro(214, 12122);
		ShowSubtitleMacro(214, 12123);
		Character_PlayExpression_Macro("Role_214", 901, 904);
		CharacterMove("Role_215", "R215p2", 195, 1, 194);
		WaitCharacterMove("Role_215", "R215p2");
		CharacterRotateToCharacter("Role_215", "Role_5", 0);
		Character_PlayAnimation_Queued_Macro("Role_215", 52, 53);
		Character_Look_Character("Role_5", "Role_215");
		Character_PlayExpression_Down_Queued("Role_215", 905, 904, 4f);
		ShowSubtitleMacro(215, 12124);
		ShowSubtitleMacro(215, 12125);
		Character_PlayExpression_Macro("Role_215", 901, 904);
		Character_Look_Character("Role_5", "Role_62");
		Character_PlayAnimation_Queued_Macro("Role_5", 342, 1);
		// Role_5 gets both an upper and a lower queued expression before this line, and the lower
		// one ends on 932 like Role_5's other lines.
		Character_PlayExpression_Up_Queued("Role_5", 908, 907, 3f);
		Character_PlayExpression_Down_Queued("Role_5", 915, 932, 2);
		ShowSubtitleMacro(5, 12126);
		Character_PlayAnimation_Queued_Macro("Role_5", 73, 74);
		Character_PlayExpression_Up("Role_5", 907);
		Character_PlayExpression_Down_Queued("Role_5", 933, 932, 3f);
		ShowSubtitleMacro(5, 12127);
		Character_PlayExpression_Down_Queued("Role_5", 933, 932, 3f);
		ShowSubtitleMacro(5, 12128);
		Character_PlayExpression_Macro("Role_5", 907, 932);
		Character_TurnHead("Role_5", 0);
		// Role_5's move is not waited on; after a two-second sleep, the item 93 on wpb shown at
		// setup is hidden before the Camera_6 shot.
		CharacterMove("Role_5", "R5p2", 5, 1, 1);
		CharacterPlayAnimationClampForever("Role_62", 486);
		Sleep(2);
		Character_Hide_Item("Role_5", 93, "wpb");

		CameraEnable("Camera_6");
		MoveCamera("Camera_6", "C6p2", 8);

		Character_PlayExpression_Down_Queued("Role_62", 926, 925, 3f);
		ShowSubtitleMacro(62, 12129);
		Character_PlayExpression_Down_Queued("Role_62", 926, 925, 3f);
		ShowSubtitleMacro(62, 12130);
		Character_PlayExpression_Macro("Role_62", 929, 925);
		// The closing fade and one-second sleep come before PlayStory, which names ME17006 as the
		// next script.
		CameraFadeTo(1,1);
		Sleep(1);
		PlayStory(7003, "ME17006");
	}
	#endregion
}
