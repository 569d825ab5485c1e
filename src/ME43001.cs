/*
 * Scripts a longer cutscene through the same InitStories override, framed by movies. It sets the
 * light, turns off hair light for Role_68 and Role_69, starts music, plays movie 90 and waits for
 * it, then enables Role_68 and the phoenix story object. The body moves between camera shots and
 * subtitle lines, mostly for Role_68 and Role_82. Expression calls are queued before each line and
 * a resting expression is set after it. Role_82 and Role_69 walk in with CharacterMove, and some
 * walks are awaited while others are cut short by a Sleep and a teleport. The script closes with a
 * fade, two awaited movies and ChangeMapToExplore.
 */
using UnityEngine;

public class ME43001 : M_StoryBase{
	protected override void InitStories()
	{
		ChangeAmbientLight(63,82,110);
		// Hair light for Role_69 is turned off here, well before Role_69 is enabled further down.
		DisableCharacterHairLight("Role_68");
		DisableCharacterHairLight("Role_69");

		// Story_Music is called with different first arguments in three places: before movie 90,
		// once it has stopped, and before the closing movies.
		Story_Music(106, 106, (int)MusicLoopType.Single, 0, 0f, 1f);
		CameraFadeTo(1f,0f);
		CameraEnable("Camera_1");

		// WaitMovieStop sits between PLay_Movie and Stop_Movie, so Role_68 is enabled and posed
		// only after the wait returns.
		PLay_Movie(90);
		WaitMovieStop();
		Stop_Movie();
		EnableCharacter("Role_68");
		CharacterPlayAnimation("Role_68", 467);
		StoryObject_Enable("phoenix");

		Story_Music(32, 33, (int)MusicLoopType.Single, 0, 0f, 1f);
		Character_PlayExpression_Macro("Role_68", 903, 904);
		Character_Show_Item("Role_68", 1501, "1006");
		CharacterPlayAnimationLoop("Role_68", 462);
		// For every camera given a target point, CameraStartToLookAtPoint is called before
		// MoveCamera. Cameras without one only get MoveCamera.
		CameraStartToLookAtPoint("Camera_1", "C1T1");
		MoveCamera("Camera_1", "C1p2", 20f);
		CameraFadeTo(0f,1f);
		Sleep(1f);
		// The first argument here is 7201, and 7202 further down, instead of a role number.
		// Elsewhere it matches the speaking role, for example 68 for Role_68.
		ShowSubtitleMacro(7201, 46001);
		ShowSubtitleMacro(7201, 46002);
		ShowSubtitleMacro(7201, 46003);
		CharacterPlayAnimation("Role_68", 467);
		Character_PlayAnimation_Queued_Macro("Role_68", 462, 467);

		CameraCrossFade("Camera_1", "Camera_2", 0.5f);
		CameraStartToLookAtPoint("Camera_2", "C2T1");
		MoveCamera("Camera_2", "C2p2", 15f);
		ShowSubtitleMacro(68, 46004);
		Character_PlayExpression_Up_Queued("Role_68", 902, 901, 1f);
		ShowSubtitleMacro(68, 46005);
		ShowSubtitleMacro(68, 46006);
		Character_TurnHead("Role_68", 3, 0.6f);
		ShowSubtitleMacro(68, 46007);
		Character_TurnHead("Role_68", 0);
		Character_PlayExpression_Up_Queued("Role_68", 908, 907, 3f);
		Character_PlayExpression_Down_Queued("Role_68", 955, 904, 1f);
		ShowSubtitleMacro(68, 46008);

		CameraEnable("Camera_3");
		MoveCamera("Camera_3", "C3p2", 15f);
		ShowSubtitleMacro(7201, 46009);
		ShowSubtitleMacro(7201, 46010);
		Character_PlayExpression_Up_Queued("Role_68", 908, 907, 0.3f);
		Character_TurnHead("Role_68", 4, 0.6f);
		Character_PlayAnimation_Queued_Macro("Role_68", 462, 467);
		ShowSubtitleMacro(7202, 46011);
		ShowSubtitleMacro(7202, 46012);
		ShowSubtitleMacro(7202, 46013);

		// Role_82 is enabled, posed and given an expression before Camera_4 is enabled. Its first
		// walk, to R82p2, is awaited, so the Look call and its line come after that wait.
		EnableCharacter("Role_82");
		CharacterPlayAnimation("Role_82", 1);
		Character_PlayExpression_Macro("Role_82", 901, 904);
		CameraEnable("Camera_4");
		CameraStartToLookAtPoint("Camera_4", "C4T1");
		MoveCamera("Camera_4", "C4p2", 15f);
		CharacterMove("Role_82", "R82p2", 6, 1f, 1);
		WaitCharacterMove("Role_82", "R82p2");
		Character_Look_Character("Role_82", "Role_68");
		Character_PlayExpression_Down_Queued("Role_82", 914, 913, 3f);
		ShowSubtitleMacro(82, 46014);
		Character_PlayExpression_Macro("Role_82", 907, 913);
		// This walk to R82p3 is not awaited. After Sleep(1.5f) Role_82 is teleported to the same
		// point, so the scene carries on from R82p3 whether or not the walk finished.
		CharacterMove("Role_82", "R82p3", 6, 1f);
		Sleep(1.5f);
		CharacterTeleport("Role_82", "R82p3");
		CharacterTeleport("Role_68", "R68p1-1");
		// The wait for this walk to R82p3-1 comes only after the Camera_5 calls, so the shot
		// change is issued before the wait.
		CharacterMove("Role_82", "R82p3-1", 6, 1f);
		// Item 1501 is hidden with the same arguments it was shown with. Item 1513 follows the
		// same show-then-hide pairing later.
		Character_Hide_Item("Role_68", 1501, "1006");
		Character_Look_Character("Role_68", "Role_82");

		CameraEnable("Camera_5");
		CameraStartToLookAtPoint("Camera_5", "C5T1");
		MoveCamera("Camera_5", "C5p2", 20f);
		WaitCharacterMove("Role_82", "R82p3-1");
		CharacterPlayAnimation("Role_82", 1);
		CharacterRotateToCharacter("Role_82", "Role_68", 0f);

		// Each line below follows one pattern: a queued down-expression, then ShowSubtitleMacro,
		// then Character_PlayExpression_Macro for the resting pair. A listener reacts with an
		// up/down queued pair and Sleep(1f) before its next action.
		Character_PlayExpression_Down_Queued("Role_68", 914, 913, 3f);
		ShowSubtitleMacro(68, 46015);
		Character_PlayExpression_Macro("Role_68", 907, 913);
		Character_PlayExpression_Up_Queued("Role_82", 908, 907, 0.3f);
		Character_PlayExpression_Down_Queued("Role_82", 954, 904, 1f);
		Sleep(1f);
		Character_PlayAnimation_Queued_Macro("Role_82", 56, 1);
		Character_PlayExpression_Down_Queued("Role_82", 905, 904, 3f);
		ShowSubtitleMacro(82, 46016);
		Character_PlayExpression_Down_Queued("Role_82", 905, 904, 3f);
		ShowSubtitleMacro(82, 46017);
		Character_PlayExpression_Macro("Role_82", 907, 904);

		Character_PlayExpression_Up_Queued("Role_68", 908, 907, 0.3f);
		Character_PlayExpression_Down_Queued("Role_68", 954, 904, 1f);
		Sleep(1f);
		Character_PlayAnimation_Queued_Macro("Role_68", 469, 467);
		Character_PlayExpression_Down_Queued("Role_68", 914, 913, 3f);
		ShowSubtitleMacro(68, 46018);
		Character_PlayExpression_Macro("Role_68", 907, 904);
		Character_PlayExpression_Up_Queued("Role_82", 902, 901, 1f);
		Character_PlayExpression_Down_Queued("Role_82", 955, 904, 1f);
		Sleep(1f);
		Character_TurnHead("Role_82", 2, 0.4f);
		Character_PlayAnimation_Queued_Macro("Role_82", 10, 11);
		Character_PlayExpression_Down_Queued("Role_82", 905, 904, 3f);
		ShowSubtitleMacro(82, 46019);
		Character_PlayExpression_Macro("Role_82", 901, 904);
		Character_PlayExpression_Up_Queued("Role_68", 908, 907, 1f);
		Character_PlayExpression_Down_Queued("Role_68", 954, 904, 1f);
		Sleep(1f);
		Character_PlayExpression_Down_Queued("Role_68", 914, 913, 3f);
		ShowSubtitleMacro(68, 46020);
		Character_PlayExpression_Macro("Role_68", 907, 913);
		Character_Look_Character("Role_82", "Role_68");

		Character_PlayAnimation_Queued_Macro("Role_82", 12, 1);
		Character_PlayExpression_Up_Queued("Role_82", 908, 907, 0.3f);
		Character_PlayExpression_Down_Queued("Role_82", 954, 904, 1f);
		Sleep(1f);
		Character_TurnHead("Role_68", 0);
		CameraEnable("Camera_6");
		MoveCamera("Camera_6", "C6p2", 20f);
		Character_PlayExpression_Down_Queued("Role_68", 905, 904, 3f);
		ShowSubtitleMacro(68, 46021);
		Character_PlayExpression_Down_Queued("Role_68", 905, 904, 3f);
		ShowSubtitleMacro(68, 46022);
		Character_PlayAnimation_Queued_Macro("Role_68", 469, 467);
		Character_PlayExpression_Down_Queued("Role_68", 914, 913, 3f);
		ShowSubtitleMacro(68, 46023);
		Character_PlayExpression_Macro("Role_68", 907, 913);
		CharacterRotateToCharacter("Role_68", "Role_82", 0f);
		Character_Look_Character("Role_68", "Role_82");

		CameraEnable("Camera_7");
		CameraStartToLookAtPoint("Camera_7", "C7T1");
		MoveCamera("Camera_7", "C7p2", 20f);
		Character_PlayAnimation_Queued_Macro("Role_82", 56, 1);
		Character_PlayExpression_Up_Queued("Role_82", 908, 907, 0.3f);
		Character_PlayExpression_Down_Queued("Role_82", 914, 913, 3f);
		ShowSubtitleMacro(82, 46024);
		Character_PlayExpression_Macro("Role_82", 907, 913);
		Character_PlayExpression_Up_Queued("Role_68", 908, 907, 1f);
		Character_PlayExpression_Down_Queued("Role_68", 955, 904, 1f);
		Sleep(1f);
		// Animation 466 is queued here, but WaitCharacterAnimationStop for 466 is called only
		// after two subtitles, so the next Role_68 animation is issued after that wait.
		Character_PlayAnimation_Queued_Macro("Role_68", 466, 1);
		Character_PlayExpression_Down_Queued("Role_68", 905, 904, 3f);
		ShowSubtitleMacro(68, 46025);
		Character_PlayExpression_Down_Queued("Role_68", 905, 904, 3f);
		ShowSubtitleMacro(68, 46026);
		Character_PlayExpression_Macro("Role_68", 907, 904);
		WaitCharacterAnimationStop("Role_68", 466);

		Character_PlayAnimation_Queued_Macro("Role_68", 56, 1);
		Character_PlayExpression_Up_Queued("Role_68", 908, 907, 0.3f);
		Character_PlayExpression_Down_Queued("Role_68", 914, 913, 3f);
		ShowSubtitleMacro(68, 46027);
		Character_TurnHead("Role_68", 0, 0.6f);
		Character_PlayAnimation_Queued_Macro("Role_68", 16, 17);
		Character_PlayExpression_Down_Queued("Role_68", 914, 913, 3f);
		ShowSubtitleMacro(68, 46028);
		Character_PlayExpression_Macro("Role_68", 907, 913);
		Character_PlayAnimation_Queued_Macro("Role_68", 18, 1);
		Character_TurnHead("Role_82", 0);
		CharacterRotateToAngleMacro("Role_82", 228f, 1f);
		Character_PlayExpression_Down_Queued("Role_82", 914, 913, 3f);
		ShowSubtitleMacro(82, 46029);
		Character_PlayExpression_Macro("Role_82", 907, 913);

		EnableCharacter("Role_69");
		CharacterPlayAnimation("Role_69", 1);
		Character_PlayExpression_Macro("Role_69", 907, 913);
		CameraEnable("Camera_8");
		MoveCamera("Camera_8", "C8p2", 10f);
		// Role_69's walk to R69p2 is never awaited. After Sleep(2f) it is teleported to R69p3,
		// while Role_82 and Role_68 are placed for the next shot.
		CharacterMove("Role_69", "R69p2", 5, 0.5f, 1);
		Sleep(2f);
		CharacterTeleport("Role_82", "R82p4");
		CharacterTeleport("Role_68", "R68p2");
		CharacterRotateToAngle("Role_68", 260f, 0f);
		CharacterTeleport("Role_69", "R69p3");
		CharacterPlayAnimation("Role_69", 2);
		CharacterPlayAnimation("Role_68", 14);

		CameraEnable("Camera_9");
		CameraStartToLookAtPoint("Camera_9", "C9T1");
		MoveCamera("Camera_9", "C9p2", 20f);
		Character_PlayExpression_Down_Queued("Role_82", 914, 913, 3f);
		ShowSubtitleMacro(82, 46030);
		Character_PlayExpression_Macro("Role_82", 907, 913);
		// This walk is cut short the same way: Sleep(3f), then animation 1 and a teleport to
		// R82p6.
		CharacterMove("Role_82", "R82p5", 6, 1f, 1);

		Sleep(3f);
		CharacterPlayAnimation("Role_82", 1);
		CharacterTeleport("Role_82", "R82p6");
		// Role_69 and Role_82 get looping animations that carry through Sleep(0.5f), Camera_10 and
		// Sleep(13f).
		CharacterPlayAnimationLoop("Role_69", 472);
		CharacterPlayAnimationLoop("Role_82", 473);

		Sleep(0.5f);
		CameraEnable("Camera_10");
		MoveCamera("Camera_10", "C10p2", 20f);

		Sleep(13f);
		CharacterRotateToAngle("Role_68", 230f, 0f);
		CameraEnable("Camera_11");
		CameraStartToLookAtPoint("Camera_11", "C11T1");
		MoveCamera("Camera_11", "C11p2", 25f);
		Character_PlayExpression_Up_Queued("Role_68", 912, 911, 1f);
		Character_PlayExpression_Down_Queued("Role_68", 915, 904, 1f);
		ShowSubtitleMacro(68, 46031);
		Character_PlayExpression_Up_Queued("Role_68", 912, 907, 0.3f);
		Character_PlayAnimation_Queued_Macro("Role_68", 15, 1);
		Character_PlayExpression_Down_Queued("Role_68", 905, 904, 3f);
		ShowSubtitleMacro(68, 46032);
		Character_PlayExpression_Macro("Role_68", 907, 904);
		Character_Show_Item("Role_68", 1513, "1006");
		// Item 1513 is shown just before this two-animation macro and hidden only after the
		// phoenix move.
		Character_PlayAnimation_Wait_PlayAnimation_Macro("Role_68", 474, 475);
		Character_PlayExpression_Up_Queued("Role_68", 908, 907, 0.3f);
		Character_PlayExpression_Down_Queued("Role_68", 905, 904, 3f);
		ShowSubtitleMacro(68, 46033);
		Character_PlayExpression_Up("Role_68", 908);
		Character_PlayExpression_Down_Queued("Role_68", 905, 904, 3f);
		ShowSubtitleMacro(68, 46034);
		Character_PlayExpression_Up_Queued("Role_68", 908, 907, 0.3f);
		Character_PlayExpression_Down_Queued("Role_68", 905, 904, 3f);
		ShowSubtitleMacro(68, 46035);
		Character_PlayExpression_Macro("Role_68", 907, 904);
		Character_PlayExpression_Up_Queued("Role_68", 908, 907, 2f);
		Character_PlayExpression_Down_Queued("Role_68", 955, 904, 1f);
		Sleep(1f);
		Character_PlayExpression_Down_Queued("Role_68", 905, 904, 3f);
		ShowSubtitleMacro(68, 46036);
		Character_PlayExpression_Macro("Role_68", 907, 904);
		// CharacterPlayAnimationClampForever is used for 476, unlike the looping or queued
		// animation calls elsewhere.
		CharacterPlayAnimationClampForever("Role_68", 476);

		CameraEnable("Camera_12");
		MoveCamera("Camera_12", "C12p2", 20f);
		Character_PlayExpression_Down_Queued("Role_68", 905, 904, 3f);
		ShowSubtitleMacro(68, 46037);
		Character_PlayExpression_Down_Queued("Role_68", 905, 904, 3f);
		ShowSubtitleMacro(68, 46038);
		Character_PlayExpression_Macro("Role_68", 907, 904);

		Play_SoundEffect(5042,1);
		CameraEnable("Camera_13");
		MoveCamera("Camera_13", "C13p2", 20f);
		// The effect is created on the phoenix before it moves toward phoenixp2, and Sleep(5f)
		// follows before the next shot.
		CreateEffect_StoryObject("phoenix", 1032, "");
		StoryObject_Move_PlayAnim("phoenix", "phoenixp2", 0, 7f);

		Sleep(5f);

		Character_Hide_Item("Role_68", 1513, "1006");
		CharacterPlayAnimation("Role_68", 3);
		Character_PlayExpression_Macro("Role_68", 901, 904);
		CharacterTeleport("Role_68", "R68p4");
		Character_TurnHead("Role_68", 1, 0.4f);
		CameraEnable("Camera_14");
		CameraStartToLookAtPoint("Camera_14", "C14T1");
		MoveCamera("Camera_14", "C14p2", 30f);
		Character_PlayExpression_Up_Queued("Role_68", 902, 942, 1f);
		Character_PlayExpression_Down_Queued("Role_68", 944, 904, 3f);
		ShowSubtitleMacro(68, 46039);

		// BackWaitAnyKey is called once, between subtitles 46039 and 46040.
		BackWaitAnyKey();
		Character_PlayExpression_Down_Queued("Role_68", 945, 913, 3f);
		ShowSubtitleMacro(68, 46040);
		Character_PlayExpression_Up("Role_68", 908);
		Character_PlayExpression_Down_Queued("Role_68", 914, 913, 3f);
		ShowSubtitleMacro(68, 46041);
		Character_PlayExpression_Up_Queued("Role_68", 908, 907, 0.3f);
		Character_PlayExpression_Down_Queued("Role_68", 914, 913, 3f);
		ShowSubtitleMacro(68, 46042);
		Character_PlayExpression_Down_Queued("Role_68", 914, 913, 3f);
		ShowSubtitleMacro(68, 46043);
		Character_TurnHead("Role_68", 4, 0.4f);
		Character_PlayExpression_Down_Queued("Role_68", 914, 913, 3f);
		ShowSubtitleMacro(68, 46044);
		Character_PlayExpression_Macro("Role_68", 907, 913);

		Sleep(2f);
		Character_PlayExpression_Up_Queued("Role_68", 908, 907, 0.3f);
		Character_TurnHead("Role_68", 1, 0.4f);
		Sleep(2f);
		// The phoenix is teleported to phoenixp3 before its second move, so that move starts from
		// a fixed point and not from wherever the first move ended.
		StoryObject_Teleport("phoenix", "phoenixp3");
		StoryObject_Move_PlayAnim("phoenix", "phoenixp4", 0, 7f);
		CharacterPlayAnimation("Role_69", 14);
		CharacterPlayAnimationLoop("Role_82", 56);
		CharacterTeleport("Role_82", "R82p7");
		Character_TurnHead("Role_68", 0);
		CameraEnable("Camera_15");
		MoveCamera("Camera_15", "C15p2", 20f);
		Sleep(5f);
		Play_SoundEffect(6554,1);
		Sleep(2f);
		// Sleep(5f) here is longer than the 3f argument given to the fade, and it comes before the
		// closing music and movies.
		CameraFadeTo(1f,3f);
		Sleep(5f);

		Story_Music(15, 100, (int)MusicLoopType.Single, 0, 0f, 1f);
		// Movies 6 and 7 each have their own WaitMovieStop, so 7 starts only after the wait for 6
		// returns. Stop_Movie is called once, after both.
		PLay_Movie(6);
		WaitMovieStop();
		PLay_Movie(7);
		WaitMovieStop();
		Stop_Movie();

		// ChangeMapToExplore is the last call, with map id 24001 and the four float arguments as
		// given.
		ChangeMapToExplore(24001, 15f, 0.2f, 19f, 0f);
	}
}
