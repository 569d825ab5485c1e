/*
 * Plays a crowd cutscene: besides Role_1, Role_6, Role_51 and Role_52 it enables twenty more roles
 * and drives them in group blocks of identical calls. Long camera shots come first, paced by Sleep
 * calls; then Role_6 walks between points with subtitles, most of them without the expression
 * calls used in ME11003. Subtitle indices continue from 64 to 74. It ends by fading out and
 * calling PlayStory with 3002 and "ME11004_plus".
 */
using UnityEngine;
using iGUI;

public class ME11004 : M_StoryBase
{
	public ME11004()
	{
	}
	
	protected override void InitStories()
	{
		Story_Music(250, 250, 2, 2, 0f, 1f);
		ChangeAmbientLight(45, 60, 80);
		CameraFadeTo(1f, 0f);
		CameraEnable("Camera_1");
		EnableCharacter("Role_1");
		StoryObject_Enable("Role_6");
		EnableCharacter("Role_51");
		EnableCharacter("Role_52");
		// Two groups follow: Role_204 to Role_212 start on animation 4 and later switch together
		// to 511, while Role_225 to Role_236 start on 1 and receive queued pairs; a role added to
		// a group needs an entry in each of that group's blocks.
		EnableCharacter("Role_204");
		EnableCharacter("Role_205");
		EnableCharacter("Role_206");
		EnableCharacter("Role_207");
		EnableCharacter("Role_208");
		EnableCharacter("Role_209");
		EnableCharacter("Role_210");
		EnableCharacter("Role_211");
		EnableCharacter("Role_212");
		EnableCharacter("Role_225");
		EnableCharacter("Role_226");
		EnableCharacter("Role_227");
		EnableCharacter("Role_228");
		EnableCharacter("Role_229");
		EnableCharacter("Role_231");
		EnableCharacter("Role_232");
		EnableCharacter("Role_233");
		EnableCharacter("Role_234");
		EnableCharacter("Role_235");
		EnableCharacter("Role_236");
		CharacterPlayAnimation("Role_1", 1);
		StoryObject_PlayAnim("Role_6", 1);
		CharacterPlayAnimation("Role_51", 1);
		CharacterPlayAnimation("Role_52", 1);
		CharacterPlayAnimation("Role_204", 4);
		CharacterPlayAnimation("Role_205", 4);
		CharacterPlayAnimation("Role_206", 4);
		CharacterPlayAnimation("Role_207", 4);
		CharacterPlayAnimation("Role_208", 4);
		CharacterPlayAnimation("Role_209", 4);
		CharacterPlayAnimation("Role_210", 4);
		CharacterPlayAnimation("Role_211", 4);
		CharacterPlayAnimation("Role_212", 4);
		CharacterPlayAnimation("Role_225", 1);
		CharacterPlayAnimation("Role_226", 1);
		CharacterPlayAnimation("Role_227", 1);
		CharacterPlayAnimation("Role_228", 1);
		CharacterPlayAnimation("Role_229", 1);
		CharacterPlayAnimation("Role_231", 1);
		CharacterPlayAnimation("Role_232", 1);
		CharacterPlayAnimation("Role_233", 1);
		CharacterPlayAnimation("Role_234", 1);
		CharacterPlayAnimation("Role_235", 1);
		CharacterPlayAnimation("Role_236", 1);
		Character_PlayExpression_Macro("Role_1", 901, 904);
		Character_PlayExpression_Macro("Role_51", 901, 904);
		Character_PlayExpression_Macro("Role_52", 901, 904);
		MoveCamera("Camera_1", "C1p2", 8f);
		CameraFadeTo(0f, 1f);
		Sleep(1f);
		// Together with the Sleep(1f) before it, this waits 1 + 7 = 8, the same value passed to
		// MoveCamera for Camera_1.
		Sleep(7.0f);
		CameraEnable("Camera_3");
		MoveCamera("Camera_3", "C3p2", 8f);
		Sleep(7.0f);
		CameraEnable("Camera_4");
		MoveCamera("Camera_4", "C4p2", 3f);
		// All nine roles of the first group switch to 511 at this camera cut, followed by a
		// two-second Sleep.
		CharacterPlayAnimation("Role_204", 511);
		CharacterPlayAnimation("Role_205", 511);
		CharacterPlayAnimation("Role_206", 511);
		CharacterPlayAnimation("Role_207", 511);
		CharacterPlayAnimation("Role_208", 511);
		CharacterPlayAnimation("Role_209", 511);
		CharacterPlayAnimation("Role_210", 511);
		CharacterPlayAnimation("Role_211", 511);
		CharacterPlayAnimation("Role_212", 511);
		Sleep(2f);
		CameraEnable("Camera_5");
		MoveCamera("Camera_5", "C5p2", 8f);
		Sleep(7.0f);
		CameraEnable("Camera_6-1");
		MoveCamera("Camera_6-1", "C6-1p2", 5f);
		// Role_228, Role_233 and Role_234 get an extra 25, 26 pair queued before the 126, 127
		// block that every crowd role then receives.
		Character_PlayAnimation_Queued_Macro("Role_228", 25, 26);
		Character_PlayAnimation_Queued_Macro("Role_233", 25, 26);
		Character_PlayAnimation_Queued_Macro("Role_234", 25, 26);
		Character_PlayAnimation_Queued_Macro("Role_51", 126, 127);
		Character_PlayAnimation_Queued_Macro("Role_52", 126, 127);
		Character_PlayAnimation_Queued_Macro("Role_225", 126, 127);
		Character_PlayAnimation_Queued_Macro("Role_226", 126, 127);
		Character_PlayAnimation_Queued_Macro("Role_227", 126, 127);
		Character_PlayAnimation_Queued_Macro("Role_228", 126, 127);
		Character_PlayAnimation_Queued_Macro("Role_229", 126, 127);
		Character_PlayAnimation_Queued_Macro("Role_231", 126, 127);
		Character_PlayAnimation_Queued_Macro("Role_232", 126, 127);
		Character_PlayAnimation_Queued_Macro("Role_235", 126, 127);
		Character_PlayAnimation_Queued_Macro("Role_236", 126, 127);
		Character_PlayAnimation_Queued_Macro("Role_233", 126, 127);
		Character_PlayAnimation_Queued_Macro("Role_234", 126, 127);
		Sleep(1f);
		// Role_1 joins the 126, 127 block only after a one-second Sleep, later than Role_51,
		// Role_52 and the crowd.
		Character_PlayAnimation_Queued_Macro("Role_1", 126, 127);
		// Camera_6-2 is enabled with no MoveCamera call, so this shot relies on whatever the
		// camera already holds.
		CameraEnable("Camera_6-2");
		Sleep(3f);
		CameraEnable("Camera_7");
		MoveCamera("Camera_7", "C7p2", 8f);
		Sleep(7.0f);
		CameraEnable("Camera_9");
		MoveCamera("Camera_9", "C9p2", 8f);
		Sleep(7.0f);
		CameraFadeTo(1f, 1f);
		Sleep(1f);
		// The switch to Camera_10 sits between a CameraFadeTo(1f, 1f) and a CameraFadeTo(0f, 1f),
		// each followed by Sleep(1f).
		CameraEnable("Camera_10");
		CameraFadeTo(0f, 1f);
		Sleep(1f);
		Play_SoundEffect(6539, 1);
		Sleep(3f);
		// Role_6 is placed at R6p2, then walks with waiting moves to R6p3, R6p4 and R6p5, and each
		// move is followed by a fixed turn of 100, 200 and 35.
		StoryObject_Teleport("Role_6", "R6p2");
		CameraEnable("Camera_11");
		Play_SoundEffect(6512, 1);
		StoryObject_Move_PlayAnim_Wait("Role_6", "R6p3", 1, 1f);
		StoryObject_RotateTo_Angle("Role_6", 100f, 0f);
		// The first argument 6 matches Role_6, used here for the first time as a subtitle speaker.
		ShowSubtitleMacro(6, 64);
		StoryObject_Move_PlayAnim_Wait("Role_6", "R6p4", 1, 1f);
		StoryObject_RotateTo_Angle("Role_6", 200f, 0f);
		ShowSubtitleMacro(1, 65);
		ShowSubtitleMacro(1, 66);
		ShowSubtitleMacro(1, 67);
		CameraEnable("Camera_12");
		ShowSubtitleMacro(6, 68);
		Play_SoundEffect(5083, 1);
		StoryObject_PlayAnimation_Wait_PlayAnimation_Macro("Role_6", 3017, 1);
		ShowSubtitleMacro(6, 69);
		ShowSubtitleMacro(1, 70);
		CameraEnable("Camera_13");
		ShowSubtitleMacro(1, 71);
		// The 128, 26 block covers the same roles as the 126, 127 block, without the extra 25, 26
		// pairs, and Role_1 comes last but with no Sleep before it.
		Character_PlayAnimation_Queued_Macro("Role_51", 128, 26);
		Character_PlayAnimation_Queued_Macro("Role_52", 128, 26);
		Character_PlayAnimation_Queued_Macro("Role_225", 128, 26);
		Character_PlayAnimation_Queued_Macro("Role_226", 128, 26);
		Character_PlayAnimation_Queued_Macro("Role_227", 128, 26);
		Character_PlayAnimation_Queued_Macro("Role_228", 128, 26);
		Character_PlayAnimation_Queued_Macro("Role_229", 128, 26);
		Character_PlayAnimation_Queued_Macro("Role_231", 128, 26);
		Character_PlayAnimation_Queued_Macro("Role_232", 128, 26);
		Character_PlayAnimation_Queued_Macro("Role_233", 128, 26);
		Character_PlayAnimation_Queued_Macro("Role_234", 128, 26);
		Character_PlayAnimation_Queued_Macro("Role_235", 128, 26);
		Character_PlayAnimation_Queued_Macro("Role_236", 128, 26);
		Character_PlayAnimation_Queued_Macro("Role_1", 128, 26);
		CameraEnable("Camera_16");
		ShowSubtitleMacro(1, 72);
		StoryObject_Move_PlayAnim_Wait("Role_6", "R6p5", 1, 1f);
		StoryObject_RotateTo_Angle("Role_6", 35f, 0f);
		Character_PlayExpression_Up_Queued("Role_1", 952, 901, 3.0f);
		ShowSubtitleMacro(1, 73);
		CameraEnable("Camera_17");
		Sleep(1f);
		// Role_51's head turn to 4 is held for a two-second Sleep before it is set back to 0.
		Character_TurnHead("Role_51", 4);
		Sleep(2f);
		Character_TurnHead("Role_51", 0);
		ShowSubtitleMacro(1, 74);
		CameraFadeTo(1f, 1f);
		Sleep(1f);
		// Unlike ME11003, this cutscene does not return to explore; after the fade it calls
		// PlayStory with 3002 and "ME11004_plus".
		PlayStory(3002, "ME11004_plus");
	}
}
