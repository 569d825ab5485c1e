/*
 * A short follow-on cutscene that ME34003 starts by name. InitStories runs a straight sequence of
 * base calls in which Role_65 is the only role. It fades the music left from the previous story,
 * shows three full-screen captions, and plays Role_65's lines with the queued expression, subtitle
 * and macro pattern before fading out and handing off to ME34005.
 */
using System;
using UnityEngine;

public class ME34004 : M_StoryBase
{
	public ME34004()
	{
	}

	protected override void InitStories()
	{
		base.ChangeAmbientLight(63, 82, 110);
		// This fades the previous story's music before the scene starts. New music starts only at
		// the Camera_5 shot, with the same 0xBD, 100 arguments ME34003 opens with.
		base.Fade_Story_Music(0f, 10f);
		base.Scene_Sound(0xAE, 1, 1f);
		base.CameraFadeTo(1f, 0f);
		base.CameraEnable("Camera_1");
		base.EnableCharacter("Role_65");
		base.CharacterPlayAnimation("Role_65", 0x199);
		base.MoveCamera("Camera_1", "C1p2", 20f);
		base.CameraFadeTo(0f, 1f);
		base.Sleep(1f);
		base.Sleep(2f);
		// String 40098
		base.ShowFullScreenSubtitleMacro(0x9CA2, 2, 2);
		// String 40099
		base.ShowFullScreenSubtitleMacro(0x9CA3, 2, 2);
		// String 40100
		base.ShowFullScreenSubtitleMacro(0x9CA4, 2, 2);
		base.CameraCrossFade("Camera_1", "Camera_2", 0.5f);
		base.CameraStartToLookAtPoint("Camera_2", "C2T1");
		base.MoveCamera("Camera_2", "C2p2", 20f);
		// 914 and 913 are the decimal forms of 0x392 and 0x391, and the 942 below equals 0x3AE.
		base.Character_PlayExpression_Down_Queued("Role_65", 914, 913, 1f);
		// String 40101
		base.ShowSubtitleMacro(65, 0x9CA5);
		base.Character_PlayExpression_Down_Queued("Role_65", 914, 913, 3f);
		// String 40102
		base.ShowSubtitleMacro(65, 0x9CA6);
		base.Character_PlayExpression_Macro("Role_65", 942, 913);
		base.Play_SoundEffect(0x13D0, 1);
		base.CameraCrossFade("Camera_2", "Camera_3", 0.5f);
		base.MoveCamera("Camera_3", "C3p2", 20f);
		base.Character_PlayAnimation_Queued_Macro("Role_65", 0x19A, 1);
		base.Character_PlayExpression_Up("Role_65", 0x3AE);
		base.Character_PlayExpression_Down_Queued("Role_65", 0x3B1, 0x3B0, 2f);
		// String 40103
		base.ShowSubtitleMacro(65, 0x9CA7);
		base.Character_PlayExpression_Down_Queued("Role_65", 0x3B1, 0x3B0, 2f);
		// String 40104
		base.ShowSubtitleMacro(65, 0x9CA8);
		base.Character_PlayExpression_Macro("Role_65", 0x3AE, 0x3B0);
		base.CharacterTeleport("Role_65", "R65p2-1");
		base.CameraCrossFade("Camera_3", "Camera_4", 0.5f);
		base.CameraStartToLookAtPoint("Camera_4", "C4T1");
		base.MoveCamera("Camera_4", "C4p2", 20f);
		base.CharacterRotateToAngleMacro("Role_65", 250f, 0.5f, 5);
		base.Character_TurnHead("Role_65", 3, 0.4f, 4f);
		base.Sleep(2f);
		base.Character_TurnHead("Role_65", 0, 0.4f, 2f);
		base.Sleep(1f);
		base.Character_TurnHead("Role_65", 4, 0.4f, 0f);
		base.Character_PlayExpression_Down_Queued("Role_65", 0x3B1, 0x3B0, 2f);
		// String 40105
		base.ShowSubtitleMacro(65, 0x9CA9);
		base.Character_PlayExpression_Macro("Role_65", 0x3AE, 0x3B0);
		// Role_65 walks toward R65p2-2, and after Sleep(1f) is teleported to R65p3, which sets its
		// final position for the last shot.
		base.CharacterMove("Role_65", "R65p2-2", 6, 1f, 1);
		base.Sleep(1f);
		base.CharacterTeleport("Role_65", "R65p3");
		base.CharacterPlayAnimationClampForever("Role_65", 0x19B);
		base.CameraCrossFade("Camera_4", "Camera_5", 0.5f);
		base.Sleep(0.5f);
		base.Story_Music(0xBD, 100, 2, 0, 0f, 1f);
		base.MoveCamera("Camera_5", "C5p2", 0.5f);
		base.Play_SoundEffect(0x13D1, 1);
		base.Character_PlayExpression_Down_Queued("Role_65", 0x389, 0x3B0, 3f);
		// String 40106
		base.ShowSubtitle(65, 0x9CAA);
		base.Character_PlayExpression_Macro("Role_65", 0x3AE, 0x3B0);
		base.Sleep(1f);
		// The fade over 2 is matched by Sleep(2f). HideSubtitle then clears the plain ShowSubtitle
		// line before the hand-off to ME34005.
		base.CameraFadeTo(1f, 2f);
		base.Sleep(2f);
		base.HideSubtitle();
		base.PlayStory(0xBBC, "ME34005");
	}
}
