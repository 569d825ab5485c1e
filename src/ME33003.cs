/*
 * Scripts a single cutscene for Role_1 and Role_53, with Role_3 brought in late. The overridden
 * InitStories makes one flat run of calls to helpers inherited from M_StoryBase, with no branches
 * or loops, so the written order is the whole timeline. Cameras, markers, actors, story objects
 * and attachment points are all named by strings, and later calls such as waits, destroys and
 * cross-fades refer back to names and ids used earlier, so both sides must change together. The
 * run opens with lighting, music, camera and actor setup, then alternates camera shots with
 * expression, animation and subtitle calls, and ends with a fade call and ChangeMapToExplore.
 */
using UnityEngine;

/// <summary>
/// Concrete story class whose only member is the InitStories override, so everything it adds to
/// M_StoryBase lives in that one method.
/// </summary>
public class ME33003 : M_StoryBase
{
	/// <summary>
	/// Holds the complete cutscene as straight-line calls; nothing in this class calls it, so when
	/// it runs is decided outside this class.
	/// </summary>
	protected override void InitStories ()
	{
		this.ChangeAmbientLight(0x4a, 0x61, 130);
		this.Story_Music(3, 3, 2);
		this.CameraFadeTo(1f, 0f);
		this.CameraEnable("Camera_1");
		this.EnableCharacter("Role_1");
		this.EnableCharacter("Role_53");
		// C12T1 and C14T1 are enabled during setup and not touched again until the Camera_12 shot
		// and the closing Camera_14 shot move them to their p2 markers.
		this.StoryObject_Enable("C12T1");
		this.StoryObject_Enable("C14T1");
		// The starting animation ids here, 20 for Role_1 and 0xc1 for Role_53, are the values
		// passed as the third argument of every later queued animation macro for that actor,
		// except Role_1's calls with 0x15 and 0x38, which pass 1.
		this.CharacterPlayAnimation("Role_1", 20);
		this.CharacterPlayAnimation("Role_53", 0xc1);
		// The string "1006" is the attachment name shared by this item, Role_1's item 0x28e and
		// effects 0x410 and 0x411, so renaming it means changing every one of those calls.
		this.Character_Show_Item("Role_53", 0x28d, "1006");
		this.Character_PlayExpression_Macro("Role_1", 0x385, 0x388);
		this.Character_PlayExpression_Macro("Role_53", 0x38b, 0x391);
		// Mutual Look_Character pairs are issued again after the effect cleanup and before the
		// Camera_9-1 exchange, and Role_53 alone again before its line under Camera_7-1.
		this.Character_Look_Character("Role_1", "Role_53");
		this.Character_Look_Character("Role_53", "Role_1");
		// Camera and marker names follow one scheme in most shots: Camera_X moves to marker CXp2
		// and, where a look-at is set, aims at CXT1, as with Camera_3-2, C3-2T1 and C3-2p2.
		this.MoveCamera("Camera_1", "C1p2", 15f);
		// This fade call passes (0f, 1f), the reverse of the opening (1f, 0f); the closing fade
		// call passes (1f, 1f).
		this.CameraFadeTo(0f, 1f);
		// The two Sleep calls add up to 1f + 3f = 4f before the first cross-fade.
		this.Sleep(1f);
		this.Sleep(3f);
		// Shots switch either by CameraCrossFade with 0.5f or by CameraEnable alone; in each
		// cross-fade the outgoing name matches the camera of the previous shot, so inserting a
		// shot means updating the next cross-fade's first argument.
		this.CameraCrossFade("Camera_1", "Camera_2", 0.5f);
		this.MoveCamera("Camera_2", "C2p2", 25f);
		// Recurring line pattern: a Down_Queued expression with a duration (3f, or 4f before some
		// lines), the subtitle, then Character_PlayExpression_Macro for the same actor. The
		// subtitle's first argument is 1 or 0x35, and 0x35 is 53 in decimal, the number in
		// Role_53.
		this.Character_PlayExpression_Down_Queued("Role_53", 0x392, 0x391, 3f);
		this.ShowSubtitleMacro(0x35, 0x9492);
		this.Character_PlayAnimation_Queued_Macro("Role_53", 0xab, 0xc1);
		this.Character_PlayExpression_Down_Queued("Role_53", 0x392, 0x391, 3f);
		this.ShowSubtitleMacro(0x35, 0x9493);
		this.Character_PlayExpression_Macro("Role_53", 0x38b, 0x391);
		// An Up_Queued and Down_Queued pair followed by Sleep(1f) sets up a reaction before a
		// line; the same three-step group recurs for both actors throughout.
		this.Character_PlayExpression_Up_Queued("Role_1", 0x386, 0x385, 1f);
		this.Character_PlayExpression_Down_Queued("Role_1", 0x3ba, 0x388, 1f);
		this.Sleep(1f);
		this.Character_PlayAnimation_Queued_Macro("Role_1", 0x16, 20);
		this.Character_PlayExpression_Down_Queued("Role_1", 0x392, 0x391, 3f);
		this.ShowSubtitleMacro(1, 0x9494);
		this.Character_PlayExpression_Macro("Role_1", 0x385, 0x391);
		this.Character_TurnHead("Role_1", 0);
		// Role_1's item 0x28e is shown here, hidden after the effect cleanup, and shown again just
		// before the Camera_14 shot.
		this.Character_Show_Item("Role_1", 0x28e, "1006");
		this.CameraEnable("Camera_3-1");
		this.MoveCamera("Camera_3-1", "C3-1p2", 15f);
		// The wait under Camera_3-2 names 0xac, the id queued here, so changing one id without the
		// other makes the wait refer to a different animation.
		this.Character_PlayAnimation_Queued_Macro("Role_1", 0xac, 20);
		this.Sleep(1.5f);
		this.Character_PlayExpression_Up_Queued("Role_1", 0x387, 0x385, 3f);
		this.Character_PlayExpression_Down_Queued("Role_1", 0x3ad, 0x388, 3f);
		// Camera_3-2 is enabled and given its look-at point before the wait, but its MoveCamera is
		// only issued after the wait call.
		this.CameraEnable("Camera_3-2");
		this.CameraStartToLookAtPoint("Camera_3-2", "C3-2T1");
		// Other wait pairs follow this rule too: Role_53 0xaf and 0xb0 and Role_1 0xb0 are each
		// waited on after being queued under the same shot.
		this.WaitCharacterAnimationStop("Role_1", 0xac);
		this.MoveCamera("Camera_3-2", "C3-2p2", 25f);
		this.Character_PlayExpression_Up_Queued("Role_53", 0x38c, 0x38b, 2f);
		this.Character_PlayExpression_Down_Queued("Role_53", 0x3ba, 0x391, 1f);
		this.Sleep(1f);
		this.Character_PlayExpression_Down_Queued("Role_53", 0x392, 0x391, 3f);
		this.ShowSubtitleMacro(0x35, 0x9495);
		this.Character_PlayAnimation_Queued_Macro("Role_53", 0xae, 0xc1);
		this.Character_PlayExpression_Up_Queued("Role_53", 0x38c, 0x38b, 3f);
		this.Character_PlayExpression_Down_Queued("Role_53", 0x395, 0x391, 4f);
		this.ShowSubtitleMacro(0x35, 0x9496);
		this.Character_PlayExpression_Macro("Role_53", 0x38b, 0x391);
		// Sound 0x139d is issued next to most of Role_53's 0xaf animations, and 0x13c7 next to
		// each 0xb0 animation that comes with a created effect.
		this.Play_SoundEffect(0x139d, 1);
		this.Character_TurnHead("Role_53", 0);
		this.Character_PlayAnimation_Queued_Macro("Role_53", 0xaf, 0xc1);
		this.Sleep(2f);
		// Role_53 is turned to 115f here and back to 90f after its 0xb0 wait, with 0f as the
		// second argument both times.
		this.CharacterRotateToAngle("Role_53", 115f, 0f);
		this.CameraEnable("Camera_4");
		this.CameraStartToLookAtPoint("Camera_4", "C4T1");
		this.MoveCamera("Camera_4", "C4p2", 35f);
		this.Character_PlayExpression_Up_Queued("Role_53", 0x3a7, 0x3a6, 0.3f);
		this.WaitCharacterAnimationStop("Role_53", 0xaf);
		this.Character_PlayExpression_Up_Queued("Role_53", 0x3a7, 0x3a6, 0.3f);
		this.Character_PlayExpression_Down_Queued("Role_53", 0x3bb, 0x388, 1f);
		this.Sleep(1f);
		// Effect 0x410 on Role_53 is created here, again in the next exchange and under Camera_6,
		// three times in all, and the cleanup destroys it three times with identical arguments.
		this.CreateEffect_Character("Role_53", 0x410, "1006");
		this.Character_PlayAnimation_Queued_Macro("Role_53", 0xb0, 0xc1);
		this.Play_SoundEffect(0x13c7, 1);
		// TurnHead takes either only an index, always 0 in that form, or an index with two floats;
		// the indexes used run from 0 to 4.
		this.Character_TurnHead("Role_53", 1, 0.4f, 4f);
		this.Character_PlayExpression_Up_Queued("Role_53", 0x3a7, 0x3a6, 3f);
		this.Character_PlayExpression_Down_Queued("Role_53", 0x392, 0x391, 3f);
		this.ShowSubtitleMacro(0x35, 0x9497);
		this.Character_PlayExpression_Down_Queued("Role_53", 0x392, 0x391, 3f);
		this.ShowSubtitleMacro(0x35, 0x9498);
		this.Character_PlayExpression_Macro("Role_53", 0x3a6, 0x391);
		this.Character_TurnHead("Role_53", 2, 0.4f, 4f);
		this.CreateEffect_Character("Role_53", 0x410, "1006");
		this.Character_PlayAnimation_Queued_Macro("Role_53", 0xb0, 0xc1);
		this.Play_SoundEffect(0x13c7, 1);
		this.Character_PlayExpression_Up_Queued("Role_53", 0x38c, 0x38b, 0.3f);
		this.Character_PlayExpression_Down_Queued("Role_53", 0x392, 0x391, 3f);
		this.ShowSubtitleMacro(0x35, 0x9499);
		this.Character_PlayExpression_Macro("Role_53", 0x38b, 0x391);
		this.WaitCharacterAnimationStop("Role_53", 0xb0);
		this.Character_TurnHead("Role_53", 0, 0.4f, 4f);
		this.CharacterRotateToAngle("Role_53", 90f, 0f);
		this.CameraCrossFade("Camera_4", "Camera_5", 0.5f);
		this.MoveCamera("Camera_5", "C5p2", 15f);
		this.Character_PlayExpression_Down_Queued("Role_1", 0x3b0, 0x388, 1f);
		this.Sleep(2f);
		this.Character_PlayExpression_Up_Queued("Role_1", 0x387, 0x385, 3f);
		this.Character_TurnHead("Role_1", 2, 0.4f, 4f);
		this.Sleep(1f);
		// These two effects attach to FU-Bone002 and FU-Bone004 rather than 1006, and each is
		// destroyed once, with the same id and bone name, at the end of the cleanup block.
		this.CreateEffect_Character("Role_1", 0x7d9, "FU-Bone002");
		this.CreateEffect_Character("Role_1", 0x7da, "FU-Bone004");
		this.Character_PlayExpression_Down_Queued("Role_1", 0x3ba, 0x391, 1f);
		this.Sleep(1f);
		this.Character_PlayExpression_Up_Queued("Role_1", 0x386, 0x385, 1f);
		this.Character_TurnHead("Role_1", 0);
		// Role_53 is teleported to R53p2 for the Camera_5-1 shot and back to R53p1 just before the
		// Camera_6 cross-fade.
		this.CharacterTeleport("Role_53", "R53p2");
		this.CameraCrossFade("Camera_5", "Camera_5-1", 0.5f);
		this.CameraStartToLookAtPoint("Camera_5-1", "C5-1T1");
		this.MoveCamera("Camera_5-1", "C5-1p2", 25f);
		// Role_1's effect 0x411 follows the same count as Role_53's 0x410: created here, in the
		// next exchange and under Camera_6, and destroyed three times in the cleanup.
		this.CreateEffect_Character("Role_1", 0x411, "1006");
		this.Character_PlayAnimation_Queued_Macro("Role_1", 0xb0, 20);
		this.Play_SoundEffect(0x13c7, 1);
		this.Character_PlayExpression_Down_Queued("Role_1", 0x392, 0x391, 3f);
		this.ShowSubtitleMacro(1, 0x949a);
		this.Character_TurnHead("Role_1", 1, 0.4f, 4f);
		this.Character_PlayExpression_Up_Queued("Role_1", 0x38c, 0x38b, 2f);
		this.Character_PlayExpression_Down_Queued("Role_1", 0x392, 0x391, 3f);
		this.ShowSubtitleMacro(1, 0x949b);
		this.CreateEffect_Character("Role_1", 0x411, "1006");
		this.Character_PlayAnimation_Queued_Macro("Role_1", 0xb0, 20);
		this.Play_SoundEffect(0x13c7, 1);
		this.Character_TurnHead("Role_1", 2, 0.4f, 4f);
		this.Character_PlayExpression_Up_Queued("Role_1", 0x38c, 0x38b, 0.3f);
		this.Character_PlayExpression_Down_Queued("Role_1", 0x392, 0x391, 3f);
		this.ShowSubtitleMacro(1, 0x949c);
		this.Character_PlayExpression_Macro("Role_1", 0x38b, 0x391);
		this.WaitCharacterAnimationStop("Role_1", 0xb0);
		this.Character_TurnHead("Role_1", 0);
		this.Character_TurnHead("Role_53", 0);
		this.CharacterTeleport("Role_53", "R53p1");
		this.CameraCrossFade("Camera_5-1", "Camera_6", 0.5f);
		this.CameraStartToLookAtPoint("Camera_6", "C6T1");
		this.MoveCamera("Camera_6", "C6p2", 25f);
		this.Character_PlayExpression_Up_Queued("Role_53", 0x38c, 0x38b, 1f);
		this.Character_PlayExpression_Down_Queued("Role_53", 0x3ba, 0x388, 1f);
		this.Sleep(1f);
		this.Character_PlayExpression_Down_Queued("Role_53", 0x392, 0x391, 3f);
		this.ShowSubtitleMacro(0x35, 0x949d);
		this.Character_PlayExpression_Macro("Role_53", 0x38b, 0x391);
		this.CreateEffect_Character("Role_53", 0x410, "1006");
		this.Character_PlayAnimation_Queued_Macro("Role_53", 0xb0, 0xc1);
		// One 0x13c7 sound is issued for both actors' 0xb0 animations here, unlike earlier
		// exchanges that issue one per animation.
		this.CreateEffect_Character("Role_1", 0x411, "1006");
		this.Character_PlayAnimation_Queued_Macro("Role_1", 0xb0, 20);
		this.Play_SoundEffect(0x13c7, 1);
		this.Sleep(3f);
		// Cleanup block: each destroy repeats the exact actor, id and attachment of a create, so
		// adding or removing a create above needs a matching change here.
		this.DestroyEffect_Character("Role_53", 0x410, "1006");
		this.DestroyEffect_Character("Role_53", 0x410, "1006");
		this.DestroyEffect_Character("Role_53", 0x410, "1006");
		this.DestroyEffect_Character("Role_1", 0x411, "1006");
		this.DestroyEffect_Character("Role_1", 0x411, "1006");
		this.DestroyEffect_Character("Role_1", 0x411, "1006");
		this.DestroyEffect_Character("Role_1", 0x7d9, "FU-Bone002");
		this.DestroyEffect_Character("Role_1", 0x7da, "FU-Bone004");
		this.Character_Look_Character("Role_1", "Role_53");
		this.Character_Look_Character("Role_53", "Role_1");
		this.Character_Hide_Item("Role_1", 0x28e, "1006");
		this.CameraCrossFade("Camera_6", "Camera_7", 0.5f);
		this.CameraEnable("Camera_7");
		this.MoveCamera("Camera_7", "C7p2", 30f);
		this.Character_PlayAnimation_Queued_Macro("Role_53", 0xaf, 0xc1);
		this.Character_PlayExpression_Up_Queued("Role_53", 0x3a7, 0x3a6, 3f);
		this.Character_PlayExpression_Down_Queued("Role_53", 0x3bb, 0x388, 1f);
		this.Sleep(1f);
		this.Character_PlayExpression_Down_Queued("Role_53", 0x389, 0x388, 3f);
		this.ShowSubtitleMacro(0x35, 0x949e);
		this.Character_PlayExpression_Macro("Role_53", 0x3a6, 0x388);
		this.Character_PlayExpression_Up_Queued("Role_1", 0x3a7, 0x3a6, 0.3f);
		this.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 3f);
		this.ShowSubtitleMacro(1, 0x949f);
		this.Character_PlayExpression_Macro("Role_1", 0x3a6, 0x388);
		this.Character_TurnHead("Role_53", 2, 0.4f, 4f);
		// The only unqueued Up expression call in the method, with a single id instead of two ids
		// and a duration.
		this.Character_PlayExpression_Up("Role_53", 0x3a7);
		this.Character_PlayExpression_Down_Queued("Role_53", 0x3bb, 0x388, 1f);
		this.Sleep(1f);
		this.Character_PlayExpression_Down_Queued("Role_53", 0x389, 0x388, 3f);
		this.ShowSubtitleMacro(0x35, 0x94a0);
		this.Character_PlayAnimation_Queued_Macro("Role_53", 0xaf, 0xc1);
		this.Play_SoundEffect(0x139d, 1);
		this.Character_PlayExpression_Down_Queued("Role_53", 0x389, 0x388, 3f);
		this.ShowSubtitleMacro(0x35, 0x94a1);
		this.Character_PlayExpression_Macro("Role_53", 0x3a7, 0x388);
		this.Character_PlayExpression_Up_Queued("Role_1", 0x397, 0x396, 0.3f);
		this.Character_PlayExpression_Down_Queued("Role_1", 0x3bb, 0x388, 1f);
		this.Sleep(1f);
		this.Character_PlayAnimation_Queued_Macro("Role_1", 0x17, 20);
		this.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 3f);
		this.ShowSubtitleMacro(1, 0x94a2);
		this.Character_PlayExpression_Macro("Role_1", 0x396, 0x388);
		this.CameraEnable("Camera_7-1");
		this.MoveCamera("Camera_7-1", "C7-1p2", 20f);
		this.Character_PlayExpression_Up_Queued("Role_53", 0x386, 0x385, 1f);
		this.Character_PlayExpression_Down_Queued("Role_53", 0x3bb, 0x388, 1f);
		this.Sleep(1f);
		this.Character_Look_Character("Role_53", "Role_1");
		this.Character_PlayExpression_Down_Queued("Role_53", 0x389, 0x388, 3f);
		this.ShowSubtitleMacro(0x35, 0x94a3);
		this.Character_PlayAnimation_Queued_Macro("Role_53", 0xae, 0xc1);
		this.Character_PlayExpression_Up_Queued("Role_53", 0x390, 0x38f, 3f);
		this.Character_PlayExpression_Down_Queued("Role_53", 0x392, 0x391, 4f);
		this.ShowSubtitleMacro(0x35, 0x94a4);
		this.Character_PlayExpression_Macro("Role_53", 0x38f, 0x388);
		this.CameraEnable("Camera_8");
		this.MoveCamera("Camera_8", "C8p2", 20f);
		this.Character_PlayAnimation_Queued_Macro("Role_1", 0x15, 1);
		this.Character_PlayExpression_Down_Queued("Role_1", 0x39b, 0x39a, 3f);
		this.ShowSubtitleMacro(1, 0x94a5);
		this.Character_PlayAnimation_Queued_Macro("Role_1", 0x38, 1);
		this.Character_PlayExpression_Up_Queued("Role_1", 0x38c, 0x38b, 0.3f);
		this.Character_PlayExpression_Down_Queued("Role_1", 0x392, 0x391, 3f);
		this.ShowSubtitleMacro(1, 0x94a6);
		this.Character_PlayExpression_Macro("Role_1", 0x38b, 0x391);
		this.Character_TurnHead("Role_53", 0);
		this.CameraEnable("Camera_9");
		this.CameraStartToLookAtPoint("Camera_9", "C9T1");
		this.MoveCamera("Camera_9", "C9p2", 20f);
		this.Character_PlayExpression_Up_Queued("Role_53", 0x390, 0x38f, 3f);
		this.Character_PlayExpression_Down_Queued("Role_53", 0x3ba, 0x391, 1f);
		this.Sleep(1f);
		this.Character_PlayExpression_Down_Queued("Role_53", 0x392, 0x391, 3f);
		this.ShowSubtitleMacro(0x35, 0x94a7);
		this.Character_PlayAnimation_Queued_Macro("Role_53", 0xae, 0xc1);
		this.Character_PlayExpression_Down_Queued("Role_53", 0x392, 0x391, 3f);
		this.ShowSubtitleMacro(0x35, 0x94a8);
		this.Character_PlayAnimation_Queued_Macro("Role_53", 0xae, 0xc1);
		this.Character_PlayExpression_Down_Queued("Role_53", 0x393, 0x391, 3f);
		this.ShowSubtitleMacro(0x35, 0x94a9);
		this.Character_PlayExpression_Macro("Role_53", 0x38f, 0x391);
		this.CameraEnable("Camera_9-0");
		this.CameraStartToLookAtPoint("Camera_9-0", "C9-0T1");
		this.MoveCamera("Camera_9-0", "C9-0p2", 20f);
		this.Character_PlayAnimation_Queued_Macro("Role_1", 0x13, 20);
		this.Character_PlayAnimation_Queued_Macro("Role_53", 0xaf, 0xc1);
		this.Play_SoundEffect(0x139d, 1);
		this.Character_PlayExpression_Up_Queued("Role_1", 0x38c, 0x38b, 0.3f);
		this.ShowSubtitleMacro(1, 0x94aa);
		// Second and last Story_Music call, replacing the (3, 3, 2) values of the setup with (12,
		// 12, 2).
		this.Story_Music(12, 12, 2);
		this.Sleep(2f);
		this.Character_PlayExpression_Up_Queued("Role_53", 0x38c, 0x38b, 0.3f);
		this.Character_TurnHead("Role_53", 4, 2f, 4f);
		this.ShowSubtitleMacro(0x35, 0x94ab);
		this.Character_PlayExpression_Down_Queued("Role_53", 0x389, 0x388, 3f);
		this.ShowSubtitleMacro(0x35, 0x94ac);
		this.Character_PlayExpression_Macro("Role_53", 0x38b, 0x388);
		this.Character_PlayExpression_Up_Queued("Role_1", 0x38c, 0x38b, 0.3f);
		this.Character_TurnHead("Role_1", 3, 2f, 4f);
		this.Sleep(1f);
		this.Character_PlayExpression_Up_Queued("Role_1", 0x38c, 0x38b, 0.3f);
		this.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 3f);
		this.ShowSubtitleMacro(1, 0x94ad);
		this.Character_PlayExpression_Macro("Role_1", 0x38b, 0x388);
		// Role_3 appears only in these three calls, and "1007" is used nowhere else in the method.
		this.EnableCharacter("Role_3");
		this.CharacterPlayAnimation("Role_3", 0x115);
		this.Character_Show_Item("Role_3", 0x28f, "1007");
		this.CameraCrossFade("Camera_9-0", "Camera_9-1", 0.5f);
		this.MoveCamera("Camera_9-1", "C9-1p2", 10f);
		this.Sleep(2f);
		this.Character_Look_Character("Role_1", "Role_53");
		this.Character_Look_Character("Role_53", "Role_1");
		this.Character_PlayExpression_Down_Queued("Role_1", 0x392, 0x391, 3f);
		this.ShowSubtitleMacro(1, 0x94ae);
		this.Character_PlayExpression_Macro("Role_1", 0x38b, 0x391);
		this.Character_PlayExpression_Down_Queued("Role_53", 0x392, 0x391, 3f);
		this.ShowSubtitleMacro(0x35, 0x94af);
		this.Character_PlayExpression_Macro("Role_53", 0x38b, 0x391);
		this.CameraCrossFade("Camera_9-1", "Camera_10", 0.5f);
		this.MoveCamera("Camera_10", "C10p2", 20f);
		this.Character_PlayAnimation_Queued_Macro("Role_1", 0x17, 20);
		this.Character_PlayExpression_Down_Queued("Role_1", 0x392, 0x391, 3f);
		this.ShowSubtitleMacro(1, 0x94b0);
		this.Character_PlayExpression_Macro("Role_1", 0x38b, 0x391);
		this.Character_PlayExpression_Up_Queued("Role_53", 0x38c, 0x38b, 1f);
		this.Character_PlayExpression_Down_Queued("Role_53", 0x3ba, 0x391, 1f);
		this.Sleep(1f);
		this.Character_PlayExpression_Down_Queued("Role_53", 0x392, 0x391, 3f);
		this.ShowSubtitleMacro(0x35, 0x94b1);
		this.Character_PlayExpression_Macro("Role_53", 0x38c, 0x391);
		this.Play_SoundEffect(0x139d, 1);
		// The only call to Character_PlayAnimation_Wait_PlayAnimation_Macro; it takes the same
		// actor, animation and third argument as the queued macro calls for Role_53.
		this.Character_PlayAnimation_Wait_PlayAnimation_Macro("Role_53", 0xaf, 0xc1);
		this.CameraEnable("Camera_10-1");
		this.MoveCamera("Camera_10-1", "C10-1p2", 20f);
		this.Character_TurnHead("Role_53", 4, 0.4f, 4f);
		this.Character_PlayExpression_Up_Queued("Role_53", 0x38c, 0x38b, 0.3f);
		this.Character_PlayExpression_Down_Queued("Role_53", 0x389, 0x388, 3f);
		this.ShowSubtitleMacro(0x35, 0x94b2);
		this.Character_PlayExpression_Up_Queued("Role_53", 0x38c, 0x38b, 2f);
		this.Character_PlayExpression_Down_Queued("Role_53", 0x389, 0x388, 3f);
		this.ShowSubtitleMacro(0x35, 0x94b3);
		this.Character_TurnHead("Role_53", 1, 0.4f, 4f);
		this.Character_PlayExpression_Up_Queued("Role_53", 0x38c, 0x38b, 0.3f);
		this.Character_PlayExpression_Down_Queued("Role_53", 0x392, 0x391, 3f);
		this.ShowSubtitleMacro(0x35, 0x94b4);
		this.Character_PlayExpression_Macro("Role_53", 0x38b, 0x391);
		this.CameraCrossFade("Camera_10-1", "Camera_11", 0.5f);
		this.CameraStartToLookAtPoint("Camera_11", "C11T1");
		this.MoveCamera("Camera_11", "C11p2", 20f);
		this.Sleep(2f);
		this.ShowSubtitleMacro(0x35, 0x94b5);
		this.CameraCrossFade("Camera_11", "Camera_12", 0.5f);
		// Unlike the point targets of other shots, Camera_12 looks at the story object C12T1,
		// which StoryObject_Move then takes to C12T1p2 with 15f.
		this.CameraStartToLookAtObject("Camera_12", "C12T1");
		this.StoryObject_Move("C12T1", "C12T1p2", 15f);
		this.Sleep(2f);
		this.ShowSubtitleMacro(0x35, 0x94b6);
		this.CameraCrossFade("Camera_12", "Camera_13", 0.5f);
		this.MoveCamera("Camera_13", "C13p2", 20f);
		this.Sleep(2f);
		this.ShowSubtitleMacro(0x35, 0x94b7);
		this.Sleep(2f);
		this.Character_TurnHead("Role_1", 0);
		this.Character_TurnHead("Role_53", 0);
		this.Character_PlayAnimation_Queued_Macro("Role_53", 0xaf, 0xc1);
		this.Play_SoundEffect(0x139d, 1);
		this.Character_Show_Item("Role_1", 0x28e, "1006");
		this.Character_PlayAnimation_Queued_Macro("Role_1", 0x17, 20);
		this.CameraCrossFade("Camera_13", "Camera_14", 0.5f);
		this.MoveCamera("Camera_14", "C14p2", 40f);
		// In this closing shot the subtitles pass 1 while Role_53's 0xae and 0xaf animations are
		// queued between them.
		this.ShowSubtitleMacro(1, 0x94b8);
		this.Character_PlayAnimation_Queued_Macro("Role_53", 0xae, 0xc1);
		this.ShowSubtitleMacro(1, 0x94b9);
		this.Character_PlayAnimation_Queued_Macro("Role_53", 0xaf, 0xc1);
		this.Play_SoundEffect(0x139d, 1);
		// C14T1 moves to C14T1p2 with 5f, a third of the 15f given to C12T1.
		this.StoryObject_Move("C14T1", "C14T1p2", 5f);
		this.Character_PlayAnimation_Queued_Macro("Role_1", 0xac, 20);
		this.ShowSubtitleMacro(1, 0x94ba);
		// Closing: a fade call, Sleep(1f), then ChangeMapToExplore, after which nothing is issued,
		// so any new shot must go before this fade call.
		this.CameraFadeTo(1f, 1f);
		this.Sleep(1f);
		this.ChangeMapToExplore(0x2329, 83f, 0.1f, -64f, 180f);
	}
}
