/// <summary>
/// Scripts one cutscene as a single linear run of M_StoryBase calls inside InitStories, so the
/// order of lines is the timeline and the Sleep calls set the gaps between beats. Lighting, music,
/// characters, story objects, poses and held items are staged first, before the fade back in. The
/// scene then plays in shots, each opened by CameraEnable or CameraCrossFade, mixing subtitle
/// lines, queued animations, expressions and effects on named characters and points. It ends with a
/// fade and a PlayStory call naming "ME16003" as the story to run next.
/// </summary>
public class ME16002 : M_StoryBase
{
		protected override void InitStories ()
	{
		this.ChangeAmbientLight (63, 82, 110);

		this.Story_Music (189, 100, 2, 2, 0f, 1f);

		// Pairs with the CameraFadeTo(0f, 1f) further down, so everything between the two calls is
		// set up before the scene is faded in.
		this.CameraFadeTo (1f, 0f);

		this.CameraEnable ("Camera_1");

		this.EnableCharacter ("Role_1");

		this.EnableCharacter ("Role_2");

		this.EnableCharacter ("Role_3");

		// Role_6 and C3T1 go through the StoryObject_* calls rather than the character ones, and
		// every later call on them uses that family too; C3T1 later becomes the look target of
		// Camera_3.
		this.StoryObject_Enable ("Role_6");

		this.StoryObject_Enable ("C3T1");

		this.EnableCharacter ("Role_4");

		this.EnableCharacter ("Role_80");

		this.EnableCharacter ("Role_115");

		this.EnableCharacter ("Role_116");

		this.EnableCharacter ("Role_117");

		// The teleports cross over: Role_115 goes to R116p1 and Role_116 to R115p1, so the effect
		// later created at point R116p1 appears where Role_115 stands.
		this.CharacterTeleport ("Role_115", "R116p1");

		this.CharacterTeleport ("Role_116", "R115p1");

		this.CharacterTeleport ("Role_117", "R117p1");

		this.CharacterPlayAnimation ("Role_1", 0x6C);

		this.CharacterPlayAnimation ("Role_2", 0x6C);

		this.CharacterPlayAnimation ("Role_3", 0x6C);

		this.CharacterPlayAnimation ("Role_4", 0x6C);

		this.StoryObject_PlayAnim ("Role_6", 0xBC4);

		this.CharacterPlayAnimation ("Role_80", 0xF6);

		this.CharacterPlayAnimation ("Role_115", 0x260);

		this.CharacterPlayAnimation ("Role_116", 0x260);

		this.CharacterPlayAnimation ("Role_117", 0x260);

		// The pair 0x396, 0x39A is the starting expression of the four leads; it is reapplied to
		// Role_1 after Role_1's spoken line.
		this.Character_PlayExpression_Macro ("Role_1", 0x396, 0x39A);

		this.Character_PlayExpression_Macro ("Role_2", 0x396, 0x39A);

		this.Character_PlayExpression_Macro ("Role_3", 0x396, 0x39A);

		this.Character_PlayExpression_Macro ("Role_4", 0x396, 0x39A);

		// Each item shown here is hidden again further down with the same character, id and slot
		// string ("wpa" or "wpb"); Role_2 carries the same id in both slots, so both hide calls
		// are needed.
		this.Character_Show_Item ("Role_2", 0x21, "wpa");

		this.Character_Show_Item ("Role_2", 0x21, "wpb");

		this.Character_Show_Item ("Role_3", 0x35, "wpb");

		this.Character_Show_Item ("Role_1", 0x0D, "wpa");

		this.CameraFadeTo (0f, 1f);

		this.Sleep (1f);

		this.Character_PlayAnimation_Queued_Macro ("Role_115", 0x296, 0x260);

		// The first argument matches the number in the speaking character's name (115 here, later
		// 1, 2, 3, 4 and 80), negated in some calls; the second is the line's text id, which rises
		// by one with each line of this scene, the full-screen line included.
		this.ShowSubtitleMacro (-115, 0x2758);

		this.ShowSubtitleMacro (-115, 0x2759);

		this.Character_PlayAnimation_Queued_Macro ("Role_115", 0x27b, 0x260);

		// The effect is destroyed further down with the same point and the same id, 0x642, so both
		// calls have to change together.
		this.CreateEffect_Point ("R116p1", 0x642);

		this.Sleep (1f);

		// The three figures are disabled only after the effect has started and a further second
		// has passed.
		this.DisableCharacter ("Role_115");

		this.DisableCharacter ("Role_116");

		this.DisableCharacter ("Role_117");

		this.Play_SoundEffect (0x11A0, 1);

		this.CameraEnable ("Camera_2");

		this.MoveCamera ("Camera_2", "C2p2", 15f);

		this.Character_PlayExpression_Up_Queued ("Role_4", 0x386, 0x3A8, 1f);

		this.Character_PlayExpression_Down ("Role_4", 0x3A9);

		this.Character_PlayAnimation_Queued_Macro ("Role_2", 0x6D, 1);

		this.Character_PlayAnimation_Queued_Macro ("Role_3", 0x6D, 1);

		this.Character_PlayAnimation_Queued_Macro ("Role_4", 0x6D, 1);

		this.Character_PlayAnimation_Queued_Macro ("Role_1", 0x6D, 1);

		this.Character_PlayExpression_Down_Queued ("Role_1", 0x39B, 0x39A, 3f);

		this.ShowSubtitleMacro (1, 0x275A);

		this.Character_PlayExpression_Macro ("Role_1", 0x396, 0x39A);

		// CharacterMove is not the waiting variant used later for Role_3, so the Sleep after it
		// spaces the next steps, and Role_4 is then teleported to R4p3 wherever the move left it.
		this.CharacterMove ("Role_4", "R4p2", 6, 1f, 1);

		this.Sleep (1f);

		this.DestroyEffect_Point ("R116p1", 0x642);

		// Second staging block: teleports, new poses, expressions and hidden items reset the group
		// before the cut to Camera_3.
		this.CharacterTeleport ("Role_4", "R4p3");

		this.CharacterPlayAnimation ("Role_4", 32);

		this.CharacterPlayAnimation ("Role_2", 14);

		this.CharacterPlayAnimation ("Role_3", 2);

		this.Character_PlayExpression_Macro ("Role_1", 0x385, 0x388);

		this.Character_PlayExpression_Macro ("Role_3", 0x385, 0x388);

		this.Character_Hide_Item ("Role_1", 0x0D, "wpa");

		this.Character_Hide_Item ("Role_2", 0x21, "wpa");

		this.Character_Hide_Item ("Role_2", 0x21, "wpb");

		this.Character_Hide_Item ("Role_3", 0x35, "wpb");

		this.CharacterTeleport ("Role_1", "R1p2");

		this.CharacterTeleport ("Role_2", "R2p2");

		this.CharacterTeleport ("Role_3", "R3p2");

		this.StoryObject_Teleport ("Role_6", "R6p2");

		// All four leads start out looking at Role_80; later calls turn single characters toward
		// Role_3 or Role_4 and back again.
		this.Character_Look_Character ("Role_1", "Role_80");

		this.Character_Look_Character ("Role_2", "Role_80");

		this.Character_Look_Character ("Role_3", "Role_80");

		this.Character_Look_Character ("Role_4", "Role_80");

		this.Character_TurnHead ("Role_80", 2, 0.4f, 4f);

		this.CameraEnable ("Camera_3");

		this.CameraStartToLookAtObject ("Camera_3", "C3T1");

		this.Character_PlayExpression_Down_Queued ("Role_4", 0x3AA, 0x3A9, 3f);

		this.ShowSubtitleMacro (-4, 0x275B);

		this.Character_PlayExpression_Macro ("Role_4", 0x3A8, 0x3A9);

		this.ShowSubtitleMacro (2, 0x275C);

		this.Story_Music (12, 12, 2, 0, 0f, 1f);

		this.StoryObject_Move_PlayAnim ("C3T1", "C3T1p2", 0, 1f);

		// Role_3 gets head argument 0 before walking to R3p3 and is rotated to face Role_80 once
		// the waiting move returns, before its queued animation starts.
		this.Character_TurnHead ("Role_3", 0);

		this.CharacterMoveAndWait ("Role_3", "R3p3", 5, 0.5f);

		this.CharacterRotateToCharacter ("Role_3", "Role_80", 0f);

		this.Character_PlayAnimation_Queued_Macro ("Role_3", 0x19, 0x1A);

		this.Sleep (3f);

		this.Character_Look_Character ("Role_1", "Role_3");

		this.Character_Look_Character ("Role_2", "Role_3");

		this.CameraEnable ("Camera_4");

		this.MoveCamera ("Camera_4", "C4p2", 15f);

		this.Character_TurnHead ("Role_3", 2, 0.3f, 4f);

		this.Sleep (1f);

		this.Character_PlayExpression_Up_Queued ("Role_3", 0x386, 0x3A6, 1f);

		this.Character_TurnHead ("Role_3", 0, 0.6f, 4f);

		this.ShowSubtitleMacro (3, 0x275D);

		this.Character_PlayExpression_Down_Queued ("Role_3", 0x389, 0x388, 3f);

		this.ShowSubtitleMacro (3, 0x275E);

		this.Character_Look_Character ("Role_4", "Role_3");

		this.Character_PlayExpression_Up_Queued ("Role_4", 0x386, 0x3A8, 1f);

		this.Character_PlayExpression_Down ("Role_4", 0x3B0);

		this.Sleep (1f);

		this.Character_Look_Character ("Role_3", "Role_4");

		this.Character_PlayExpression_Down_Queued ("Role_3", 0x389, 0x388, 3f);

		this.ShowSubtitleMacro (3, 0x275F);

		this.Character_PlayExpression_Macro ("Role_3", 0x3A8, 0x388);

		this.Character_PlayExpression_Up_Queued ("Role_4", 0x386, 0x3A8, 1f);

		this.Character_PlayExpression_Down_Queued ("Role_4", 0x3BA, 0x3A9, 1f);

		this.Sleep (1f);

		this.Character_Look_Character ("Role_3", "Role_80");

		this.Sleep (0.2f);

		this.Character_Look_Character ("Role_4", "Role_80");

		this.Character_PlayAnimation_Queued_Macro ("Role_3", 0x146, 0x147);

		this.Character_PlayExpression_Macro ("Role_3", 0x387, 0x388);

		this.Sleep (1f);

		this.Play_SoundEffect (0x13F0, 1);

		// Effect 0x519 on Role_3 is created again after the fade and once more before Role_3
		// speaks, and removed by DestroyEffect_Character with the same id and an empty bone
		// string.
		this.CreateEffect_Character ("Role_3", 0x519, string.Empty);

		this.Sleep (1f);

		this.Play_SoundEffect (0x119C, 1);

		// Removed by DestroyEffect_Character with the same id and empty bone string after Role_4's
		// line.
		this.CreateEffect_Character ("Role_80", 0x64D, string.Empty);

		this.Sleep (1f);

		this.CameraFadeTo (1f, 1f);

		this.Sleep (1f);

		this.Character_PlayExpression_Macro ("Role_3", 0x3A7, 0x3A9);

		// Full-screen subtitle shown between the fade out and the fade back in; its text id
		// continues the sequence of the spoken lines.
		this.ShowFullScreenSubtitleMacro (0x2760, 2, 2);

		this.Play_SoundEffect (0x119C, 1);

		this.CreateEffect_Character ("Role_3", 0x519, string.Empty);

		this.CameraEnable ("Camera_5");

		this.MoveCamera ("Camera_5", "C5p2", 10f);

		this.CameraFadeTo (0f, 1f);

		// The three sleeps add up to 5 seconds after the fade-in before BackWaitAnyKey holds the
		// scene for input.
		this.Sleep (1f);

		this.Sleep (2f);

		this.Sleep (2f);

		this.BackWaitAnyKey ();

		this.CameraCrossFade ("Camera_5", "Camera_6", 0.5f);

		this.MoveCamera ("Camera_6", "C6p2", 8f);

		this.Character_Look_Character ("Role_80", "Role_4");

		this.ShowSubtitleMacro (80, 0x2761);

		this.ShowSubtitleMacro (80, 0x2762);

		this.Character_PlayExpression_Macro ("Role_4", 0x3A6, 0x3B0);

		this.CameraEnable ("Camera_7");

		// The ClampForever variant is given 0xF6, the same animation id Role_80 was posed with
		// during staging.
		this.CharacterPlayAnimationClampForever ("Role_80", 0xF6);

		this.Sleep (1f);

		this.Character_TurnHead ("Role_80", 2);

		this.Sleep (1f);

		// These two effects attach to named bones on Role_4, FU-Bone002 and FU-Bone004; the later
		// face effects all use the "Face-controller" bone instead.
		this.CreateEffect_Character ("Role_4", 0x7D1, "FU-Bone002");

		this.CreateEffect_Character ("Role_4", 0x7D2, "FU-Bone004");

		this.Character_PlayExpression_Down_Queued ("Role_4", 0x3B1, 0x3A9, 3f);

		this.ShowSubtitleMacro (-4, 0x2763);

		this.Character_PlayExpression_Macro ("Role_4", 0x3A6, 0x3A9);

		this.Play_SoundEffect (0x13F2, 1);

		this.Sleep (2f);

		this.CreateEffect_Character ("Role_3", 0x519, string.Empty);

		this.DestroyEffect_Character ("Role_80", 0x64D, string.Empty);

		this.Sleep (1f);

		this.Character_Look_Character ("Role_4", "Role_3");

		this.Sleep (0.5f);

		this.Character_TurnHead ("Role_3", 2, 0.3f, 4f);

		this.Character_PlayAnimation_Queued_Macro ("Role_3", 328, 26);

		this.DestroyEffect_Character ("Role_3", 0x519, string.Empty);

		this.Character_PlayExpression_Up ("Role_3", 0x3A6);

		this.Character_PlayExpression_Down_Queued ("Role_3", 0x3AA, 0x3A9, 3f);

		this.ShowSubtitleMacro (3, 0x2764);

		this.Character_PlayExpression_Macro ("Role_3", 0x3A7, 0x3A9);

		this.Character_Look_Character ("Role_4", "Role_80");

		// Cross-fades to Camera_7-1 for the close shot of Role_4's face effects; a later
		// cross-fade returns to Camera_7 and moves it to C7p2 for the closing lines.
		this.CameraCrossFade ("Camera_7", "Camera_7-1", 0.5f);

		this.MoveCamera ("Camera_7-1", "C7-1p2", 15f);

		this.Character_PlayExpression_Macro ("Role_4", 0x3B7, 0x3B0);

		// Four face effects, 0x7D5 to 0x7D8, are spaced by one- and two-second sleeps with
		// expression changes between them.
		this.CreateEffect_Character ("Role_4", 0x7D5, "Face-controller");

		this.Sleep (1f);

		this.CreateEffect_Character ("Role_4", 0x7D6, "Face-controller");

		this.Character_PlayExpression_Up_Queued ("Role_4", 0x3A7, 0x3A6, 0.3f);

		this.CreateEffect_Character ("Role_4", 0x7D7, "Face-controller");

		this.Sleep (1f);

		this.Character_PlayExpression_Down ("Role_4", 0x3A9);

		this.Character_PlayExpression_Up_Queued ("Role_4", 0x3A7, 0x3A6, 0.3f);

		this.CreateEffect_Character ("Role_4", 0x7D8, "Face-controller");

		this.Sleep (2f);

		this.CharacterPlayAnimation ("Role_4", 20);

		this.CameraCrossFade ("Camera_7-1", "Camera_7", 0.5f);

		this.MoveCamera ("Camera_7", "C7p2", 8f);

		this.Character_TurnHead ("Role_4", 0);

		this.Character_PlayAnimation_Queued_Macro ("Role_4", 0xE7, 0xEC);

		this.Character_PlayExpression_Up_Queued ("Role_4", 0x3A7, 0x3A6, 3f);

		this.Character_PlayExpression_Down_Queued ("Role_4", 0x3AA, 0x3A9, 3f);

		this.ShowSubtitleMacro (-4, 0x2765);

		this.Character_PlayExpression_Down_Queued ("Role_4", 0x3AA, 0x3A9, 3f);

		this.ShowSubtitleMacro (-4, 0x2766);

		this.ShowSubtitleMacro (-4, 0x2767);

		this.Character_PlayExpression_Macro ("Role_4", 0x3A7, 0x3A9);

		// Fades and waits one second before PlayStory hands over to ME16003, so the next story
		// begins after the fade has run.
		this.CameraFadeTo (1f, 1f);

		this.Sleep (1f);

		this.PlayStory (0x1B5A, "ME16003");
	}
}
