/// <summary>
/// Plays a longer cutscene with four characters, Role_1 to Role_4, and Role_6, which is handled
/// only through StoryObject_* calls and is repeatedly re-aimed with StoryObject_Look_Character as
/// the conversation shifts. Like ME25002, it is one ordered list of calls in InitStories, grouped
/// into shots by camera switches. Fades to 1f mark where roles are teleported and re-posed. Each
/// effect attached with CreateEffect_Character is removed by a DestroyEffect_Character call with
/// the same role, id and empty string. The scene ends by setting music and playing ME25002, which
/// in turn hands off to "ME28001_plus".
/// </summary>
public class ME28001 : M_StoryBase
{
	protected override void InitStories()
	{
		ChangeAmbientLight(57, 74, 100);
		// Music is switched off before the first fade and started again only after the fade back
		// to 0f, by the Story_Music call that follows its Sleep.
		Story_Music_Off(1, 0f);
		// Hair light is off for Role_1 to Role_3 through the opening shots and is turned back on
		// for the same three during the first fade to 1f, before their teleports. Role_4 is never
		// named in these calls.
		DisableCharacterHairLight("Role_1");
		DisableCharacterHairLight("Role_2");
		DisableCharacterHairLight("Role_3");
		CameraFadeTo(1f, 0f);
		CameraEnable("Camera_1");
		EnableCharacter("Role_1");
		EnableCharacter("Role_2");
		EnableCharacter("Role_3");
		EnableCharacter("Role_4");
		// Role_6 is enabled, animated, moved, teleported and aimed only through StoryObject_*
		// calls; no Character_* call names it.
		StoryObject_Enable("Role_6");
		// C2T2 is enabled here so that the StoryObject_Teleport to C2T2p2 in the Camera_2 shot has
		// an object to place.
		StoryObject_Enable("C2T2");
		CharacterPlayAnimation("Role_1", 1);
		CharacterPlayAnimation("Role_2", 1);
		CharacterPlayAnimation("Role_3", 1);
		CharacterPlayAnimation("Role_4", 60);
		StoryObject_PlayAnim("Role_6", 1);
		Character_PlayExpression_Macro("Role_1", 901, 904);
		Character_PlayExpression_Macro("Role_2", 901, 904);
		Character_PlayExpression_Macro("Role_3", 901, 904);
		Character_PlayExpression_Macro("Role_4", 930, 949);
		MoveCamera("Camera_1", "C1p2", 20f);
		CameraFadeTo(0f, 1f);
		Sleep(1f);
		Story_Music(189, 100, 2, 0, 0F, 1f);
		// The long TurnHead form takes two extra floats. The short form with 0 appears ahead of
		// several walks and teleports, for example for all three roles just before R1p4, R2p5 and
		// R3p3.
		Character_TurnHead("Role_3", 4, 0.4f, 2f);
		ShowSubtitleMacro(3, 28018);
		Character_PlayAnimation_Queued_Macro("Role_3", 7, 8);
		Character_PlayExpression_Macro("Role_3", 942, 944);
		Sleep(1f);
		// Role_1, Role_2 and Role_6 each start moving with non-waiting calls issued back to back,
		// and the Camera_2 setup follows without any AndWait call in between.
		CharacterMove("Role_1", "R1p2", 5, 0.5f, 1);
		CharacterMove("Role_2", "R2p2", 5, 0.5f, 1);
		StoryObject_Move_PlayAnim("Role_6", "R6p2", 1, 2f);
		CharacterRotateToAngle("Role_3", 40f, 0f);
		CameraEnable("Camera_2");
		CameraStartToLookAtPoint("Camera_2", "C2T1");
		MoveCamera("Camera_2", "C2p2", 20f);
		ShowSubtitleMacro(3, 28019);
		StoryObject_Teleport("C2T2", "C2T2p2");
		Character_PlayAnimation_Queued_Macro("Role_3", 9, 1);
		Character_TurnHead("Role_3", 0);
		Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3f);
		ShowSubtitleMacro(3, 28020);
		Character_PlayExpression_Macro("Role_3", 942, 904);
		// Fade to 1f with a matching Sleep. Everything up to the next fade to 0f re-stages the
		// scene: hair lights back on, three character teleports and Role_6's, new base animations
		// and expressions, and looks aimed at Role_4.
		CameraFadeTo(1f, 1f);
		Sleep(1f);
		EnableCharacterHairLight("Role_1");
		EnableCharacterHairLight("Role_2");
		EnableCharacterHairLight("Role_3");
		CharacterTeleport("Role_1", "R1p3");
		CharacterTeleport("Role_2", "R2p3");
		CharacterTeleport("Role_3", "R3p2");
		StoryObject_Teleport("Role_6", "R6p3");
		CharacterPlayAnimation("Role_1", 32);
		CharacterPlayAnimation("Role_2", 1);
		// 26 becomes Role_3's base animation here. The queued macro placed next to the
		// DestroyEffect pair names 26 again as its second argument: (328, 26).
		CharacterPlayAnimation("Role_3", 26);
		StoryObject_PlayAnim("Role_6", 1);
		Character_PlayExpression_Macro("Role_1", 921, 904);
		Character_PlayExpression_Macro("Role_3", 936, 904);
		Character_PlayExpression_Macro("Role_2", 918, 922);
		Character_TurnHead("Role_2", 2, 0.4f, 6f);
		Character_Look_Character("Role_1", "Role_4");
		Character_Look_Character("Role_3", "Role_4");
		StoryObject_Look_Character("Role_6", "Role_4");
		CameraEnable("Camera_3");
		CameraStartToLookAtPoint("Camera_3", "C3T1");
		MoveCamera("Camera_3", "C3p2", 20f);
		CameraFadeTo(0f, 1f);
		Sleep(1f);
		Story_Music(125, 125, 2, 0, 0F, 1f);
		// Spoken lines follow one frame: a Down_Queued expression before each ShowSubtitleMacro,
		// then one Expression_Macro for the speaker. The subtitle's first argument is the role
		// number, 1 for Role_1 here.
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		ShowSubtitleMacro(1, 28021);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		ShowSubtitleMacro(1, 28022);
		Character_PlayExpression_Macro("Role_1", 921, 904);
		Play_SoundEffect(6543, 1);
		Character_Look_Character("Role_3", "Role_1");
		// A short queued up/down pair followed by a bare Sleep(1f) gives Role_3 a reaction without
		// a subtitle. The same shape recurs for Role_1 just after this and for Role_3 before
		// subtitle 28045.
		Character_PlayExpression_Up_Queued("Role_3", 935, 934, 0.3f);
		Character_PlayExpression_Down_Queued("Role_3", 954, 904, 1f);
		Sleep(1f);
		StoryObject_Look_Character("Role_6", "Role_3");
		Character_Look_Character("Role_1", "Role_3");
		Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3f);
		ShowSubtitleMacro(3, 28023);
		Character_PlayExpression_Macro("Role_3", 936, 904);
		Character_PlayExpression_Down_Queued("Role_1", 954, 904, 1f);
		Sleep(1f);
		Character_Look_Character("Role_1", "Role_4");
		Character_Look_Character("Role_3", "Role_4");
		StoryObject_Look_Character("Role_6", "Role_3");
		// The animation, two sound effects and effect 1304 on Role_3 are issued together, and 1613
		// is added to Role_4 two seconds later. Both stay until the DestroyEffect pair after
		// subtitle 28031.
		Character_PlayAnimation_Queued_Macro("Role_3", 326, 327);
		Play_SoundEffect(5104, 1);
		Play_SoundEffect(4508, 1);
		CreateEffect_Character("Role_3", 1304, string.Empty);
		Sleep(2f);
		CreateEffect_Character("Role_4", 1613, string.Empty);
		Sleep(2f);
		Character_PlayAnimation_Queued_Macro("Role_2", 13, 14);
		Character_TurnHead("Role_2", 2, 0.2f, 6f);
		CameraCrossFade("Camera_3", "Camera_4", 1f);
		MoveCamera("Camera_4", "C4p2", 20f);
		Character_PlayExpression_Up_Queued("Role_2", 919, 918, 0.3f);
		Sleep(2f);
		// 919 is set directly after the 2f Sleep and is queued again around subtitle 28024 with
		// 918 as its second argument, matching the 918 given to Role_2 at the first re-staging.
		Character_PlayExpression_Up("Role_2", 919);
		ShowSubtitleMacro(2, 28024);
		Character_PlayExpression_Up_Queued("Role_2", 919, 918, 1f);
		Character_PlayExpression_Down_Queued("Role_2", 955, 904, 1f);
		Sleep(1f);
		// Camera_4-1 gets only MoveCamera, as do Camera_1, Camera_4, Camera_7 and Camera_11. The
		// other cameras are given a look point before they move.
		CameraEnable("Camera_4-1");
		MoveCamera("Camera_4-1", "C4-1p2", 20f);
		Character_PlayExpression_Down_Queued("Role_2", 923, 922, 3f);
		ShowSubtitleMacro(2, 28025);
		Play_SoundEffect(4508, 1);
		Character_PlayExpression_Down_Queued("Role_2", 923, 922, 3f);
		ShowSubtitleMacro(2, 28026);
		Character_PlayExpression_Macro("Role_2", 918, 922);
		Character_Look_Character("Role_1", "Role_2");
		StoryObject_Look_Character("Role_6", "Role_2");
		Character_PlayExpression_Up_Queued("Role_1", 942, 918, 3f);
		Character_PlayExpression_Down_Queued("Role_1", 945, 944, 3f);
		ShowSubtitleMacro(1, 28027);
		Character_PlayExpression_Macro("Role_1", 918, 944);
		Character_Look_Character("Role_2", "Role_3");
		Character_PlayExpression_Down_Queued("Role_2", 923, 922, 3f);
		ShowSubtitleMacro(2, 28028);
		Character_PlayExpression_Down_Queued("Role_2", 923, 922, 3f);
		ShowSubtitleMacro(2, 28029);
		Character_PlayExpression_Down_Queued("Role_2", 923, 922, 3f);
		ShowSubtitleMacro(2, 28030);
		Character_PlayExpression_Macro("Role_2", 918, 922);
		Character_Look_Character("Role_2", "Role_4");
		StoryObject_Look_Character("Role_6", "Role_3");
		Character_PlayExpression_Up_Queued("Role_2", 919, 918, 1.5f);
		Character_PlayExpression_Up("Role_3", 942);
		Character_PlayExpression_Down_Queued("Role_3", 905, 904, 2f);
		ShowSubtitleMacro(3, 28031);
		Character_PlayExpression_Macro("Role_3", 942, 904);
		Character_PlayAnimation_Queued_Macro("Role_3", 328, 26);
		DestroyEffect_Character("Role_3", 1304, string.Empty);
		DestroyEffect_Character("Role_4", 1613, string.Empty);
		Character_TurnHead("Role_2", 0);
		StoryObject_Look_Character("Role_6", "Role_2");
		Character_Look_Character("Role_1", "Role_2");
		Character_Look_Character("Role_3", "Role_2");
		CameraEnable("Camera_6");
		CameraStartToLookAtPoint("Camera_6", "C6T1");
		MoveCamera("Camera_6", "C6p2", 20f);
		// The waiting move to R2p4 comes before the head turns, effect 1608 and the second 1613 on
		// Role_4 in call order.
		CharacterMoveAndWait("Role_2", "R2p4", 5, 0.5f);
		Character_TurnHead("Role_2", 2, 0.4f, 4f);
		Character_TurnHead("Role_1", 2, 0.4f, 4f);
		Character_TurnHead("Role_3", 2, 0.4f, 4f);
		StoryObject_Look_Character("Role_6", "Role_4");
		Play_SoundEffect(5109, 1);
		CreateEffect_Character("Role_2", 1608, string.Empty);
		Character_PlayExpression_Macro("Role_2", 919, 922);
		Character_PlayAnimation_Queued_Macro("Role_2", 91, 92);
		Play_SoundEffect(4508, 1);
		// 1613 is attached to Role_4 a second time; the first instance was destroyed after
		// subtitle 28031. This one and 1608 are destroyed after the fade back to 0f.
		CreateEffect_Character("Role_4", 1613, string.Empty);
		Sleep(2f);
		// This is the only 2f fade, and its Sleep(2f) matches it. The teleports and the
		// full-screen subtitle below run before the 3f fade back to 0f, which is followed by 3f
		// and then another 1f of Sleep.
		CameraFadeTo(1f, 2f);
		Sleep(2f);
		Character_TurnHead("Role_1", 0);
		Character_TurnHead("Role_2", 0);
		Character_TurnHead("Role_3", 0);
		CharacterTeleport("Role_1", "R1p4");
		CharacterTeleport("Role_2", "R2p5");
		CharacterTeleport("Role_3", "R3p3");
		Character_PlayExpression_Macro("Role_1", 901, 904);
		Character_PlayExpression_Macro("Role_2", 919, 922);
		Character_PlayExpression_Macro("Role_3", 909, 904);
		CharacterPlayAnimation("Role_3", 2);
		CharacterPlayAnimation("Role_1", 1);
		ShowFullScreenSubtitleMacro(28378, 2, 2);
		StoryObject_Look_Character("Role_6", "Role_4");
		Character_TurnHead("Role_3", 2, 0.4f, 6f);
		Character_TurnHead("Role_2", 2, 0.4f, 6f);
		Character_TurnHead("Role_1", 2, 0.4f, 6f);
		CameraEnable("Camera_7");
		MoveCamera("Camera_7", "C7p2", 20f);
		Play_SoundEffect(5109, 1);
		CameraFadeTo(0f, 3f);
		Sleep(3f);
		Sleep(1f);
		Character_PlayExpression_Up_Queued("Role_2", 902, 901, 1f);
		Character_PlayAnimation_Queued_Macro("Role_2", 93, 1);
		DestroyEffect_Character("Role_2", 1608, string.Empty);
		DestroyEffect_Character("Role_4", 1613, string.Empty);
		StoryObject_Look_Character("Role_6", "Role_2");
		Character_PlayExpression_Down_Queued("Role_2", 923, 922, 2f);
		ShowSubtitleMacro(2, 28032);
		Character_PlayExpression_Macro("Role_2", 918, 922);
		Character_Look_Character("Role_1", "Role_2");
		Character_Look_Character("Role_3", "Role_2");
		// The rotation has a 0f time. Role_2 is set to 40f again later, before the second group
		// re-staging; 40f is also the angle Role_3 was given in the opening shots.
		CharacterRotateToAngle("Role_2", 70f, 0f);
		Character_Look_Character("Role_2", "Role_1");
		// 0.5f crossfades chain Camera_7 to Camera_8 and later Camera_8 to Camera_9. Each target
		// camera then gets a look point and a 20f MoveCamera to its p2 marker.
		CameraCrossFade("Camera_7", "Camera_8", 0.5f);
		CameraStartToLookAtPoint("Camera_8", "C8T1");
		MoveCamera("Camera_8", "C8p2", 20f);
		Character_PlayAnimation_Queued_Macro("Role_2", 62, 2);
		Character_PlayExpression_Down_Queued("Role_2", 923, 922, 3f);
		ShowSubtitleMacro(2, 28033);
		Character_PlayExpression_Macro("Role_2", 918, 922);
		StoryObject_Look_Character("Role_6", "Role_1");
		Character_PlayExpression_Up_Queued("Role_1", 908, 907, 1f);
		Character_PlayExpression_Down_Queued("Role_1", 914, 913, 2f);
		ShowSubtitleMacro(1, 28034);
		Character_PlayExpression_Down_Queued("Role_1", 914, 913, 3f);
		ShowSubtitleMacro(1, 28035);
		Character_PlayExpression_Macro("Role_1", 907, 913);
		StoryObject_Look_Character("Role_6", "Role_2");
		Character_PlayExpression_Down_Queued("Role_2", 923, 922, 3f);
		ShowSubtitleMacro(2, 28036);
		Character_PlayExpression_Macro("Role_2", 918, 922);
		Character_TurnHead("Role_2", 0);
		CharacterMoveAndWait("Role_2", "R2p6", 5, 0.5f);
		Character_PlayExpression_Up_Queued("Role_1", 902, 901, 1f);
		Character_PlayExpression_Down("Role_1", 904);
		ShowSubtitleMacro(1, 28037);
		Character_PlayExpression_Up_Queued("Role_4", 948, 947, 1f);
		Character_PlayExpression_Down_Queued("Role_4", 950, 949, 1f);
		// 28039 plays before 28038, because call order, not id order, sets the sequence of lines.
		ShowSubtitleMacro(4, 28039);
		Character_PlayExpression_Macro("Role_4", 947, 949);
		StoryObject_Look_Character("Role_6", "Role_4");
		Play_SoundEffect(6525, 1);
		Character_Look_Character("Role_3", "Role_4");
		Character_Look_Character("Role_1", "Role_4");
		Character_PlayExpression_Down_Queued("Role_3", 905, 904, 2f);
		ShowSubtitleMacro(3, 28038);
		Character_PlayExpression_Macro("Role_3", 909, 904);
		CharacterRotateToAngle("Role_2", 40f, 0f);
		// This second group re-staging happens without a fade. Role_1, Role_3, Role_4 and Role_6
		// are teleported, Role_2 is only rotated, and all three characters then look at Role_4.
		CharacterTeleport("Role_1", "R1p5");
		CharacterTeleport("Role_3", "R3p4");
		CharacterTeleport("Role_4", "R4p2");
		StoryObject_Teleport("Role_6", "R6p4");
		Character_Look_Character("Role_1", "Role_4");
		Character_Look_Character("Role_2", "Role_4");
		Character_Look_Character("Role_3", "Role_4");
		CharacterPlayAnimation("Role_1", 32);
		CharacterPlayAnimation("Role_3", 32);
		Character_PlayExpression_Up("Role_4", 947);
		CharacterPlayAnimation("Role_4", 246);
		CameraCrossFade("Camera_8", "Camera_9", 0.5f);
		CameraStartToLookAtPoint("Camera_9", "C9T1");
		MoveCamera("Camera_9", "C9p2", 20f);
		ShowSubtitleMacro(2, 28040);
		Character_TurnHead("Role_4", 1, 0.6f, 1f);
		Character_PlayExpression_Down_Queued("Role_4", 950, 949, 1f);
		ShowSubtitleMacro(4, 28041);
		Character_PlayExpression_Down_Queued("Role_4", 950, 949, 2f);
		ShowSubtitleMacro(4, 28042);
		Character_PlayExpression_Macro("Role_4", 947, 949);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		ShowSubtitleMacro(1, 28043);
		Character_PlayExpression_Macro("Role_1", 901, 904);
		Play_SoundEffect(6518, 1);
		Character_PlayExpression_Down_Queued("Role_4", 950, 949, 2f);
		ShowSubtitleMacro(4, 28044);
		Character_PlayExpression_Macro("Role_4", 947, 949);
		Character_PlayExpression_Up_Queued("Role_3", 910, 909, 1f);
		Character_PlayExpression_Down_Queued("Role_3", 955, 904, 1f);
		Sleep(1f);
		Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3f);
		ShowSubtitleMacro(3, 28045);
		Character_PlayExpression_Macro("Role_3", 909, 904);
		Character_TurnHead("Role_4", 0, 0.6f, 1f);
		Character_PlayExpression_Down_Queued("Role_4", 950, 949, 2f);
		ShowSubtitleMacro(4, 28046);
		Character_PlayExpression_Macro("Role_4", 947, 949);
		StoryObject_Look_Character("Role_6", "Role_1");
		Character_PlayAnimation_Queued_Macro("Role_1", 33, 32);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		ShowSubtitleMacro(1, 28047);
		Character_PlayExpression_Up_Queued("Role_1", 953, 918, 3f);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		ShowSubtitleMacro(1, 28048);
		Character_PlayExpression_Macro("Role_1", 918, 904);
		StoryObject_Look_Character("Role_6", "Role_2");
		Character_Look_Character("Role_2", "Role_4");
		Character_PlayAnimation_Queued_Macro("Role_2", 10, 11);
		// Role_1 and Role_3 turn their heads with different first arguments (3 and 4) while Role_2
		// speaks. Both are re-aimed at Role_4 right after Role_2's lines.
		Character_TurnHead("Role_1", 3, 0.4f, 4f);
		Character_TurnHead("Role_3", 4, 0.4f, 4f);
		Character_PlayExpression_Down_Queued("Role_2", 923, 922, 3f);
		ShowSubtitleMacro(2, 28049);
		Character_PlayExpression_Down_Queued("Role_2", 923, 922, 3f);
		ShowSubtitleMacro(2, 28050);
		Character_PlayExpression_Macro("Role_2", 918, 922);
		Character_Look_Character("Role_1", "Role_4");
		Character_Look_Character("Role_3", "Role_4");
		StoryObject_Look_Character("Role_6", "Role_4");
		Character_TurnHead("Role_4", 0);
		CameraEnable("Camera_10");
		CameraStartToLookAtPoint("Camera_10", "C10T1");
		MoveCamera("Camera_10", "C10p2", 20f);
		// Role_4's first queued call uses 954 with a 2f duration, followed by a bare Sleep(1f),
		// before the usual 950/949 wrap starts for subtitle 28051.
		Character_PlayExpression_Down_Queued("Role_4", 954, 949, 2f);
		Sleep(1f);
		Character_PlayExpression_Down_Queued("Role_4", 950, 949, 1f);
		ShowSubtitleMacro(4, 28051);
		Character_PlayExpression_Down_Queued("Role_4", 950, 949, 3f);
		ShowSubtitleMacro(4, 28052);
		Character_PlayExpression_Macro("Role_4", 947, 949);
		Character_PlayExpression_Down_Queued("Role_4", 950, 949, 3f);
		ShowSubtitleMacro(4, 28053);
		Character_PlayExpression_Down_Queued("Role_4", 950, 949, 3f);
		ShowSubtitleMacro(4, 28054);
		Character_PlayExpression_Macro("Role_4", 947, 949);
		CameraEnable("Camera_11");
		MoveCamera("Camera_11", "C11p2", 20f);
		StoryObject_Look_Character("Role_6", "Role_1");
		Character_PlayAnimation_Queued_Macro("Role_1", 34, 32);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		ShowSubtitleMacro(1, 28055);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		ShowSubtitleMacro(1, 28056);
		Character_PlayExpression_Macro("Role_1", 901, 904);
		StoryObject_Look_Character("Role_6", "Role_4");
		Character_PlayExpression_Down_Queued("Role_4", 950, 949, 2f);
		ShowSubtitleMacro(4, 28057);
		Character_PlayExpression_Down_Queued("Role_4", 950, 949, 3f);
		ShowSubtitleMacro(4, 28058);
		Character_PlayExpression_Down_Queued("Role_4", 950, 949, 2f);
		ShowSubtitleMacro(4, 28059);
		Character_PlayExpression_Macro("Role_4", 947, 949);
		StoryObject_Look_Character("Role_6", "Role_1");
		// Role_2 and Role_3 get queued 3f expressions with no subtitle of their own, alongside
		// Role_1's, which lead into subtitle 28060.
		Character_PlayExpression_Up_Queued("Role_2", 942, 918, 3f);
		Character_PlayExpression_Up_Queued("Role_3", 942, 936, 3f);
		Character_PlayExpression_Down_Queued("Role_2", 944, 904, 3f);
		Character_PlayExpression_Down_Queued("Role_3", 944, 904, 3f);
		Character_PlayExpression_Up_Queued("Role_1", 942, 918, 3f);
		Character_PlayAnimation_Queued_Macro("Role_1", 33, 32);
		Character_PlayExpression_Down_Queued("Role_1", 945, 944, 3f);
		ShowSubtitleMacro(1, 28060);
		Character_PlayExpression_Macro("Role_1", 918, 904);
		Play_SoundEffect(6539, 1);
		StoryObject_Look_Character("Role_6", "Role_4");
		Character_PlayExpression_Down_Queued("Role_4", 950, 949, 3f);
		ShowSubtitleMacro(4, 28061);
		Character_PlayExpression_Macro("Role_4", 947, 949);
		CameraFadeTo(1f, 1f);
		Sleep(1f);
		// These Story_Music arguments are the same ones ME25002 issues first. PlayStory then hands
		// off to it, and ME25002 itself ends with PlayStory(11001, "ME28001_plus").
		Story_Music(121, 121, 2, 2, 0F, 1f);
		PlayStory(11002, "ME25002");
	}
}
