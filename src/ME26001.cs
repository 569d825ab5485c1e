/*
 * Plays a scene in which Role_79 speaks to Role_113 through Role_117: the five are enabled,
 * rotated toward Role_79 with 0f and set to look at it, and music is started and a full-screen
 * subtitle shown before the fade call. The dialogue then moves between Role_79 and Role_115 or
 * Role_116 with the same queued-expression and subtitle pattern as the other scenes, cutting among
 * Camera_1 to Camera_7 and Camera_5-1. It closes with a group animation, a music-off call, a fade,
 * a second full-screen subtitle and ChangeMapToExplore instead of BackToExplore.
 */
using UnityEngine;

public class ME26001 : M_StoryBase
{
	protected override void InitStories()
	{
		this.ChangeAmbientLight(80, 104, 140);
		this.CameraFadeTo(1f, 0f);
		this.Story_Music(156, 156, 2, 2, 0f, 1f);
		this.CameraEnable("Camera_1");
		this.EnableCharacter("Role_79");
		this.EnableCharacter("Role_113");
		this.EnableCharacter("Role_114");
		this.EnableCharacter("Role_115");
		this.EnableCharacter("Role_116");
		this.EnableCharacter("Role_117");
		this.CharacterPlayAnimation("Role_79", 1);
		this.CharacterPlayAnimation("Role_113", 1);
		this.CharacterPlayAnimation("Role_114", 1);
		this.CharacterPlayAnimation("Role_115", 1);
		this.CharacterPlayAnimation("Role_116", 1);
		this.CharacterPlayAnimation("Role_117", 1);
		// For each of the five, the rotate call comes before the Look call further down.
		this.CharacterRotateToCharacter("Role_113", "Role_79", 0f);
		this.CharacterRotateToCharacter("Role_114", "Role_79", 0f);
		this.CharacterRotateToCharacter("Role_115", "Role_79", 0f);
		this.CharacterRotateToCharacter("Role_116", "Role_79", 0f);
		this.CharacterRotateToCharacter("Role_117", "Role_79", 0f);
		this.Character_PlayExpression_Macro("Role_79", 901, 904);
		this.Character_Look_Character("Role_113", "Role_79");
		this.Character_Look_Character("Role_114", "Role_79");
		this.Character_Look_Character("Role_115", "Role_79");
		this.Character_Look_Character("Role_116", "Role_79");
		this.Character_Look_Character("Role_117", "Role_79");
		// Full-screen subtitle 24001 is shown before the fade call with 0f, 1f, and 24023 after
		// the closing fade call.
		this.ShowFullScreenSubtitleMacro(24001, 2, 2);
		this.MoveCamera("Camera_1", "C1p2", 20f);
		this.CameraFadeTo(0f, 1f);
		this.Sleep(1f);
		this.Character_PlayAnimation_Queued_Macro("Role_79", 56, 1);
		this.Character_PlayExpression_Down_Queued("Role_79", 905, 904, 3f);
		this.ShowSubtitleMacro(79, 24002);
		this.Character_PlayExpression_Macro("Role_79", 901, 904);
		this.Character_PlayAnimation_Queued_Macro("Role_116", 52, 53);
		this.ShowSubtitleMacro(116, 24003);
		this.Character_PlayAnimation_Queued_Macro("Role_116", 54, 1);
		this.CameraEnable("Camera_2");
		this.CameraStartToLookAtPoint("Camera_2", "C2T1");
		this.MoveCamera("Camera_2", "C2p2", 20f);
		this.Character_PlayExpression_Up_Queued("Role_79", 919, 918, 2f);
		this.Character_PlayExpression_Down_Queued("Role_79", 923, 922, 3f);
		this.ShowSubtitleMacro(79, 24004);
		this.Character_PlayExpression_Down_Queued("Role_79", 923, 922, 3f);
		this.ShowSubtitleMacro(79, 24005);
		this.Character_PlayExpression_Macro("Role_79", 918, 922);
		// Camera_3 is enabled with no MoveCamera call, as are Camera_5 and Camera_5-1, unlike the
		// other cameras in this scene.
		this.CameraEnable("Camera_3");
		this.Character_PlayAnimation_Queued_Macro("Role_115", 52, 53);
		this.ShowSubtitleMacro(115, 24006);
		this.Character_PlayAnimation_Queued_Macro("Role_115", 54, 1);
		this.Character_Look_Character("Role_79", "Role_115");
		this.CameraEnable("Camera_4");
		this.CameraStartToLookAtPoint("Camera_4", "C4T1");
		this.MoveCamera("Camera_4", "C4p2", 20f);
		// Role_79's Up calls here pair 919 or 942 with 901, and the Down calls end on 904, so each
		// reset uses 901, 904.
		this.Character_PlayExpression_Up_Queued("Role_79", 919, 901, 0.3f);
		this.Character_PlayExpression_Down_Queued("Role_79", 905, 904, 1f);
		this.ShowSubtitleMacro(79, 24007);
		this.Character_PlayExpression_Down_Queued("Role_79", 905, 904, 3f);
		this.ShowSubtitleMacro(79, 24008);
		this.Character_PlayExpression_Macro("Role_79", 901, 904);
		this.ShowSubtitleMacro(115, 24009);
		this.Character_PlayExpression_Up_Queued("Role_79", 942, 901, 2f);
		this.Character_PlayExpression_Down_Queued("Role_79", 905, 904, 3f);
		this.ShowSubtitleMacro(79, 24010);
		this.Character_PlayExpression_Macro("Role_79", 901, 904);
		this.CameraEnable("Camera_5");
		this.Character_PlayAnimation_Queued_Macro("Role_115", 56, 1);
		this.ShowSubtitleMacro(115, 24011);
		this.ShowSubtitleMacro(115, 24012);
		this.CameraEnable("Camera_5-1");
		this.Character_PlayAnimation_Queued_Macro("Role_116", 107, 108);
		this.ShowSubtitleMacro(116, 24013);
		this.ShowSubtitleMacro(116, 24014);
		this.Character_TurnHead("Role_79", 0);
		this.CameraEnable("Camera_6");
		this.MoveCamera("Camera_6", "C6p2", 20f);
		this.Character_PlayExpression_Up_Queued("Role_79", 919, 918, 1f);
		// Down_Queued with 955, 904 at 1f is paired with Sleep(1f) instead of a subtitle.
		this.Character_PlayExpression_Down_Queued("Role_79", 955, 904, 1f);
		this.Sleep(1f);
		this.Character_PlayExpression_Down_Queued("Role_79", 905, 904, 2f);
		this.ShowSubtitleMacro(79, 24015);
		this.Character_PlayExpression_Down_Queued("Role_79", 933, 932, 3f);
		this.ShowSubtitleMacro(79, 24016);
		this.Character_PlayAnimation_Queued_Macro("Role_116", 109, 11);
		this.Character_PlayExpression_Down_Queued("Role_79", 933, 932, 3f);
		this.ShowSubtitleMacro(79, 24017);
		this.Character_PlayExpression_Down_Queued("Role_79", 933, 932, 3f);
		this.ShowSubtitleMacro(79, 24018);
		// Once the Down calls switch to 933, 932, the reset takes 918 from the Up call and 932
		// from the last Down call.
		this.Character_PlayExpression_Macro("Role_79", 918, 932);
		this.CameraEnable("Camera_7");
		// Role_79 runs 91, 92 before these two lines and 93, 1 after its reset.
		this.Character_PlayAnimation_Queued_Macro("Role_79", 91, 92);
		this.Character_PlayExpression_Down_Queued("Role_79", 923, 922, 3f);
		this.ShowSubtitleMacro(79, 24019);
		this.Character_PlayExpression_Down_Queued("Role_79", 923, 922, 3f);
		this.ShowSubtitleMacro(79, 24020);
		this.Character_PlayExpression_Macro("Role_79", 918, 922);
		this.Character_PlayAnimation_Queued_Macro("Role_79", 93, 1);
		// All five listeners queue 52, 53 together, and after the 15f camera move and Sleep(1f)
		// they queue 54, 1 in the same order.
		this.Character_PlayAnimation_Queued_Macro("Role_113", 52, 53);
		this.Character_PlayAnimation_Queued_Macro("Role_114", 52, 53);
		this.Character_PlayAnimation_Queued_Macro("Role_115", 52, 53);
		this.Character_PlayAnimation_Queued_Macro("Role_116", 52, 53);
		this.Character_PlayAnimation_Queued_Macro("Role_117", 52, 53);
		this.ShowSubtitleMacro(116, 24021);
		this.ShowSubtitleMacro(116, 24022);
		this.MoveCamera("Camera_7", "C7p2", 15f);
		this.Sleep(1f);
		this.Character_PlayAnimation_Queued_Macro("Role_113", 54, 1);
		this.Character_PlayAnimation_Queued_Macro("Role_114", 54, 1);
		this.Character_PlayAnimation_Queued_Macro("Role_115", 54, 1);
		this.Character_PlayAnimation_Queued_Macro("Role_116", 54, 1);
		this.Character_PlayAnimation_Queued_Macro("Role_117", 54, 1);
		this.Sleep(2f);
		// Story_Music_Off takes 0, 10f here while ME25004 passes 1, 0f; the fade call with 1f, 2f
		// that follows is matched by Sleep(2f).
		this.Story_Music_Off(0, 10f);
		this.CameraFadeTo(1f, 2f);
		this.Sleep(2f);
		this.ShowFullScreenSubtitleMacro(24023, 2, 2);
		// The scene ends by calling ChangeMapToExplore with 9001 and four float values, and
		// nothing runs after it.
		this.ChangeMapToExplore(9001, 83f, 0.1f, -64f, 180f);
	}
}
