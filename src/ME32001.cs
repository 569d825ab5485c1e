/*
 * Scripts one cutscene as an ordered list of calls to helpers inherited from M_StoryBase.
 * InitStories sets the light, music, cameras and actors, fades in, alternates camera cuts with
 * spoken lines, and ends by fading out and starting the story "ME32002". The class keeps no state
 * of its own, so every step goes through the base, and the order of the calls is the order of the
 * scene. Later calls rely on earlier ones: actors are enabled before they are animated or turned,
 * and each camera is enabled before it is moved. Subtitle ids rise by one from 36001 to 36038.
 */
using UnityEditor;
using UnityEngine;

/// <summary>
/// Has no fields and does all its work in the InitStories override, so adding, removing or
/// reordering a call changes the scene directly.
/// </summary>
public class ME32001 : M_StoryBase
{
	public ME32001()
	{
	}

	/// <summary>
	/// Most spoken lines follow one pattern. The listeners' look target moves to the speaker. The
	/// speaker gets an Up expression and a Down_Queued pair. ShowSubtitleMacro then shows the line
	/// with the speaker's role number first, 1 for Role_1 and 56 for Role_56. A
	/// Character_PlayExpression_Macro call follows whose second id repeats the second id of the
	/// queued pair, such as 944 after the 945/944 pairs.
	/// </summary>
	protected override void InitStories()
	{
		base.ChangeAmbientLight(63, 82, 110);
		base.Story_Music(272, 272, 2, 0, 0f, 1f);
		// The fade is set to 1 with zero duration so that the actor setup below happens under it.
		// The fade back to 0 over 3 seconds comes at the end of setup.
		base.CameraFadeTo(1f, 0f);
		base.CameraEnable("Camera_1");
		// Scene object 484 is hidden here and shown again with false just before the hand-off at
		// the end, so a change to one side needs the other.
		base.HideSceneObject(484, true);
		base.EnableCharacter("Role_1");
		base.EnableCharacter("Role_3");
		base.EnableCharacter("Role_4");
		base.EnableCharacter("Role_5");
		// Role_6 and Role_484 use the StoryObject_* helpers rather than the character ones.
		// Throughout the scene, Role_6 is animated and turned only through StoryObject_* calls.
		base.StoryObject_Enable("Role_6");
		base.StoryObject_Enable("Role_484");
		base.EnableCharacter("Role_56");
		base.CharacterPlayAnimation("Role_1", 8);
		base.CharacterPlayAnimation("Role_3", 8);
		base.CharacterPlayAnimation("Role_4", 8);
		base.CharacterPlayAnimation("Role_5", 8);
		base.StoryObject_PlayAnim("Role_6", 1);
		base.CharacterPlayAnimation("Role_56", 3);
		base.Character_PlayExpression_Macro("Role_1", 901, 904);
		base.Character_PlayExpression_Macro("Role_3", 901, 904);
		base.Character_PlayExpression_Macro("Role_4", 901, 904);
		base.Character_PlayExpression_Macro("Role_5", 901, 904);
		base.Character_PlayExpression_Macro("Role_56", 901, 904);
		// Turns the four actors and Role_6 toward Role_56 while the fade is still at 1.
		base.CharacterRotateToCharacter("Role_1", "Role_56", 0f);
		base.CharacterRotateToCharacter("Role_3", "Role_56", 0f);
		base.CharacterRotateToCharacter("Role_4", "Role_56", 0f);
		base.CharacterRotateToCharacter("Role_5", "Role_56", 0f);
		base.StoryObject_RotateTo_Character("Role_6", "Role_56", 0f);
		base.MoveCamera("Camera_1", "C1p2", 15f);
		base.CameraFadeTo(0f, 3f);
		// Sleep(3f) matches the 3 second fade-in, and the extra Sleep(1f) adds one more second
		// before Role_1's first expression and line, four seconds in all.
		base.Sleep(3f);
		base.Sleep(1f);
		base.Character_PlayExpression_Up("Role_1", 942);
		base.Character_PlayExpression_Down_Queued("Role_1", 945, 944, 1f);
		base.ShowSubtitleMacro(1, 36001);
		base.Character_PlayExpression_Down_Queued("Role_1", 945, 944, 1f);
		base.ShowSubtitleMacro(1, 36002);
		base.Character_PlayExpression_Macro("Role_1", 942, 944);
		// Camera_2 takes over through a 0.5 second crossfade, the only crossfade in the scene;
		// every other switch is a CameraEnable call.
		base.CameraCrossFade("Camera_1", "Camera_2", 0.5f);
		base.MoveCamera("Camera_2", "C2p2", 20f);
		base.Character_PlayAnimation_Queued_Macro("Role_1", 9, 1);
		base.Character_PlayAnimation_Queued_Macro("Role_3", 9, 2);
		base.Character_PlayAnimation_Queued_Macro("Role_4", 9, 2);
		base.Character_PlayAnimation_Queued_Macro("Role_5", 9, 2);
		base.Character_PlayExpression_Up("Role_3", 942);
		base.Character_PlayExpression_Down_Queued("Role_3", 945, 944, 2f);
		base.ShowSubtitleMacro(3, 36003);
		base.Character_PlayExpression_Down_Queued("Role_3", 945, 944, 2f);
		base.ShowSubtitleMacro(3, 36004);
		base.Character_PlayExpression_Macro("Role_3", 942, 944);
		base.Character_PlayAnimation_Queued_Macro("Role_1", 13, 14);
		base.Character_PlayExpression_Macro("Role_1", 918, 922);
		base.Character_PlayExpression_Macro("Role_3", 918, 922);
		// Cameras 3, 5, 6 and 8 get a look-at point named C<n>T1, set before MoveCamera sends them
		// toward C<n>p2, with 20 as the last argument.
		base.CameraEnable("Camera_3");
		base.CameraStartToLookAtPoint("Camera_3", "C3T1");
		base.MoveCamera("Camera_3", "C3p2", 20f);
		base.Character_PlayExpression_Down("Role_56", 922);
		base.Character_PlayExpression_Down_Queued("Role_56", 923, 922, 3f);
		base.ShowSubtitleMacro(56, 36005);
		base.Character_PlayExpression_Down_Queued("Role_56", 923, 922, 3f);
		base.ShowSubtitleMacro(56, 36006);
		base.Character_PlayExpression_Macro("Role_56", 918, 922);
		base.Character_PlayExpression_Down_Queued("Role_56", 955, 922, 3f);
		base.Sleep(1f);
		base.Character_PlayExpression_Down_Queued("Role_56", 923, 922, 3f);
		base.ShowSubtitleMacro(56, 36007);
		base.Character_PlayExpression_Macro("Role_56", 918, 922);
		base.Character_PlayAnimation_Queued_Macro("Role_56", 16, 17);
		base.Character_PlayExpression_Down_Queued("Role_56", 923, 922, 3f);
		base.ShowSubtitleMacro(56, 36008);
		base.Character_PlayExpression_Macro("Role_56", 918, 922);
		base.Character_PlayAnimation_Queued_Macro("Role_56", 18, 3);
		base.Character_PlayAnimation_Queued_Macro("Role_1", 15, 1);
		// Role_1's animation is set directly to 114 after the queued 15/1 call, and is set back to
		// 1 once its head turns below are done.
		base.CharacterPlayAnimation("Role_1", 114);
		base.CameraEnable("Camera_4");
		base.Character_Look_Character("Role_3", "Role_1");
		base.Character_Look_Character("Role_4", "Role_3");
		base.Character_PlayExpression_Macro("Role_1", 947, 949);
		base.Character_PlayExpression_Macro("Role_5", 947, 949);
		base.ShowSubtitleMacro(1, 36009);
		base.Character_TurnHead("Role_1", 1);
		base.Character_TurnHead("Role_1", 1, 3f, 2f);
		base.ShowSubtitleMacro(1, 36010);
		base.Character_TurnHead("Role_1", 4, 3f, 2f);
		base.Character_TurnHead("Role_1", 0, 3f, 2f);
		base.Character_TurnHead("Role_1", 3, 3f, 2f);
		base.CharacterPlayAnimation("Role_1", 1);
		// Role_4 is set to a fixed angle of 160 just before the cut to Camera_5, so the change
		// falls on the camera switch.
		base.CharacterRotateToAngle("Role_4", 160f, 0f);
		base.CameraEnable("Camera_5");
		base.CameraStartToLookAtPoint("Camera_5", "C5T1");
		base.MoveCamera("Camera_5", "C5p2", 20f);
		// Role_3 turns to angle 20 through the macro form with 0.5 and 5, next to sound 6543,
		// while Role_6 turns toward Role_1 with 1 as its last argument.
		base.CharacterRotateToAngleMacro("Role_3", 20f, 0.5f, 5);
		base.Play_SoundEffect(6543, 1);
		base.StoryObject_RotateTo_Character("Role_6", "Role_1", 1f);
		base.Character_PlayExpression_Up("Role_3", 936);
		base.Character_PlayExpression_Down_Queued("Role_3", 938, 937, 1f);
		base.ShowSubtitleMacro(3, 36011);
		base.Character_PlayExpression_Down_Queued("Role_3", 938, 937, 2f);
		base.ShowSubtitleMacro(3, 36012);
		base.Character_PlayExpression_Macro("Role_3", 936, 937);
		base.Character_Look_Character("Role_4", "Role_1");
		base.Play_SoundEffect(5083, 1);
		base.StoryObject_PlayAnimation_Queued_Macro("Role_6", 3017, 1);
		base.ShowSubtitleMacro(6, 36013);
		base.Character_Look_Character("Role_4", "Role_5");
		base.Character_PlayAnimation_Queued_Macro("Role_4", 58, 2);
		base.Character_PlayExpression_Up("Role_4", 936);
		base.Character_PlayExpression_Down_Queued("Role_4", 938, 937, 3f);
		base.ShowSubtitleMacro(4, 36014);
		base.Character_PlayExpression_Macro("Role_4", 936, 937);
		// Role_6 and Role_3 are turned back toward Role_56 before the cut to Camera_6, undoing the
		// turns toward Role_1 and angle 20 made for the previous exchange.
		base.StoryObject_RotateTo_Character("Role_6", "Role_56", 1f);
		base.CharacterRotateToCharacter("Role_3", "Role_56", 0f);
		base.CameraEnable("Camera_6");
		base.CameraStartToLookAtPoint("Camera_6", "C6T1");
		base.MoveCamera("Camera_6", "C6p2", 20f);
		base.Character_Look_Character("Role_3", "Role_56");
		base.Character_Look_Character("Role_4", "Role_56");
		base.Character_PlayAnimation_Queued_Macro("Role_3", 57, 1);
		base.ShowSubtitleMacro(3, 36015);
		base.ShowSubtitleMacro(3, 36016);
		base.CharacterRotateToAngleMacro("Role_56", 270f, 0.7f, 5);
		base.Character_PlayExpression_Up("Role_56", 901);
		base.Character_PlayExpression_Down_Queued("Role_56", 905, 904, 1f);
		base.ShowSubtitleMacro(56, 36017);
		base.Character_PlayExpression_Down_Queued("Role_56", 905, 904, 2f);
		base.ShowSubtitleMacro(56, 36018);
		base.Character_PlayExpression_Macro("Role_56", 901, 904);
		base.Character_PlayAnimation_Queued_Macro("Role_56", 91, 92);
		base.Play_SoundEffect(5103, 1);
		// Sound 5103 and effect 1606 on Role_56 start together, then Sleep(3f) holds before the
		// fade out; the same pair comes again just before the hand-off.
		base.CreateEffect_Character("Role_56", 1606, string.Empty);
		base.Sleep(3f);
		// Every step from here to CameraFadeTo(0f, 1f) runs while the fade is at 1. The music
		// changes to 191/100 and Role_3 is set back to angle 20. Effect 1606 is destroyed and new
		// poses and expressions are set. Effect 1609 starts on Role_1 and Role_5, and then
		// Camera_7 is enabled.
		base.CameraFadeTo(1f, 1f);
		base.Sleep(1f);
		base.Story_Music(191, 100, 2, 0, 0f, 1f);
		base.Sleep(2f);
		base.CharacterRotateToAngle("Role_3", 20f, 0f);
		// DestroyEffect_Character is given the same role, id 1606 and empty string used when the
		// effect was created; 1609 below is removed the same way.
		base.DestroyEffect_Character("Role_56", 1606, string.Empty);
		base.CharacterPlayAnimation("Role_3", 14);
		base.CharacterPlayAnimation("Role_4", 14);
		base.Character_PlayExpression_Macro("Role_3", 921, 904);
		base.Character_PlayExpression_Macro("Role_4", 921, 904);
		base.Character_Look_Character("Role_3", "Role_1");
		base.Character_Look_Character("Role_4", "Role_1");
		base.Play_SoundEffect(5109, 1);
		base.CreateEffect_Character("Role_1", 1609, string.Empty);
		base.CreateEffect_Character("Role_5", 1609, string.Empty);
		base.CameraEnable("Camera_7");
		base.CameraFadeTo(0f, 1f);
		base.Sleep(1f);
		base.Character_PlayAnimation_Queued_Macro("Role_56", 93, 1);
		// The 1609 effects on Role_1 and Role_5 last only through the fade-in's Sleep(1f) and the
		// issue of Role_56's queued 93/1 animation.
		base.DestroyEffect_Character("Role_1", 1609, string.Empty);
		base.DestroyEffect_Character("Role_5", 1609, string.Empty);
		base.Character_PlayExpression_Macro("Role_5", 942, 944);
		base.Character_PlayExpression_Up("Role_1", 942);
		base.Character_PlayExpression_Down_Queued("Role_1", 945, 944, 1f);
		base.ShowSubtitleMacro(1, 36019);
		base.Character_PlayExpression_Macro("Role_1", 942, 944);
		base.Character_TurnHead("Role_1", 3, 3f, 2f);
		base.Character_PlayExpression_Down_Queued("Role_1", 945, 944, 2f);
		base.ShowSubtitleMacro(1, 36020);
		base.Character_TurnHead("Role_1", 0, 3f, 2f);
		base.Character_PlayExpression_Macro("Role_4", 921, 904);
		// Third music change of the scene, to 120, made just before Role_6's second line.
		base.Story_Music(120, 120, 2, 0, 0f, 1f);
		base.StoryObject_PlayAnimation_Queued_Macro("Role_6", 3003, 1);
		base.ShowSubtitleMacro(6, 36021);
		// Role_3 and Role_4 look at Role_5 before it speaks 36022. In most of the exchanges that
		// follow, the listeners' look target moves to the next speaker, whether Role_1, Role_5,
		// Role_3 or Role_56, before that speaker's lines.
		base.Character_Look_Character("Role_3", "Role_5");
		base.Character_Look_Character("Role_4", "Role_5");
		base.Character_Look_Character("Role_5", "Role_1");
		base.Character_PlayAnimation_Queued_Macro("Role_5", 7, 8);
		base.CharacterRotateToAngle("Role_5", 140f, 0f);
		base.Character_PlayExpression_Down_Queued("Role_5", 945, 944, 2f);
		base.ShowSubtitleMacro(5, 36022);
		base.Character_PlayExpression_Macro("Role_5", 942, 944);
		base.Character_PlayAnimation_Queued_Macro("Role_5", 9, 1);
		base.CameraEnable("Camera_7-1");
		base.MoveCamera("Camera_7-1", "C7-1p2", 20f);
		base.Character_Look_Character("Role_3", "Role_1");
		base.Character_Look_Character("Role_4", "Role_1");
		// Role_1 is set to angle 50 and then made to look at Role_5 while it speaks 36023.
		base.CharacterRotateToAngle("Role_1", 50f, 0f);
		base.Character_PlayExpression_Down_Queued("Role_1", 945, 944, 2f);
		base.Character_PlayAnimation_Queued_Macro("Role_1", 112, 1);
		base.Character_Look_Character("Role_1", "Role_5");
		base.Character_PlayExpression_Down_Queued("Role_1", 945, 944, 2f);
		base.ShowSubtitleMacro(1, 36023);
		base.Character_PlayExpression_Macro("Role_1", 942, 944);
		base.Character_Look_Character("Role_3", "Role_5");
		base.Character_Look_Character("Role_4", "Role_5");
		base.Character_PlayAnimation_Queued_Macro("Role_5", 10, 11);
		base.Character_PlayExpression_Up("Role_5", 921);
		base.Character_PlayExpression_Down_Queued("Role_5", 905, 904, 3f);
		base.ShowSubtitleMacro(5, 36024);
		base.Character_PlayExpression_Down_Queued("Role_5", 905, 904, 2f);
		base.ShowSubtitleMacro(5, 36025);
		base.Character_PlayExpression_Macro("Role_5", 921, 904);
		base.Character_Look_Character("Role_3", "Role_1");
		base.Character_Look_Character("Role_4", "Role_1");
		base.Character_PlayAnimation_Queued_Macro("Role_1", 112, 1);
		base.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		base.ShowSubtitleMacro(1, 36026);
		base.Character_PlayAnimation_Queued_Macro("Role_1", 69, 1);
		base.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		base.ShowSubtitleMacro(1, 36027);
		base.Character_PlayExpression_Macro("Role_1", 921, 904);
		base.Character_Look_Character("Role_3", "Role_5");
		base.Character_Look_Character("Role_4", "Role_5");
		base.Character_PlayExpression_Down_Queued("Role_5", 954, 904, 1f);
		base.Sleep(1f);
		base.Character_PlayExpression_Down_Queued("Role_5", 905, 904, 1f);
		base.ShowSubtitleMacro(5, 36028);
		base.Character_PlayExpression_Macro("Role_5", 921, 904);
		base.Character_PlayAnimation_Queued_Macro("Role_5", 12, 1);
		base.Character_PlayExpression_Down_Queued("Role_5", 905, 904, 3f);
		base.ShowSubtitleMacro(5, 36029);
		base.Character_PlayExpression_Macro("Role_5", 921, 904);
		base.Character_PlayAnimation_Queued_Macro("Role_5", 56, 1);
		base.Character_PlayExpression_Down_Queued("Role_5", 905, 904, 3f);
		base.ShowSubtitleMacro(5, 36030);
		base.Character_PlayExpression_Macro("Role_5", 921, 904);
		base.Character_TurnHead("Role_3", 0);
		base.Character_Look_Character("Role_1", "Role_3");
		base.Character_Look_Character("Role_4", "Role_3");
		base.Character_Look_Character("Role_5", "Role_3");
		base.Character_PlayAnimation_Queued_Macro("Role_3", 15, 2);
		base.Character_PlayExpression_Up("Role_3", 921);
		base.Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3f);
		base.ShowSubtitleMacro(3, 36031);
		base.Character_PlayExpression_Macro("Role_3", 921, 904);
		// Role_5 and Role_4 are set to animations 3 and 14 before the cut to Camera_8 for
		// Role_56's lines.
		base.CharacterPlayAnimation("Role_5", 3);
		base.CharacterPlayAnimation("Role_4", 14);
		base.CameraEnable("Camera_8");
		base.CameraStartToLookAtPoint("Camera_8", "C8T1");
		base.MoveCamera("Camera_8", "C8p2", 20f);
		base.Character_Look_Character("Role_56", "Role_3");
		base.Character_Look_Character("Role_1", "Role_56");
		base.Character_Look_Character("Role_4", "Role_56");
		base.Character_Look_Character("Role_5", "Role_56");
		base.Character_PlayExpression_Up("Role_56", 901);
		base.Character_PlayExpression_Down_Queued("Role_56", 905, 904, 2f);
		base.ShowSubtitleMacro(56, 36032);
		base.Character_PlayExpression_Macro("Role_56", 901, 904);
		base.Character_PlayAnimation_Queued_Macro("Role_56", 56, 1);
		base.Character_PlayExpression_Down_Queued("Role_56", 905, 904, 3f);
		base.ShowSubtitleMacro(56, 36033);
		base.Character_PlayExpression_Macro("Role_56", 901, 904);
		base.CameraEnable("Camera_9");
		base.Character_Look_Character("Role_1", "Role_3");
		base.Character_Look_Character("Role_4", "Role_3");
		base.Character_Look_Character("Role_5", "Role_3");
		base.Character_Look_Character("Role_3", "Role_56");
		// Role_3 both looks at Role_56 and is rotated toward it with 0 as the last argument, on
		// the cut to Camera_9.
		base.CharacterRotateToCharacter("Role_3", "Role_56", 0f);
		base.Character_PlayAnimation_Queued_Macro("Role_3", 69, 2);
		base.Character_PlayExpression_Up("Role_3", 909);
		base.Character_PlayExpression_Down_Queued("Role_3", 914, 913, 3f);
		base.ShowSubtitleMacro(3, 36034);
		base.Character_PlayExpression_Macro("Role_3", 909, 913);
		base.Character_PlayExpression_Macro("Role_1", 901, 913);
		base.Character_PlayExpression_Macro("Role_1", 901, 913);
		base.Character_PlayExpression_Macro("Role_4", 901, 913);
		base.Character_Look_Character("Role_1", "Role_56");
		base.Character_Look_Character("Role_4", "Role_56");
		base.Character_Look_Character("Role_5", "Role_56");
		base.CameraEnable("Camera_8");
		base.Character_PlayExpression_Down_Queued("Role_56", 954, 904, 2f);
		base.Sleep(1f);
		base.Character_PlayExpression_Down_Queued("Role_56", 905, 904, 1f);
		base.ShowSubtitleMacro(56, 36035);
		base.Character_PlayExpression_Down_Queued("Role_56", 905, 904, 1f);
		base.ShowSubtitleMacro(56, 36036);
		base.Character_PlayExpression_Macro("Role_56", 901, 904);
		base.CameraEnable("Camera_9");
		// Role_1, Role_5 and Role_4 are rotated toward Role_56 on the cut back to Camera_9,
		// matching the turns made during setup.
		base.CharacterRotateToCharacter("Role_1", "Role_56", 0f);
		base.CharacterRotateToCharacter("Role_5", "Role_56", 0f);
		base.CharacterRotateToCharacter("Role_4", "Role_56", 0f);
		base.Character_PlayExpression_Down_Queued("Role_56", 905, 904, 3f);
		base.ShowSubtitleMacro(56, 36037);
		base.Character_PlayAnimation_Queued_Macro("Role_56", 91, 92);
		base.Character_PlayExpression_Down_Queued("Role_56", 905, 904, 3f);
		base.ShowSubtitleMacro(56, 36038);
		base.Character_PlayExpression_Macro("Role_56", 901, 904);
		// Repeats the 5103 sound and 1606 effect on Role_56 used before the mid-scene fade, here
		// followed by a 2 second sleep and a 2 second fade to 1.
		base.Play_SoundEffect(5103, 1);
		base.CreateEffect_Character("Role_56", 1606, string.Empty);
		base.Sleep(2f);
		base.CameraFadeTo(1f, 2f);
		// This Sleep(2f) matches the 2 second fade above, so the steps below come after the fade's
		// duration has passed.
		base.Sleep(2f);
		// Shows scene object 484 again before the hand-off, pairing with the hide made at setup.
		base.HideSceneObject(484, false);
		// Ends the scene by starting the story named ME32002 with id 12001; no call follows it in
		// this method.
		base.PlayStory(12001, "ME32002");
	}
}
