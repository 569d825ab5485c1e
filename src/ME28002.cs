/*
 * Drives one scripted story scene by overriding InitStories with a single straight-line list of
 * calls into M_StoryBase, with no branches, loops or fields of its own. The scene sets lighting,
 * fade, cameras and two characters, then runs a long exchange between Role_2 and Role_4 before it
 * fades out and hands over to the next story. Subtitle ids run in increasing order from 28086 to
 * 28180, so the written order of the calls is the order of the dialogue. The calls share no data
 * except the string names of cameras, characters, points and effects, which must match across
 * calls.
 */
using UnityEngine;

public class ME28002 : M_StoryBase
{
	/// <summary>
	/// Every call here runs in the order written, and the result depends only on that order:
	/// cameras, expressions and subtitles carry no ids linking them. Moving one line therefore
	/// changes which camera, face or effect is active when a later line runs.
	/// </summary>
	protected override void InitStories()
	{
		// Lighting, music, the fade and the actors are set before the first camera move, so the
		// scene's initial state is fixed before anything is animated.
		this.ChangeAmbientLight(80, 104, 140);
		// The first fade call takes (1f, 0f), and the later one takes (0f, 1f). Between them come
		// the setup calls for cameras, characters, objects and the full-screen subtitle.
		this.CameraFadeTo(1f, 0f);
		this.Story_Music_Off(1, 0f);
		// Camera_1 is the first camera enabled, and its MoveCamera target C1p2 follows the naming
		// used throughout: camera "Camera_X" moves to "CXp2" and looks at "CXT1". Renaming a
		// camera means renaming its points to match.
		this.CameraEnable("Camera_1");
		this.EnableCharacter("Role_2");
		this.EnableCharacter("Role_4");
		this.StoryObject_Enable("C1T1");
		this.StoryObject_Enable("C17T1");
		this.CharacterPlayAnimation("Role_2", 20);
		this.CharacterPlayAnimation("Role_4", 2);
		// The pair (901, 949) matches the second value of the (950, 949) Down_Queued calls this
		// role uses before its subtitles until the camera moves to Camera_3. After that, Role_4
		// switches to (905, 904) with Macro second argument 904.
		this.Character_PlayExpression_Macro("Role_4", 901, 949);
		// This is the only full-screen subtitle. Its id 26361 is outside the 28086–28180 run used
		// by the dialogue subtitles below.
		this.ShowFullScreenSubtitleMacro(26361, 2, 2);
		this.MoveCamera("Camera_1", "C1p2", 20f);
		// Sleep(1f) and Sleep(2f) follow back to back, so the pause between this call and the C1T1
		// object move is the sum of both arguments, 3.
		this.CameraFadeTo(0f, 1f);
		base.Sleep(1f);
		base.Sleep(2f);
		this.StoryObject_Move("C1T1", "C1T1p2", 5f);
		// CharacterMove to R4p2 does not wait. The Sleep(2f) after it is what spaces the move from
		// the teleport to R4p3. Changing the sleep changes how much of the move is seen before
		// Role_4 is moved directly.
		this.CharacterMove("Role_4", "R4p2", 5, 0.5f, 14);
		base.Sleep(2f);
		// The teleport to R4p3 happens before Camera_2a is enabled, so the reposition falls at the
		// camera change.
		this.CharacterTeleport("Role_4", "R4p3");
		this.CameraEnable("Camera_2a");
		this.CameraStartToLookAtPoint("Camera_2a", "C2aT1");
		this.MoveCamera("Camera_2a", "C2ap2", 20f);
		this.Character_Look_Character("Role_4", "Role_2");
		// Unlike the earlier CharacterMove, this call is the waiting variant. The rotation to 40
		// degrees and the queued animation that follow are issued only after it returns.
		this.CharacterMoveAndWait("Role_4", "R4p4", 5, 0.5f);
		this.CharacterRotateToAngle("Role_4", 40f, 0f);
		// From here on, dialogue follows a fixed pattern per speaker. A Down_Queued expression is
		// followed by ShowSubtitleMacro, whose first argument (2 or 4) matches the numeric suffix
		// of that speaker's Role_ name. A Character_PlayExpression_Macro call then closes the
		// exchange.
		this.Character_PlayAnimation_Queued_Macro("Role_4", 4, 1);
		base.Sleep(1f);
		this.Character_PlayAnimation_Queued_Macro("Role_2", 22, 20);
		this.Character_TurnHead("Role_2", 3);
		// Role_2's talking pair is (905, 904), and the closing Macro's second argument, 904,
		// matches it. For example, the (905, 904) Down_Queued here is followed by Macro(901, 904)
		// after subtitle 28086.
		this.Character_PlayExpression_Down_Queued("Role_2", 905, 904, 2f);
		this.ShowSubtitleMacro(2, 28086);
		// The closing Macro's first argument matches the second argument of the speaker's latest
		// Up_Queued call. For example, Up_Queued(903, 901) later leads to Macro(901, 904), and
		// Up_Queued(903, 936) leads to Macro(936, 904). Keep the two in step when editing an
		// expression.
		this.Character_PlayExpression_Macro("Role_2", 901, 904);
		this.Character_PlayAnimation_Queued_Macro("Role_4", 102, 2);
		this.Character_PlayExpression_Down_Queued("Role_4", 950, 949, 3f);
		this.ShowSubtitleMacro(4, 28087);
		this.Character_PlayExpression_Down_Queued("Role_4", 950, 949, 3f);
		this.ShowSubtitleMacro(4, 28088);
		this.Character_PlayExpression_Macro("Role_4", 901, 949);
		// This is the first of five Story_Music calls, each placed between subtitles. The first
		// two arguments differ from call to call ((40, 40), (195, 100), (35, 35), (189, 100), (40,
		// 3)), while the trailing (0f, 1f) stays the same in all five.
		this.Story_Music(40, 40, 2, 0, 0f, 1f);
		this.Character_TurnHead("Role_2", 0);
		// Up_Queued(903, 901) sets the 901 value that the Macro call closing this exchange
		// repeats.
		this.Character_PlayExpression_Up_Queued("Role_2", 903, 901, 2f);
		this.Character_PlayExpression_Down_Queued("Role_2", 905, 904, 2f);
		this.ShowSubtitleMacro(2, 28089);
		this.Character_PlayExpression_Macro("Role_2", 901, 904);
		this.CharacterPlayAnimation("Role_4", 2);
		this.Character_PlayExpression_Down_Queued("Role_4", 950, 949, 2f);
		this.ShowSubtitleMacro(4, 28090);
		// A Down_Queued with 954 and no subtitle, followed by Sleep(1f), gives a pause before the
		// next line. The following (950, 949) call and subtitle 28091 run after it.
		this.Character_PlayExpression_Down_Queued("Role_4", 954, 904, 1f);
		base.Sleep(1f);
		this.Character_PlayExpression_Down_Queued("Role_4", 950, 949, 2f);
		this.ShowSubtitleMacro(4, 28091);
		this.Character_PlayExpression_Macro("Role_4", 901, 949);
		this.Character_PlayAnimation_Queued_Macro("Role_4", 13, 14);
		// Camera_2-1 is enabled and moved without a CameraStartToLookAtPoint call. Only some
		// cameras in this scene get a look-at target before their move.
		this.CameraEnable("Camera_2-1");
		this.MoveCamera("Camera_2-1", "C2-1p2", 20f);
		this.Character_PlayAnimation_Queued_Macro("Role_2", 22, 20);
		this.Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
		this.ShowSubtitleMacro(2, 28092);
		this.Character_PlayExpression_Down_Queued("Role_2", 905, 904, 2f);
		this.ShowSubtitleMacro(2, 28093);
		this.Character_PlayExpression_Macro("Role_2", 901, 904);
		this.Character_PlayAnimation_Queued_Macro("Role_4", 15, 1);
		this.Character_PlayExpression_Down_Queued("Role_4", 950, 949, 2f);
		this.ShowSubtitleMacro(4, 28094);
		this.Character_TurnHead("Role_4", 0);
		this.Character_PlayAnimation_Queued_Macro("Role_4", 52, 53);
		this.CameraEnable("Camera_2-2");
		this.CameraStartToLookAtPoint("Camera_2-2", "C2-2T1");
		this.MoveCamera("Camera_2-2", "C2-2p2", 20f);
		this.Character_PlayExpression_Down_Queued("Role_4", 950, 949, 3f);
		this.ShowSubtitleMacro(4, 28095);
		this.Character_PlayExpression_Down_Queued("Role_4", 950, 949, 3f);
		this.ShowSubtitleMacro(4, 28096);
		this.Character_PlayExpression_Macro("Role_4", 901, 949);
		this.Character_Look_Character("Role_4", "Role_2");
		this.Character_PlayAnimation_Queued_Macro("Role_4", 54, 1);
		// Both characters are teleported before Camera_3 is enabled, so their new placement at
		// R2p2 and R4p6 is in effect when that camera starts.
		this.CharacterTeleport("Role_2", "R2p2");
		this.CharacterTeleport("Role_4", "R4p6");
		// The third argument here is 0f. In the macro variant used for Role_2 below, it is 1.5f,
		// with an extra 5.
		this.CharacterRotateToCharacter("Role_4", "Role_2", 0f);
		this.CameraEnable("Camera_3");
		this.CameraStartToLookAtPoint("Camera_3", "C3T1");
		// This is the only use of the Wait_PlayAnimation macro. Role_2's rotation toward Role_4 is
		// issued after it.
		this.Character_PlayAnimation_Wait_PlayAnimation_Macro("Role_2", 21, 1);
		this.CharacterRotateToCharacterMacro("Role_2", "Role_4", 1.5f, 5);
		this.MoveCamera("Camera_3", "C3p2", 20f);
		this.Character_Look_Character("Role_2", "Role_4");
		this.Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
		this.ShowSubtitleMacro(2, 28097);
		this.Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
		this.ShowSubtitleMacro(2, 28098);
		this.Character_PlayExpression_Macro("Role_2", 901, 904);
		// From this exchange on, Role_4 uses the (905, 904) Down_Queued pair and closes with
		// Macro(..., 904), instead of the earlier (950, 949) and Macro(901, 949).
		this.Character_PlayExpression_Down_Queued("Role_4", 905, 904, 2f);
		this.ShowSubtitleMacro(4, 28099);
		this.Character_PlayExpression_Down_Queued("Role_4", 954, 904, 2f);
		base.Sleep(1f);
		this.Character_PlayAnimation_Queued_Macro("Role_4", 102, 2);
		this.Character_PlayExpression_Down_Queued("Role_4", 905, 904, 3f);
		this.ShowSubtitleMacro(4, 28100);
		this.Character_PlayExpression_Macro("Role_4", 901, 904);
		this.Character_PlayAnimation_Queued_Macro("Role_2", 56, 1);
		this.Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
		this.ShowSubtitleMacro(2, 28101);
		this.Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
		this.ShowSubtitleMacro(2, 28102);
		this.Character_PlayExpression_Macro("Role_2", 901, 904);
		this.Character_PlayExpression_Down_Queued("Role_4", 905, 904, 2f);
		this.ShowSubtitleMacro(4, 28103);
		this.Character_PlayExpression_Down_Queued("Role_4", 954, 904, 2f);
		base.Sleep(1f);
		this.Character_PlayExpression_Down_Queued("Role_4", 905, 904, 2f);
		this.ShowSubtitleMacro(4, 28104);
		this.Character_PlayExpression_Macro("Role_4", 901, 904);
		// Camera_4 is enabled here and again later with no TeleportCamera or MoveCamera in
		// between. The second enable therefore gets no fresh camera move of its own.
		this.CameraEnable("Camera_4");
		this.MoveCamera("Camera_4", "C4p2", 20f);
		this.Character_PlayExpression_Down_Queued("Role_2", 905, 904, 2f);
		this.ShowSubtitleMacro(2, 28105);
		this.Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
		this.ShowSubtitleMacro(2, 28106);
		this.Character_PlayExpression_Macro("Role_2", 901, 904);
		this.CameraEnable("Camera_5");
		this.CameraStartToLookAtPoint("Camera_5", "C5T1");
		this.MoveCamera("Camera_5", "C5p2", 20f);
		this.Character_PlayAnimation_Queued_Macro("Role_4", 13, 14);
		this.Character_PlayExpression_Down_Queued("Role_4", 955, 904, 3f);
		base.Sleep(1f);
		this.Character_PlayExpression_Down_Queued("Role_4", 905, 904, 2f);
		this.ShowSubtitleMacro(4, 28107);
		this.Character_PlayExpression_Down_Queued("Role_4", 905, 904, 2f);
		this.ShowSubtitleMacro(4, 28108);
		this.Character_PlayExpression_Macro("Role_4", 901, 904);
		this.Character_PlayAnimation_Queued_Macro("Role_2", 10, 11);
		this.Character_PlayExpression_Up_Queued("Role_2", 919, 918, 2f);
		this.Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
		this.ShowSubtitleMacro(2, 28109);
		this.Character_PlayExpression_Macro("Role_2", 918, 904);
		this.Character_PlayExpression_Down_Queued("Role_4", 905, 904, 2f);
		this.ShowSubtitleMacro(4, 28110);
		this.Character_PlayExpression_Down_Queued("Role_4", 905, 904, 3f);
		this.Character_PlayAnimation_Queued_Macro("Role_4", 15, 1);
		this.ShowSubtitleMacro(4, 28111);
		this.Character_PlayExpression_Macro("Role_4", 901, 904);
		// Camera_4 is re-enabled alone, without TeleportCamera, CameraStartToLookAtPoint or
		// MoveCamera, unlike the other reused cameras.
		this.CameraEnable("Camera_4");
		this.Character_PlayExpression_Down_Queued("Role_2", 905, 904, 2f);
		this.ShowSubtitleMacro(2, 28112);
		this.Character_PlayAnimation_Queued_Macro("Role_2", 12, 1);
		// This music change sits between two of Role_2's subtitles, 28112 and 28113. It is not at
		// a camera cut.
		this.Story_Music(195, 100, 2, 0, 0f, 1f);
		this.Character_PlayExpression_Down_Queued("Role_2", 905, 904, 2f);
		this.ShowSubtitleMacro(2, 28113);
		this.Character_PlayExpression_Macro("Role_2", 918, 904);
		this.CameraEnable("Camera_6-1");
		this.Character_PlayAnimation_Queued_Macro("Role_4", 7, 8);
		this.Character_PlayExpression_Down_Queued("Role_4", 905, 904, 1f);
		this.ShowSubtitleMacro(4, 28114);
		this.Character_PlayExpression_Macro("Role_4", 901, 904);
		this.Character_PlayAnimation_Queued_Macro("Role_4", 9, 1);
		this.CameraEnable("Camera_7-1");
		this.CameraStartToLookAtPoint("Camera_7-1", "C7-1T1");
		this.MoveCamera("Camera_7-1", "C7-1p2", 20f);
		this.Character_PlayAnimation_Queued_Macro("Role_2", 56, 1);
		this.Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
		this.ShowSubtitleMacro(2, 28115);
		this.Story_Music(35, 35, 2, 0, 0f, 1f);
		this.Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
		this.ShowSubtitleMacro(2, 28116);
		this.Character_PlayExpression_Macro("Role_2", 918, 904);
		this.Character_PlayAnimation_Queued_Macro("Role_4", 58, 1);
		this.Character_PlayExpression_Up_Queued("Role_4", 903, 936, 1f);
		this.Character_PlayExpression_Down_Queued("Role_4", 905, 904, 3f);
		this.ShowSubtitleMacro(4, 28117);
		this.Character_PlayExpression_Macro("Role_4", 936, 904);
		this.Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
		this.ShowSubtitleMacro(2, 28118);
		this.Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
		this.ShowSubtitleMacro(2, 28119);
		this.Character_PlayExpression_Macro("Role_2", 918, 904);
		// Effects 2001 and 2002 are attached to Role_4 on FU-Bone002 and FU-Bone004. The
		// DestroyEffect calls further down use the same id and bone pairs, and each destroy must
		// repeat both arguments exactly.
		this.CreateEffect_Character("Role_4", 2001, "FU-Bone002");
		this.CreateEffect_Character("Role_4", 2002, "FU-Bone004");
		this.CameraEnable("Camera_6");
		this.CameraStartToLookAtPoint("Camera_6", "C6T1");
		this.MoveCamera("Camera_6", "C6p2", 20f);
		this.Character_TurnHead("Role_4", 4);
		this.Character_PlayExpression_Down_Queued("Role_4", 905, 904, 3f);
		this.ShowSubtitleMacro(4, 28120);
		this.Character_PlayExpression_Macro("Role_4", 936, 904);
		this.Character_TurnHead("Role_4", 2, 0.4f, 4f);
		this.Character_PlayAnimation_Queued_Macro("Role_4", 13, 14);
		this.Character_PlayExpression_Down_Queued("Role_4", 905, 904, 3f);
		this.ShowSubtitleMacro(4, 28121);
		this.Character_PlayExpression_Down_Queued("Role_4", 905, 904, 3f);
		this.ShowSubtitleMacro(4, 28122);
		this.Character_PlayExpression_Macro("Role_4", 936, 904);
		// This is the only BackWaitAnyKey call in the sequence. It falls after subtitle 28122 and
		// before the cut to Camera_8-1.
		this.BackWaitAnyKey();
		this.CameraEnable("Camera_8-1");
		this.CameraStartToLookAtPoint("Camera_8-1", "C8-1T1");
		this.MoveCamera("Camera_8-1", "C8-1p2", 20f);
		this.Character_PlayExpression_Down_Queued("Role_2", 905, 904, 2f);
		this.ShowSubtitleMacro(2, 28123);
		this.Character_PlayExpression_Macro("Role_2", 918, 904);
		this.Character_TurnHead("Role_2", 1, 0.5f, 2f);
		this.CharacterPlayAnimation("Role_2", 2);
		this.ShowSubtitleMacro(2, 28124);
		this.CameraEnable("Camera_9-1");
		this.CameraStartToLookAtPoint("Camera_9-1", "C9-1T1");
		this.MoveCamera("Camera_9-1", "C9-1p2", 20f);
		this.Character_Look_Character("Role_4", "Role_2");
		this.Character_PlayAnimation_Queued_Macro("Role_4", 15, 1);
		this.Character_PlayExpression_Down_Queued("Role_4", 905, 904, 3f);
		this.ShowSubtitleMacro(4, 28125);
		this.Character_Look_Character("Role_2", "Role_4");
		this.Character_PlayExpression_Down_Queued("Role_4", 905, 904, 3f);
		this.ShowSubtitleMacro(4, 28126);
		this.Character_PlayAnimation_Queued_Macro("Role_4", 57, 1);
		this.Character_PlayExpression_Down_Queued("Role_4", 905, 904, 3f);
		this.ShowSubtitleMacro(4, 28127);
		this.Character_PlayExpression_Macro("Role_4", 936, 904);
		this.ShowSubtitleMacro(2, 28128);
		this.CharacterPlayAnimation("Role_2", 1);
		this.CameraEnable("Camera_10");
		this.CameraStartToLookAtPoint("Camera_10", "C10T1");
		this.MoveCamera("Camera_10", "C10p2", 20f);
		base.Sleep(0.5f);
		this.Character_PlayExpression_Down_Queued("Role_2", 954, 904, 2f);
		base.Sleep(1f);
		this.Character_PlayExpression_Up_Queued("Role_2", 903, 921, 1f);
		this.Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
		this.ShowSubtitleMacro(2, 28129);
		this.Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
		this.ShowSubtitleMacro(2, 28130);
		this.Character_PlayExpression_Macro("Role_2", 921, 904);
		this.Character_PlayAnimation_Queued_Macro("Role_2", 56, 1);
		this.Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
		this.ShowSubtitleMacro(2, 28131);
		this.Character_PlayExpression_Macro("Role_2", 921, 904);
		// These calls remove the two effects created on Role_4 before the Camera_6 shot, passing
		// the same (2001, FU-Bone002) and (2002, FU-Bone004) pairs.
		this.DestroyEffect_Character("Role_4", 2001, "FU-Bone002");
		this.DestroyEffect_Character("Role_4", 2002, "FU-Bone004");
		this.CharacterPlayAnimation("Role_4", 2);
		this.Character_PlayExpression_Up_Queued("Role_4", 903, 942, 1f);
		this.Character_PlayExpression_Down_Queued("Role_4", 905, 904, 1f);
		this.ShowSubtitleMacro(4, 28132);
		this.Character_PlayExpression_Down_Queued("Role_4", 905, 904, 2f);
		this.ShowSubtitleMacro(4, 28133);
		this.Character_PlayExpression_Macro("Role_4", 942, 904);
		// In every CameraCrossFade here, the first camera is the one most recently enabled or
		// faded to. Here that is Camera_10. Inserting another CameraEnable before this line would
		// make the cross-fade start from a camera that is no longer current.
		this.CameraCrossFade("Camera_10", "Camera_8", 1.5f);
		this.MoveCamera("Camera_8", "C8p2", 20f);
		// Role_2 gets its own effect pair, 2033 and 2034, on the same bone names used for Role_4.
		// They are destroyed with matching arguments after subtitle 28137.
		this.CreateEffect_Character("Role_2", 2033, "FU-Bone002");
		this.CreateEffect_Character("Role_2", 2034, "FU-Bone004");
		this.Character_PlayExpression_Up_Queued("Role_2", 903, 921, 1f);
		this.Character_PlayExpression_Down_Queued("Role_2", 954, 904, 1f);
		base.Sleep(1f);
		this.Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
		this.ShowSubtitleMacro(2, 28134);
		this.Character_PlayExpression_Macro("Role_2", 921, 904);
		this.Character_PlayAnimation_Queued_Macro("Role_2", 13, 14);
		this.Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
		this.ShowSubtitleMacro(2, 28135);
		this.Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
		this.ShowSubtitleMacro(2, 28136);
		this.Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
		this.ShowSubtitleMacro(2, 28137);
		this.Character_PlayExpression_Macro("Role_2", 921, 904);
		// These calls destroy the effects created on Role_2 when Camera_8 came in. They run before
		// the cross-fade to Camera_11.
		this.DestroyEffect_Character("Role_2", 2033, "FU-Bone002");
		this.DestroyEffect_Character("Role_2", 2034, "FU-Bone004");
		this.CameraCrossFade("Camera_8", "Camera_11", 1.5f);
		this.CameraStartToLookAtPoint("Camera_11", "C11T1");
		this.MoveCamera("Camera_11", "C11p2", 20f);
		this.Character_TurnHead("Role_4", 2, 0.6f, 3f);
		this.Character_PlayExpression_Up_Queued("Role_4", 910, 909, 1f);
		base.Sleep(1f);
		this.Character_PlayExpression_Down_Queued("Role_4", 905, 904, 2f);
		this.ShowSubtitleMacro(4, 28138);
		this.Character_Look_Character("Role_4", "Role_2");
		this.Character_PlayExpression_Down_Queued("Role_4", 905, 904, 3f);
		this.ShowSubtitleMacro(4, 28139);
		this.Character_PlayExpression_Macro("Role_4", 909, 904);
		this.Character_PlayAnimation_Queued_Macro("Role_2", 15, 1);
		this.Character_PlayExpression_Up_Queued("Role_2", 919, 918, 1f);
		this.Character_PlayExpression_Down_Queued("Role_2", 905, 904, 2f);
		this.ShowSubtitleMacro(2, 28140);
		this.Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
		this.ShowSubtitleMacro(2, 28141);
		this.Character_PlayExpression_Macro("Role_2", 918, 904);
		this.Character_PlayAnimation_Queued_Macro("Role_2", 56, 1);
		this.Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
		this.ShowSubtitleMacro(2, 28142);
		this.Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
		this.ShowSubtitleMacro(2, 28143);
		this.Character_PlayExpression_Macro("Role_2", 918, 904);
		// Camera_9-1 was already moved to C9-1p2 earlier. Teleporting it to C9-1p1 before the
		// cross-fade, then reissuing the same look-at and MoveCamera, repeats that earlier shot's
		// setup.
		this.TeleportCamera("Camera_9-1", "C9-1p1");
		this.CameraCrossFade("Camera_11", "Camera_9-1", 1.5f);
		this.CameraStartToLookAtPoint("Camera_9-1", "C9-1T1");
		this.MoveCamera("Camera_9-1", "C9-1p2", 20f);
		this.Character_TurnHead("Role_4", 2, 0.4f, 2f);
		this.Character_PlayExpression_Up_Queued("Role_4", 903, 901, 1f);
		this.Character_PlayExpression_Down_Queued("Role_4", 905, 904, 2f);
		this.ShowSubtitleMacro(4, 28144);
		this.Character_PlayExpression_Down_Queued("Role_4", 905, 904, 3f);
		this.ShowSubtitleMacro(4, 28145);
		this.Character_PlayExpression_Macro("Role_4", 901, 904);
		this.Character_PlayExpression_Down_Queued("Role_2", 905, 904, 2f);
		this.ShowSubtitleMacro(2, 28146);
		this.Character_PlayExpression_Macro("Role_2", 918, 904);
		this.Character_PlayExpression_Down_Queued("Role_4", 954, 904, 2f);
		base.Sleep(1f);
		this.Character_PlayExpression_Down_Queued("Role_4", 905, 904, 2f);
		this.ShowSubtitleMacro(4, 28147);
		this.Character_PlayExpression_Macro("Role_4", 901, 904);
		this.Character_Look_Character("Role_4", "Role_2");
		this.Character_PlayExpression_Down_Queued("Role_4", 905, 904, 3f);
		this.ShowSubtitleMacro(4, 28148);
		this.Character_PlayExpression_Down_Queued("Role_4", 905, 904, 3f);
		this.ShowSubtitleMacro(4, 28149);
		this.Character_PlayExpression_Macro("Role_4", 901, 904);
		this.Character_PlayAnimation_Queued_Macro("Role_2", 112, 1);
		this.Character_PlayExpression_Down_Queued("Role_2", 905, 904, 2f);
		this.ShowSubtitleMacro(2, 28150);
		this.Character_PlayExpression_Macro("Role_2", 918, 904);
		this.CharacterPlayAnimation("Role_2", 1);
		this.CameraEnable("Camera_12");
		this.MoveCamera("Camera_12", "C12p2", 20f);
		this.Character_PlayAnimation_Queued_Macro("Role_4", 56, 1);
		this.Character_PlayExpression_Down_Queued("Role_4", 905, 904, 3f);
		this.ShowSubtitleMacro(4, 28151);
		this.Character_PlayExpression_Down_Queued("Role_4", 905, 904, 3f);
		this.ShowSubtitleMacro(4, 28152);
		this.Character_PlayExpression_Down_Queued("Role_4", 905, 904, 3f);
		this.ShowSubtitleMacro(4, 28153);
		this.Character_PlayAnimation_Queued_Macro("Role_4", 102, 1);
		this.Character_PlayExpression_Down_Queued("Role_4", 905, 904, 3f);
		this.ShowSubtitleMacro(4, 28154);
		this.Character_PlayExpression_Macro("Role_4", 901, 904);
		// Camera_10 is reused with the same pattern: teleport to C10p1, then enable, look at C10T1
		// and move to C10p2 again.
		this.TeleportCamera("Camera_10", "C10p1");
		this.CameraEnable("Camera_10");
		this.CameraStartToLookAtPoint("Camera_10", "C10T1");
		this.MoveCamera("Camera_10", "C10p2", 20f);
		// Character_PlayExpression_Up is called directly here, without the queued variant, and its
		// (945, 944) Down_Queued is followed by another direct Up call with 918.
		this.Character_PlayExpression_Up("Role_2", 942);
		this.Character_PlayExpression_Down_Queued("Role_2", 945, 944, 2f);
		this.ShowSubtitleMacro(2, 28155);
		this.Character_PlayExpression_Up("Role_2", 918);
		this.Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
		this.ShowSubtitleMacro(2, 28156);
		this.Character_PlayAnimation_Queued_Macro("Role_2", 10, 11);
		this.Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
		this.ShowSubtitleMacro(2, 28157);
		this.Character_PlayExpression_Macro("Role_2", 918, 904);
		this.Character_PlayExpression_Down_Queued("Role_4", 954, 904, 2f);
		base.Sleep(1f);
		this.CameraCrossFade("Camera_10", "Camera_13", 1.5f);
		this.CameraStartToLookAtPoint("Camera_13", "C13T1");
		this.MoveCamera("Camera_13", "C13p2", 20f);
		this.Character_PlayExpression_Up_Queued("Role_4", 903, 936, 1f);
		this.Character_PlayExpression_Down_Queued("Role_4", 905, 904, 3f);
		this.ShowSubtitleMacro(4, 28158);
		this.Character_PlayExpression_Down_Queued("Role_4", 905, 904, 3f);
		this.ShowSubtitleMacro(4, 28159);
		this.Character_PlayAnimation_Queued_Macro("Role_4", 56, 1);
		this.Character_PlayExpression_Down_Queued("Role_4", 905, 904, 3f);
		this.ShowSubtitleMacro(4, 28160);
		this.Character_PlayExpression_Macro("Role_4", 936, 904);
		this.CameraCrossFade("Camera_13", "Camera_12-1", 1.5f);
		this.MoveCamera("Camera_12-1", "C12-1p2", 20f);
		// Effects 2001 and 2002 are created on Role_4 a second time, with the same bones as the
		// earlier pair.
		this.CreateEffect_Character("Role_4", 2001, "FU-Bone002");
		this.CreateEffect_Character("Role_4", 2002, "FU-Bone004");
		this.Character_PlayExpression_Up("Role_4", 934);
		this.Character_PlayExpression_Down_Queued("Role_4", 905, 904, 3f);
		this.ShowSubtitleMacro(4, 28161);
		this.Character_PlayExpression_Macro("Role_4", 934, 904);
		this.Character_TurnHead("Role_4", 2, 0.4f, 4f);
		this.Character_PlayExpression_Up_Queued("Role_4", 935, 934, 3f);
		// The four Face-controller effects, 2005 to 2008, are created in three groups separated by
		// Sleep(1f): 2005, then 2006 and 2007 together, then 2008. All four are destroyed together
		// after subtitle 28169.
		this.CreateEffect_Character("Role_4", 2005, "Face-controller");
		base.Sleep(1f);
		this.CreateEffect_Character("Role_4", 2006, "Face-controller");
		this.CreateEffect_Character("Role_4", 2007, "Face-controller");
		base.Sleep(1f);
		this.CreateEffect_Character("Role_4", 2008, "Face-controller");
		this.Character_PlayAnimation_Queued_Macro("Role_4", 13, 14);
		this.Character_PlayExpression_Down_Queued("Role_4", 905, 904, 3f);
		this.ShowSubtitleMacro(4, 28162);
		this.Character_PlayExpression_Down_Queued("Role_4", 905, 904, 3f);
		this.ShowSubtitleMacro(4, 28163);
		this.Character_PlayExpression_Up_Queued("Role_4", 935, 934, 0.3f);
		this.Character_PlayExpression_Down_Queued("Role_4", 905, 904, 3f);
		this.ShowSubtitleMacro(4, 28164);
		this.Character_PlayExpression_Macro("Role_4", 934, 904);
		// Camera_7-1 is reused with a teleport to C7-1p1 first, then enabled, aimed at C7-1T1 and
		// moved to C7-1p2, matching its first use.
		this.TeleportCamera("Camera_7-1", "C7-1p1");
		this.CameraEnable("Camera_7-1");
		this.CameraStartToLookAtPoint("Camera_7-1", "C7-1T1");
		this.MoveCamera("Camera_7-1", "C7-1p2", 20f);
		this.Character_PlayAnimation_Queued_Macro("Role_2", 12, 1);
		this.Character_PlayExpression_Down_Queued("Role_2", 923, 922, 3f);
		this.ShowSubtitleMacro(2, 28165);
		this.Character_PlayExpression_Macro("Role_2", 918, 922);
		this.Character_PlayAnimation_Queued_Macro("Role_4", 15, 1);
		this.Character_PlayExpression_Up_Queued("Role_4", 935, 936, 0.3f);
		this.Character_PlayExpression_Down_Queued("Role_4", 905, 904, 3f);
		this.ShowSubtitleMacro(4, 28166);
		this.Character_PlayAnimation_Queued_Macro("Role_4", 102, 1);
		this.Character_PlayExpression_Down_Queued("Role_4", 905, 904, 3f);
		this.ShowSubtitleMacro(4, 28167);
		this.Character_PlayExpression_Macro("Role_4", 936, 904);
		this.TeleportCamera("Camera_5", "C5p1");
		this.CameraEnable("Camera_5");
		this.CameraStartToLookAtPoint("Camera_5", "C5T1");
		this.MoveCamera("Camera_5", "C5p2", 20f);
		this.ShowSubtitleMacro(2, 28168);
		this.Character_PlayExpression_Up_Queued("Role_2", 919, 918, 2f);
		this.Character_PlayExpression_Down_Queued("Role_2", 923, 922, 3f);
		this.ShowSubtitleMacro(2, 28169);
		this.Character_PlayExpression_Macro("Role_2", 918, 922);
		// These calls remove all four Face-controller effects created on Role_4, each with the
		// same id and name it was created with.
		this.DestroyEffect_Character("Role_4", 2005, "Face-controller");
		this.DestroyEffect_Character("Role_4", 2006, "Face-controller");
		this.DestroyEffect_Character("Role_4", 2007, "Face-controller");
		this.DestroyEffect_Character("Role_4", 2008, "Face-controller");
		this.Character_TurnHead("Role_4", 4, 0.5f, 2f);
		this.CharacterPlayAnimation("Role_4", 2);
		this.Character_PlayExpression_Down_Queued("Role_4", 905, 904, 2f);
		this.ShowSubtitleMacro(4, 28170);
		this.Character_PlayExpression_Macro("Role_4", 936, 904);
		this.Character_PlayAnimation_Queued_Macro("Role_2", 16, 17);
		this.Character_PlayExpression_Down_Queued("Role_2", 923, 922, 3f);
		this.ShowSubtitleMacro(2, 28171);
		this.Character_PlayExpression_Macro("Role_2", 918, 922);
		this.Character_PlayAnimation_Queued_Macro("Role_2", 18, 1);
		// This music change comes just before the cut to Camera_14.
		this.Story_Music(189, 100, 2, 0, 0f, 1f);
		this.CameraEnable("Camera_14");
		this.CameraStartToLookAtPoint("Camera_14", "C14T1");
		this.MoveCamera("Camera_14", "C14p2", 20f);
		this.Character_TurnHead("Role_4", 2, 0.4f, 4f);
		this.Character_PlayExpression_Down_Queued("Role_4", 905, 904, 3f);
		this.ShowSubtitleMacro(4, 28172);
		this.Character_PlayExpression_Macro("Role_4", 936, 904);
		this.Character_PlayExpression_Up_Queued("Role_4", 903, 901, 1.5f);
		this.Character_PlayExpression_Down_Queued("Role_4", 905, 904, 4f);
		this.ShowSubtitleMacro(4, 28173);
		this.Character_PlayExpression_Macro("Role_4", 901, 904);
		this.CameraEnable("Camera_16");
		// In this exchange, the closing Macro(918, 922) does not match the (945, 944) pair of this
		// Down_Queued call, unlike most exchanges here.
		this.Character_PlayExpression_Down_Queued("Role_2", 945, 944, 2f);
		this.ShowSubtitleMacro(2, 28174);
		this.Character_PlayExpression_Macro("Role_2", 918, 922);
		this.Character_PlayExpression_Up_Queued("Role_2", 919, 918, 2f);
		this.ShowSubtitleMacro(2, 28175);
		// This is the last Story_Music call. It is the only one with a third argument after the 2
		// that is not 0 (here 2), and its first two arguments are (40, 3).
		this.Story_Music(40, 3, 2, 2, 0f, 1f);
		this.Character_PlayAnimation_Queued_Macro("Role_2", 52, 53);
		this.Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
		this.ShowSubtitleMacro(2, 28176);
		this.Character_PlayAnimation_Queued_Macro("Role_2", 54, 1);
		this.Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
		this.ShowSubtitleMacro(2, 28177);
		this.Character_PlayExpression_Macro("Role_2", 918, 904);
		this.Character_Look_Character("Role_4", "Role_2");
		this.CameraEnable("Camera_17");
		this.Character_PlayExpression_Up("Role_4", 942);
		this.Character_PlayExpression_Down_Queued("Role_4", 945, 944, 1f);
		this.ShowSubtitleMacro(4, 28178);
		this.Character_PlayExpression_Macro("Role_4", 942, 904);
		// CharacterMove does not block. The Sleep, Role_4's rotation and the cross-fade to
		// Camera_17-1 below are issued while Role_2 is still heading for R2p3.
		this.CharacterMove("Role_2", "R2p3", 5, 0.5f, 1);
		base.Sleep(0.5f);
		this.CharacterRotateToAngle("Role_4", 275f, 0f);
		this.CameraCrossFade("Camera_17", "Camera_17-1", 0.5f);
		this.CameraStartToLookAtPoint("Camera_17-1", "C17-1T1");
		this.MoveCamera("Camera_17-1", "C17-1p2", 20f);
		// WaitCharacterMove names the same target, R2p3, as the move started above. Role_2's
		// rotation to 175 degrees and its next lines come only after this call returns.
		this.WaitCharacterMove("Role_2", "R2p3");
		this.CharacterRotateToAngle("Role_2", 175f, 0f);
		this.Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
		this.ShowSubtitleMacro(2, 28179);
		this.Character_PlayExpression_Down_Queued("Role_2", 905, 904, 2f);
		this.ShowSubtitleMacro(2, 28180);
		this.Character_PlayExpression_Macro("Role_2", 918, 904);
		this.Character_TurnHead("Role_2", 0);
		// The C17T1 object move, Role_2's move to R2p4 and the cross-fade to Camera_18 are issued
		// together, with no wait between them.
		this.StoryObject_Move("C17T1", "C17T1p2", 2f);
		this.CharacterMove("Role_2", "R2p4", 5, 0.5f, 1);
		this.CameraCrossFade("Camera_17-1", "Camera_18", 1.5f);
		this.MoveCamera("Camera_18", "C18p2", 20f);
		base.Sleep(1f);
		// Role_4's final rotation to 190 is issued after Sleep(1f). A Sleep(2f) then separates it
		// from the closing fade.
		this.CharacterRotateToAngleMacro("Role_4", 190f, 0.5f, 5);
		base.Sleep(2f);
		// The closing fade reuses first argument 1f, as at the start, with 1f as its second
		// argument. The Sleep(1f) after it holds the scene before the handover.
		this.CameraFadeTo(1f, 1f);
		base.Sleep(1f);
		// The last call passes 11002 and "ME28003", the name that follows this class's own number,
		// so the scene ends by starting that story.
		this.PlayStory(11002, "ME28003");
	}
}
