/// <summary>
/// Stages one cutscene by overriding InitStories with a fixed run of M_StoryBase calls and no
/// branching. Setup calls are issued between CameraFadeTo(1, 0) and CameraFadeTo(0, 1). The scene
/// then plays Role_1's lines, builds up effects on Role_1, runs a phoenix sequence of sounds and
/// point effects on Camera_phoenix, and plays lines from Role_4, Role_3 and Role_1 across Camera_5
/// to Camera_7. The last state is what ME28008 sets at its start: Role_3 ends on clip 14, Role_272
/// on 2031, and effect_phoenix4 with id 1024. Scene object 272, hidden here, is unhidden near the
/// end of ME28008.
/// </summary>
public class ME28006 : M_StoryBase
{
	protected override void InitStories ()
	{
		base.ChangeAmbientLight(57, 74, 100);
		base.Story_Music(189, 100, 2, 0, 0, 1);
		base.CameraFadeTo(1, 0);
		base.CameraEnable("Camera_1");
		base.HideSceneObject(272, true);
		base.HideSceneObject(273, true);
		base.EnableCharacter("Role_1");
		base.EnableCharacter("Role_3");
		base.EnableCharacter("Role_4");
		base.StoryObject_Enable("Role_6");
		base.StoryObject_Enable("Role_272");
		base.StoryObject_Enable("Role_273");
		base.CharacterPlayAnimation("Role_1", 108);
		base.CharacterPlayAnimation("Role_3", 108);
		base.StoryObject_PlayAnim("Role_6", 3012);
		base.CharacterPlayAnimation("Role_4", 108);
		base.StoryObject_PlayAnim("Role_272", 2010);
		base.StoryObject_PlayAnim("Role_273", 2009);
		// The first expression pair is 918 with 922 for all three characters. Later lines settle
		// faces with 901/904 or 907/913 pairs instead.
		base.Character_PlayExpression_Macro("Role_1", 918, 922);
		base.Character_PlayExpression_Macro("Role_3", 918, 922);
		base.Character_PlayExpression_Macro("Role_4", 918, 922);
		base.Character_Show_Weapon("Role_1");
		base.Character_Show_Weapon("Role_3");
		base.CameraStartToLookAtPoint("Camera_1", "C1T1");
		base.MoveCamera("Camera_1", "C1p2", 20);
		base.CameraFadeTo(0, 1);
		base.Sleep(1);
		// Clips 108 and 3012 were started above; 109 and 3013 are queued after them, with 1 as the
		// second argument.
		base.Character_PlayAnimation_Queued_Macro("Role_1", 109, 1);
		base.Character_PlayAnimation_Queued_Macro("Role_3", 109, 1);
		base.Character_PlayAnimation_Queued_Macro("Role_4", 109, 1);
		base.StoryObject_PlayAnimation_Queued_Macro("Role_6", 3013, 1);
		base.Sleep(1);
		base.StoryObject_Look_Character("Role_6", "Role_1");
		base.Character_Look_Character("Role_3", "Role_1");
		base.Character_Look_Character("Role_4", "Role_1");
		// This dialogue pattern repeats in all three scripts. A Down_Queued expression comes
		// first, then ShowSubtitleMacro, whose first argument equals the number in the speaker's
		// role name (1 for Role_1). Often a Character_PlayExpression_Macro follows that ends on
		// the same last id, here 904.
		base.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2);
		base.ShowSubtitleMacro(1, 28240);
		base.Story_Music(92, 92, 2, 0, 0, 1);
		base.Play_SoundEffect(6510, 1);
		base.Character_PlayExpression_Up_Queued("Role_3", 902, 901, 1);
		base.Character_PlayExpression_Up_Queued("Role_4", 902, 901, 1);
		base.Character_TurnHead("Role_1", 1, 0.4f, 4);
		base.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3);
		base.ShowSubtitleMacro(1, 28241);
		base.Character_PlayExpression_Macro("Role_1", 901, 904);
		// Only Role_1 and Role_3 had Character_Show_Weapon called, so only those two are hidden.
		base.Character_Hide_Weapon("Role_1");
		base.Character_Hide_Weapon("Role_3");
		// All heads reset to 0 and the four roles teleport to the *p2 points before Camera_2 is
		// enabled. This way the new positions are issued before that camera's look-at and move
		// calls.
		base.Character_TurnHead("Role_1", 0);
		base.Character_TurnHead("Role_3", 0);
		base.Character_TurnHead("Role_4", 0);
		base.StoryObject_TurnHead("Role_6", 0);
		base.CharacterTeleport("Role_1", "R1p2");
		base.CharacterTeleport("Role_3", "R3p2");
		base.CharacterTeleport("Role_4", "R4p2");
		base.StoryObject_Teleport("Role_6", "R6p2");
		base.Character_PlayExpression_Macro("Role_3", 907, 913);
		base.Character_PlayExpression_Macro("Role_4", 907, 913);
		base.CameraEnable("Camera_2");
		base.CameraStartToLookAtPoint("Camera_2", "C2T1");
		base.MoveCamera("Camera_2", "C2p2", 20);
		base.Character_PlayExpression_Up_Queued("Role_1", 908, 907, 1);
		base.Character_PlayExpression_Down_Queued("Role_1", 914, 913, 3);
		base.ShowSubtitleMacro(1, 28242);
		base.Character_PlayExpression_Macro("Role_1", 907, 913);
		base.Play_SoundEffect(5038, 1);
		// Effects 1117 and 1101 are attached to Role_1 with an empty string. The
		// DestroyEffect_Character calls before the *p3 teleports pass the same ids and string, so
		// change each pair together.
		base.Character_PlayAnimation_Queued_Macro("Role_1", 375, 376);
		base.Sleep(1);
		base.CreateEffect_Character("Role_1", 1117, string.Empty);
		base.Sleep(2);
		// Looping sound 5039 plays until Stop_SoundEffect(5039), which comes right after the music
		// change on Camera_3. The one-shot 5040 follows it.
		base.Play_SoundEffect_Loop(5039);
		base.CreateEffect_Character("Role_1", 1101, string.Empty);
		base.Character_PlayExpression_Down_Queued("Role_1", 906, 913, 1);
		base.ShowSubtitleMacro(1, 28243);
		base.Character_PlayExpression_Macro("Role_1", 907, 913);
		base.CameraEnable("Camera_3");
		base.MoveCamera("Camera_3", "C3p2", 3);
		base.Story_Music(190, 100, 2, 0, 0, 1);
		base.Stop_SoundEffect(5039);
		base.Play_SoundEffect(5040, 1);
		base.StoryObject_PlayAnimation_Queued_Macro("Role_272", 2030, 2031);
		base.StoryObject_PlayAnim("Role_273", 2008);
		base.Sleep(2);
		base.Story_Music(4, 4, 2, 2, 0, 1);
		base.CameraEnable("Camera_phoenix");
		base.Camera_MovePath("Camera_phoenix", "CameraPath_1");
		// Each sound is paired with a point effect: 5041 with 1022, 5042 with 1023, 5043 with
		// 1024. They are spaced by Sleep(1.5f) and Sleep(2), so the third pair comes 3.5 after the
		// first.
		base.Play_SoundEffect(5041, 1);
		base.CreateEffect_Point("effect_phoenix1", 1022);
		base.Sleep(1.5f);
		base.Play_SoundEffect(5042, 1);
		base.CreateEffect_Point("effect_phoenix2", 1023);
		base.Sleep(2);
		base.Play_SoundEffect(5043, 1);
		base.CreateEffect_Point("effect_phoenix3", 1024);
		base.DestroyEffect_Character("Role_1", 1101, string.Empty);
		base.DestroyEffect_Character("Role_1", 1117, string.Empty);
		base.CharacterPlayAnimation("Role_1", 1);
		base.CharacterPlayAnimation("Role_4", 2);
		base.DestroyEffect_Point("effect_phoenix1", 1022);
		base.DestroyEffect_Point("effect_phoenix2", 1023);
		base.DestroyEffect_Point("effect_phoenix3", 1024);
		// After the three phoenix points are destroyed, effect_phoenix4 reuses id 1024 and is
		// joined by effect_phoenix with 1032. Neither is destroyed before the hand-off.
		base.CreateEffect_Point("effect_phoenix4", 1024);
		base.CreateEffect_Point("effect_phoenix", 1032);
		base.CharacterTeleport("Role_1", "R1p3");
		base.CharacterTeleport("Role_3", "R3p3");
		base.CharacterTeleport("Role_4", "R4p3");
		base.StoryObject_Teleport("Role_6", "R6p3");
		// Each cross-fade in this file takes 1.5 and is followed by MoveCamera on the destination
		// camera. From Camera_6 on, a look-at call also comes first.
		base.CameraCrossFade("Camera_phoenix", "Camera_5", 1.5f);
		base.MoveCamera("Camera_5", "C5p2", 20);
		base.Character_TurnHead("Role_1", 1);
		base.Character_TurnHead("Role_3", 1);
		base.Character_TurnHead("Role_4", 1);
		base.StoryObject_TurnHead("Role_6", 1);
		base.Character_PlayExpression_Down_Queued("Role_4", 914, 913, 1);
		base.ShowSubtitleMacro(4, 28244);
		base.Character_PlayExpression_Down_Queued("Role_4", 914, 913, 2);
		base.ShowSubtitleMacro(4, 28245);
		base.Character_Look_Character("Role_4", "Role_1");
		base.Character_PlayExpression_Down_Queued("Role_4", 914, 913, 3);
		base.ShowSubtitleMacro(4, 28246);
		base.Character_PlayExpression_Macro("Role_4", 907, 913);
		// Role_3 ends on clip 14 after queuing 13 then 14, and ME28008 starts Role_3 on 14.
		base.Character_PlayAnimation_Queued_Macro("Role_3", 13, 14);
		base.Character_Look_Character("Role_4", "Role_3");
		base.CameraCrossFade("Camera_5", "Camera_6", 1.5f);
		base.CameraStartToLookAtPoint("Camera_6", "C6T1");
		base.MoveCamera("Camera_6", "C6p2", 20);
		base.StoryObject_Look_Character("Role_6", "Role_3");
		base.Character_PlayExpression_Down_Queued("Role_3", 914, 913, 3);
		base.ShowSubtitleMacro(3, 28247);
		base.Character_PlayExpression_Macro("Role_3", 907, 913);
		base.Character_Look_Character("Role_4", "Role_1");
		base.Character_Look_Character("Role_3", "Role_1");
		base.ShowSubtitleMacro(3, 28248);
		base.Character_PlayExpression_Macro("Role_3", 907, 913);
		base.Character_Look_Character("Role_1", "Role_3");
		base.StoryObject_Look_Character("Role_6", "Role_1");
		base.Play_SoundEffect(6513, 1);
		base.Character_PlayExpression_Down_Queued("Role_1", 914, 913, 2);
		base.ShowSubtitleMacro(1, 28249);
		base.Character_TurnHead("Role_1", 1, 0.4f, 4);
		base.Character_PlayExpression_Down_Queued("Role_1", 914, 913, 3);
		base.ShowSubtitleMacro(1, 28250);
		base.Character_PlayExpression_Macro("Role_1", 907, 913);
		base.Character_TurnHead("Role_3", 1, 0.2f, 4);
		base.Character_TurnHead("Role_4", 1, 0.4f, 4);
		base.StoryObject_TurnHead("Role_6", 1, 0.4f, 4);
		base.CameraCrossFade("Camera_6", "Camera_7", 1.5f);
		base.CameraStartToLookAtPoint("Camera_7", "C7T1");
		base.MoveCamera("Camera_7", "C7p2", 20);
		// After a Sleep(5) hold on Camera_7, CameraFadeTo(1, 1) is followed by Sleep(1), which
		// matches the fade's second argument. PlayStory(9001, "ME28007") then starts the next
		// script.
		base.Sleep(5);
		base.CameraFadeTo(1, 1);
		base.Sleep(1);
		base.PlayStory(9001, "ME28007");
	}
}
