/*
 * Drives one scripted scene by overriding InitStories from M_StoryBase with a single straight-line
 * run of base calls; there are no fields, branches, loops or return values, so call order is the
 * only control flow. Scene objects are named by strings: roles such as Role_1, cameras such as
 * Camera_3, and points such as R1p2 or C3T1. Nothing here checks that those names exist; they are
 * passed as they stand to the base class. The sequence opens with CameraFadeTo(1f, 0f) and setup
 * calls, then runs a series of shots, each started by enabling or cross-fading to a camera and
 * filled with expression, animation and subtitle calls. It ends with a fade, a matching Sleep and
 * ChangeMapToExplore.
 */
using UnityEngine;

/// <summary>
/// Declares no fields of its own, so whatever state the sequence relies on between calls is held by
/// M_StoryBase.
/// </summary>
public class ME31010 : M_StoryBase
{
	/// <summary>
	/// Every statement is a base call in source order, so moving a line changes its place relative
	/// to the Sleep calls and to the camera switches around it.
	/// </summary>
	protected override void InitStories()
	{
		// In setup, roles 1, 3, 4, 5 and 56 go through EnableCharacter, while Role_6 goes through
		// StoryObject_Enable. Role_6 keeps using the StoryObject_ family (PlayAnim, Teleport,
		// RotateTo_Angle, Move_PlayAnim) to the end, so new calls for it belong to that family
		// too.
		base.ChangeAmbientLight(63, 82, 110);
		base.Story_Music(214, 214, 2, 0, 0f, 1f);
		base.CameraFadeTo(1f, 0f);
		base.CameraEnable("Camera_1");
		base.EnableCharacter("Role_1");
		base.EnableCharacter("Role_3");
		base.EnableCharacter("Role_4");
		base.EnableCharacter("Role_5");
		base.StoryObject_Enable("Role_6");
		base.EnableCharacter("Role_56");
		base.CharacterPlayAnimation("Role_1", 479);
		base.CharacterPlayAnimation("Role_3", 32);
		base.CharacterPlayAnimation("Role_4", 2);
		base.StoryObject_PlayAnim("Role_6", 2);
		base.CharacterPlayAnimation("Role_5", 20);
		base.CharacterPlayAnimation("Role_56", 3);
		// Each Character_PlayExpression_Macro call takes a two-element array, and the same pairs
		// recur per role. For example, Role_3 and Role_4 both start with {936, 937}, and Role_1
		// later returns to {942, 944}, {934, 937} or {921, 904}.
		base.Character_PlayExpression_Macro("Role_1", new int[]
		{
			903,
			904
		});
		base.Character_PlayExpression_Macro("Role_3", new int[]
		{
			936,
			937
		});
		base.Character_PlayExpression_Macro("Role_4", new int[]
		{
			936,
			937
		});
		base.Character_PlayExpression_Macro("Role_5", new int[]
		{
			909,
			913
		});
		base.Character_PlayExpression_Macro("Role_56", new int[]
		{
			901,
			904
		});
		// Role_1 is the second argument in all three calls, so the other roles start out aimed at
		// it. Later blocks re-aim them with the same call before each change of speaker.
		base.Character_Look_Character("Role_3", "Role_1");
		base.Character_Look_Character("Role_5", "Role_1");
		base.Character_Look_Character("Role_4", "Role_1");
		base.MoveCamera("Camera_1", "C1p2", 15f);
		// The Sleep that follows uses the same 3 as this fade's second argument. The closing fade
		// repeats the pairing with 1f and Sleep(1f).
		base.CameraFadeTo(0f, 3f);
		base.Sleep(3f);
		base.Character_PlayExpression_Up_Queued("Role_1", 902, 901, 1f);
		base.Sleep(1f);
		base.Character_PlayAnimation_Queued_Macro("Role_1", 480, 467);
		// A spoken line mostly follows one shape. An optional Character_PlayExpression_Up comes
		// first, then Character_PlayExpression_Down_Queued for the speaker, then ShowSubtitleMacro
		// whose first argument is the speaker's role number (3 for Role_3, 56 for Role_56), and
		// last a Character_PlayExpression_Macro for the speaker. When a line moves to another
		// speaker, the role string and that number change together.
		base.Character_PlayExpression_Up("Role_3", 936);
		base.Character_PlayExpression_Down_Queued("Role_3", 938, 937, 3f);
		// The second ShowSubtitleMacro argument rises through the scene from 34332 to 34375, but
		// it is not sorted by file position: 34363, given to Role_4, appears before 34360 to
		// 34362, given to Role_3.
		base.ShowSubtitleMacro(3, 34332);
		base.Character_PlayExpression_Down_Queued("Role_3", 938, 937, 3f);
		base.ShowSubtitleMacro(3, 34333);
		base.Character_PlayExpression_Macro("Role_3", new int[]
		{
			936,
			937
		});
		base.StoryObject_PlayAnim("Role_6", 1);
		// In call order, the teleport to R1p2 comes before Camera_2 is enabled.
		base.CharacterTeleport("Role_1", "R1p2");
		// Each shot builds its names from the camera number: Camera_N, look-at point CNT1 and move
		// target CNp2. Camera_5, Camera_6 and Camera_12 skip CameraStartToLookAtPoint. Only
		// Camera_1's MoveCamera uses 15f; every other one uses 20f.
		base.CameraEnable("Camera_2");
		base.CameraStartToLookAtPoint("Camera_2", "C2T1");
		base.MoveCamera("Camera_2", "C2p2", 20f);
		base.Character_Look_Character("Role_1", "Role_3");
		base.Character_PlayExpression_Up("Role_1", 942);
		base.Character_PlayExpression_Down_Queued("Role_1", 945, 944, 3f);
		base.ShowSubtitleMacro(1, 34334);
		base.Character_PlayExpression_Macro("Role_1", new int[]
		{
			942,
			944
		});
		base.Character_Look_Character("Role_1", "Role_56");
		base.Character_PlayExpression_Down_Queued("Role_1", 945, 944, 3f);
		base.ShowSubtitleMacro(1, 34335);
		base.Character_PlayExpression_Macro("Role_1", new int[]
		{
			942,
			944
		});
		base.CameraEnable("Camera_3");
		base.CameraStartToLookAtPoint("Camera_3", "C3T1");
		base.MoveCamera("Camera_3", "C3p2", 20f);
		base.Character_Look_Character("Role_56", "Role_1");
		base.Character_Look_Character("Role_3", "Role_56");
		base.Character_Look_Character("Role_4", "Role_56");
		base.Character_Look_Character("Role_5", "Role_56");
		// The first argument to ShowSubtitleMacro switches from 1 to 56 here because the role
		// making the calls changes from Role_1 to Role_56.
		base.Character_PlayAnimation_Queued_Macro("Role_56", 56, 1);
		base.Character_PlayExpression_Down_Queued("Role_56", 905, 904, 3f);
		base.ShowSubtitleMacro(56, 34336);
		base.Character_PlayExpression_Down_Queued("Role_56", 905, 904, 3f);
		base.ShowSubtitleMacro(56, 34337);
		base.Character_PlayExpression_Macro("Role_56", new int[]
		{
			901,
			904
		});
		// Every role is repositioned before Camera_4 is enabled, with Role_6 going through
		// StoryObject_Teleport. Role_1 goes to R1p3 because R1p2 was already used; the others take
		// their own p2 points.
		base.CharacterTeleport("Role_1", "R1p3");
		base.CharacterTeleport("Role_3", "R3p2");
		base.CharacterTeleport("Role_4", "R4p2");
		base.CharacterTeleport("Role_5", "R5p2");
		base.StoryObject_Teleport("Role_6", "R6p2");
		base.CharacterTeleport("Role_56", "R56p2");
		base.Character_PlayAnimation_Queued_Macro("Role_1", 466, 1);
		base.Character_PlayAnimation_Queued_Macro("Role_5", 21, 1);
		base.Character_PlayAnimation_Queued_Macro("Role_3", 40, 2);
		base.CameraEnable("Camera_4");
		base.CameraStartToLookAtPoint("Camera_4", "C4T1");
		base.MoveCamera("Camera_4", "C4p2", 20f);
		base.Sleep(1f);
		base.Character_Look_Character("Role_3", "Role_1");
		base.Character_Look_Character("Role_5", "Role_1");
		base.Character_Look_Character("Role_4", "Role_1");
		base.Character_PlayExpression_Down_Queued("Role_1", 945, 944, 2f);
		base.ShowSubtitleMacro(1, 34338);
		base.Character_PlayExpression_Down_Queued("Role_1", 945, 944, 3f);
		base.ShowSubtitleMacro(1, 34339);
		base.Character_PlayExpression_Macro("Role_1", new int[]
		{
			942,
			944
		});
		base.Character_Look_Character("Role_3", "Role_56");
		base.Character_Look_Character("Role_4", "Role_56");
		base.Character_Look_Character("Role_5", "Role_56");
		// This Down_Queued call is followed by Sleep(1f) with no ShowSubtitleMacro. The same
		// pairing appears for Role_1 with (955, 904, 2f) and for Role_5 with (954, 904, 1f).
		base.Character_PlayExpression_Down_Queued("Role_56", 954, 904, 2f);
		base.Sleep(1f);
		base.Character_PlayExpression_Up("Role_56", 907);
		base.Character_PlayExpression_Down_Queued("Role_56", 914, 913, 3f);
		base.ShowSubtitleMacro(56, 34340);
		base.Character_PlayExpression_Macro("Role_56", new int[]
		{
			907,
			913
		});
		base.Character_PlayAnimation_Queued_Macro("Role_56", 56, 1);
		base.Character_PlayExpression_Down_Queued("Role_56", 914, 913, 3f);
		base.ShowSubtitleMacro(56, 34341);
		base.Character_PlayExpression_Macro("Role_56", new int[]
		{
			907,
			913
		});
		// Camera_5 gets only CameraEnable and MoveCamera, with no look-at point; Camera_6 below
		// does the same.
		base.CameraEnable("Camera_5");
		base.MoveCamera("Camera_5", "C5p2", 20f);
		base.Character_PlayAnimation_Queued_Macro("Role_56", 13, 14);
		base.Character_PlayExpression_Down_Queued("Role_56", 914, 913, 3f);
		base.ShowSubtitleMacro(56, 34342);
		base.Character_PlayExpression_Down_Queued("Role_56", 914, 913, 3f);
		base.ShowSubtitleMacro(56, 34343);
		base.Character_PlayExpression_Down_Queued("Role_56", 914, 913, 3f);
		base.ShowSubtitleMacro(56, 34344);
		base.Character_PlayExpression_Macro("Role_56", new int[]
		{
			907,
			913
		});
		base.Character_PlayAnimation_Queued_Macro("Role_56", 15, 3);
		base.Character_PlayExpression_Down_Queued("Role_56", 914, 913, 3f);
		base.ShowSubtitleMacro(56, 34345);
		base.Character_PlayExpression_Macro("Role_56", new int[]
		{
			907,
			913
		});
		base.CameraEnable("Camera_6");
		base.MoveCamera("Camera_6", "C6p2", 20f);
		base.Character_Look_Character("Role_3", "Role_1");
		base.Character_Look_Character("Role_4", "Role_3");
		base.Character_Look_Character("Role_5", "Role_1");
		base.Character_PlayAnimation_Queued_Macro("Role_1", 122, 123);
		base.Character_PlayExpression_Up("Role_1", 934);
		base.Character_PlayExpression_Down_Queued("Role_1", 944, 937, 1f);
		base.ShowSubtitleMacro(1, 34346);
		base.Character_PlayExpression_Down_Queued("Role_1", 938, 937, 3f);
		base.ShowSubtitleMacro(1, 34347);
		base.Character_PlayExpression_Macro("Role_1", new int[]
		{
			934,
			937
		});
		base.Character_PlayExpression_Down_Queued("Role_1", 955, 904, 2f);
		base.Sleep(1f);
		base.Character_PlayExpression_Down_Queued("Role_1", 938, 937, 3f);
		base.ShowSubtitleMacro(1, 34348);
		base.Character_PlayExpression_Macro("Role_1", new int[]
		{
			934,
			937
		});
		base.Character_Look_Character("Role_5", "Role_1");
		base.Character_PlayExpression_Up("Role_5", 909);
		base.Character_PlayExpression_Down_Queued("Role_5", 914, 913, 3f);
		base.ShowSubtitleMacro(5, 34349);
		base.Character_PlayExpression_Macro("Role_5", new int[]
		{
			909,
			913
		});
		base.Character_PlayAnimation_Queued_Macro("Role_1", 124, 1);
		// Character_TurnHead appears here in a two-argument form. A four-argument form, (role, 2,
		// 0.4f, 4f), is used later for Role_5 and Role_3, and Role_3 once takes 0.6f in place of
		// 0.4f.
		base.Character_TurnHead("Role_1", 4);
		base.Character_PlayExpression_Down_Queued("Role_1", 938, 937, 3f);
		base.ShowSubtitleMacro(1, 34350);
		base.Character_PlayExpression_Macro("Role_1", new int[]
		{
			934,
			937
		});
		base.Character_PlayExpression_Up_Queued("Role_5", 910, 909, 1f);
		base.Character_PlayExpression_Down_Queued("Role_5", 954, 904, 1f);
		base.Sleep(1f);
		base.Character_PlayExpression_Down_Queued("Role_5", 914, 913, 3f);
		base.ShowSubtitleMacro(5, 34351);
		base.Character_PlayExpression_Macro("Role_5", new int[]
		{
			909,
			913
		});
		base.CameraEnable("Camera_7");
		base.CameraStartToLookAtPoint("Camera_7", "C7T1");
		base.MoveCamera("Camera_7", "C7p2", 20f);
		base.Character_PlayExpression_Down_Queued("Role_5", 914, 913, 3f);
		base.ShowSubtitleMacro(5, 34352);
		base.Character_PlayExpression_Up_Queued("Role_5", 910, 909, 3f);
		base.Character_TurnHead("Role_5", 2, 0.4f, 4f);
		base.Character_PlayExpression_Down_Queued("Role_5", 914, 913, 3f);
		base.ShowSubtitleMacro(5, 34353);
		base.Character_PlayExpression_Macro("Role_5", new int[]
		{
			909,
			913
		});
		// Role_3, Role_4 and Role_6 move to their p3 points while Role_1 and Role_5 stay put. The
		// two rotate calls then point Role_5 and Role_1 at each other, each with 0f as the third
		// argument.
		base.CharacterTeleport("Role_3", "R3p3");
		base.CharacterTeleport("Role_4", "R4p3");
		base.StoryObject_Teleport("Role_6", "R6p3");
		base.CharacterRotateToCharacter("Role_5", "Role_1", 0f);
		base.CharacterRotateToCharacter("Role_1", "Role_5", 0f);
		base.CameraEnable("Camera_8");
		base.CameraStartToLookAtPoint("Camera_8", "C8T1");
		base.MoveCamera("Camera_8", "C8p2", 20f);
		base.Character_Look_Character("Role_1", "Role_5");
		base.Character_PlayAnimation_Queued_Macro("Role_1", 112, 1);
		base.Character_PlayExpression_Down_Queued("Role_1", 914, 913, 3f);
		base.ShowSubtitleMacro(1, 34354);
		base.Character_Look_Character("Role_5", "Role_1");
		base.Character_PlayAnimation_Queued_Macro("Role_1", 56, 1);
		base.Character_PlayExpression_Down_Queued("Role_1", 914, 913, 3f);
		base.ShowSubtitleMacro(1, 34355);
		base.Character_PlayExpression_Down_Queued("Role_1", 914, 913, 3f);
		base.ShowSubtitleMacro(1, 34356);
		base.Character_PlayExpression_Macro("Role_1", new int[]
		{
			934,
			937
		});
		// Role_1 and Role_5 move again before the cross-fade, so both teleports precede Camera_9
		// in call order.
		base.CharacterTeleport("Role_1", "R1p4");
		base.CharacterTeleport("Role_5", "R5p3");
		// CameraCrossFade names both cameras: the first argument is the camera set up just before
		// (Camera_8), and the second is the one MoveCamera drives next. The later cross-fade hands
		// Camera_9 to Camera_10 the same way.
		base.CameraCrossFade("Camera_8", "Camera_9", 1.5f);
		base.MoveCamera("Camera_9", "C9p2", 20f);
		base.Character_TurnHead("Role_3", 2, 0.4f, 4f);
		base.Character_PlayExpression_Macro("Role_3", new int[]
		{
			934,
			937
		});
		base.Character_PlayAnimation_Queued_Macro("Role_5", 238, 239);
		base.Character_PlayAnimation_Queued_Macro("Role_1", 238, 239);
		base.Character_PlayExpression_Down_Queued("Role_5", 914, 913, 3f);
		base.ShowSubtitleMacro(5, 34357);
		base.Character_PlayExpression_Down_Queued("Role_5", 914, 913, 3f);
		base.ShowSubtitleMacro(5, 34358);
		base.Character_PlayExpression_Macro("Role_5", new int[]
		{
			909,
			913
		});
		base.Character_PlayExpression_Up("Role_1", 909);
		base.Character_PlayExpression_Down_Queued("Role_1", 914, 913, 3f);
		base.ShowSubtitleMacro(1, 34359);
		base.Character_PlayExpression_Macro("Role_1", new int[]
		{
			909,
			913
		});
		// Camera_10 gets no MoveCamera or look-at call; only Sleep(2f) follows before the roles
		// act again.
		base.CameraCrossFade("Camera_9", "Camera_10", 1.5f);
		base.Sleep(2f);
		base.Character_Look_Character("Role_4", "Role_3");
		base.Character_PlayAnimation_Queued_Macro("Role_4", 13, 14);
		base.Character_PlayExpression_Macro("Role_4", new int[]
		{
			936,
			937
		});
		// This ShowSubtitleMacro has no Down_Queued call before it. Role_4 gets an animation macro
		// and an expression macro instead.
		base.ShowSubtitleMacro(4, 34363);
		base.Character_TurnHead("Role_3", 0);
		base.Character_PlayExpression_Macro("Role_3", new int[]
		{
			934,
			937
		});
		// Role_3's walk spans several calls. CharacterMove starts it toward R3p4, then come
		// Sleep(0.5f), Character_Show_Item and the Camera_11 setup, and only then
		// WaitCharacterMove with the same point.
		base.CharacterMove("Role_3", "R3p4", 5, 0.5f, 1);
		base.Sleep(0.5f);
		base.Character_Show_Item("Role_3", 1501, "1006");
		base.CameraEnable("Camera_11");
		base.CameraStartToLookAtPoint("Camera_11", "C11T1");
		base.MoveCamera("Camera_11", "C11p2", 20f);
		// The target string here is the same R3p4 passed to CharacterMove above. Renaming the
		// point means changing both calls.
		base.WaitCharacterMove("Role_3", "R3p4");
		base.Character_PlayAnimation_Queued_Macro("Role_3", 13, 14);
		// Six CreateEffect_Character calls go to Role_3. Ids 2017 and 2018 use the two FU-Bone
		// strings; 2021 through 2024 all use Face-controller and are split by two Sleep(1f) calls,
		// with 2022 and 2023 issued together.
		base.CreateEffect_Character("Role_3", 2017, "FU-Bone002");
		base.CreateEffect_Character("Role_3", 2018, "FU-Bone004");
		base.ShowSubtitleMacro(3, 34360);
		base.Character_TurnHead("Role_3", 2, 0.4f, 4f);
		base.Character_PlayExpression_Up_Queued("Role_3", 935, 934, 1f);
		base.Character_PlayExpression_Down_Queued("Role_3", 955, 904, 3f);
		base.CreateEffect_Character("Role_3", 2021, "Face-controller");
		base.Sleep(1f);
		base.CreateEffect_Character("Role_3", 2022, "Face-controller");
		base.CreateEffect_Character("Role_3", 2023, "Face-controller");
		base.Sleep(1f);
		base.CreateEffect_Character("Role_3", 2024, "Face-controller");
		base.Character_PlayExpression_Up_Queued("Role_3", 935, 934, 0.3f);
		base.ShowSubtitleMacro(3, 34361);
		base.Character_PlayExpression_Up("Role_3", 935);
		base.ShowSubtitleMacro(3, 34362);
		base.Character_TurnHead("Role_3", 2, 0.6f, 4f);
		base.Sleep(1f);
		base.CameraEnable("Camera_12");
		base.MoveCamera("Camera_12", "C12p2", 20f);
		base.Character_Look_Character("Role_1", "Role_5");
		base.Character_Look_Character("Role_5", "Role_1");
		base.Character_PlayAnimation_Queued_Macro("Role_5", 240, 1);
		base.Character_PlayAnimation_Queued_Macro("Role_1", 240, 1);
		base.Character_Look_Character("Role_4", "Role_56");
		base.Character_PlayAnimation_Queued_Macro("Role_56", 52, 53);
		base.Character_PlayExpression_Up("Role_56", 901);
		base.Character_PlayExpression_Down_Queued("Role_56", 905, 904, 3f);
		base.ShowSubtitleMacro(56, 34364);
		base.Character_PlayExpression_Macro("Role_56", new int[]
		{
			901,
			904
		});
		base.Character_Look_Character("Role_56", "Role_1");
		base.Character_PlayAnimation_Queued_Macro("Role_56", 54, 1);
		base.Character_PlayExpression_Down_Queued("Role_56", 905, 904, 3f);
		base.ShowSubtitleMacro(56, 34365);
		base.Character_PlayExpression_Macro("Role_1", new int[]
		{
			901,
			904
		});
		base.Character_Look_Character("Role_4", "Role_3");
		// Role_1 and Role_5 are teleported once more. Role_5 is rotated toward Role_56 with 0f
		// right away, while Role_1 uses CharacterRotateToCharacterMacro with 0.5f and 5 only after
		// Camera_13 is set up.
		base.CharacterTeleport("Role_1", "R1p5");
		base.CharacterTeleport("Role_5", "R5p4");
		base.CharacterRotateToCharacter("Role_5", "Role_56", 0f);
		base.CameraEnable("Camera_13");
		base.CameraStartToLookAtPoint("Camera_13", "C13T1");
		base.MoveCamera("Camera_13", "C13p2", 20f);
		base.CharacterRotateToCharacterMacro("Role_1", "Role_56", 0.5f, 5);
		base.Character_Look_Character("Role_1", "Role_56");
		base.Character_Look_Character("Role_4", "Role_1");
		base.Character_Look_Character("Role_5", "Role_56");
		base.Character_PlayExpression_Up("Role_1", 921);
		base.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		base.ShowSubtitleMacro(1, 34366);
		base.Character_PlayAnimation_Queued_Macro("Role_1", 56, 1);
		base.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		base.ShowSubtitleMacro(1, 34367);
		base.Character_PlayExpression_Macro("Role_1", new int[]
		{
			921,
			904
		});
		base.Character_PlayAnimation_Queued_Macro("Role_1", 13, 14);
		base.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		base.ShowSubtitleMacro(1, 34368);
		base.Character_PlayExpression_Macro("Role_1", new int[]
		{
			921,
			904
		});
		// Role_6 is set to angle 50f with 0f and then moved to R6p4 through
		// StoryObject_Move_PlayAnim with false as the last argument. The subtitle that follows
		// uses 6 as its role number.
		base.StoryObject_RotateTo_Angle("Role_6", 50f, 0f);
		base.StoryObject_Move_PlayAnim("Role_6", "R6p4", 1, 3f, false);
		base.ShowSubtitleMacro(6, 34369);
		base.Character_Look_Character("Role_1", "Role_5");
		base.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		base.ShowSubtitleMacro(1, 34370);
		base.Character_PlayExpression_Macro("Role_1", new int[]
		{
			921,
			904
		});
		base.Character_Look_Character("Role_4", "Role_3");
		base.Character_Look_Character("Role_5", "Role_1");
		base.Character_PlayAnimation_Queued_Macro("Role_5", 112, 1);
		base.Character_PlayExpression_Down_Queued("Role_5", 914, 913, 3f);
		base.ShowSubtitleMacro(5, 34371);
		base.Character_PlayExpression_Macro("Role_5", new int[]
		{
			909,
			913
		});
		base.Character_Look_Character("Role_5", "Role_56");
		base.Character_PlayAnimation_Queued_Macro("Role_5", 102, 1);
		base.Character_PlayExpression_Down_Queued("Role_5", 914, 913, 3f);
		base.ShowSubtitleMacro(5, 34372);
		base.Character_PlayExpression_Macro("Role_5", new int[]
		{
			909,
			913
		});
		// In the last shot, Role_5 and Role_1 are aimed at Role_56 before Camera_14 is enabled,
		// and Role_56 then speaks the three final lines, 34373 to 34375.
		base.Character_Look_Character("Role_5", "Role_56");
		base.Character_Look_Character("Role_1", "Role_56");
		base.CameraEnable("Camera_14");
		base.CameraStartToLookAtPoint("Camera_14", "C14T1");
		base.MoveCamera("Camera_14", "C14p2", 20f);
		base.Character_PlayAnimation_Queued_Macro("Role_1", 15, 1);
		base.Character_PlayAnimation_Queued_Macro("Role_56", 52, 53);
		base.Character_PlayExpression_Up("Role_56", 907);
		base.Character_PlayExpression_Down_Queued("Role_56", 914, 913, 3f);
		base.ShowSubtitleMacro(56, 34373);
		base.Character_PlayExpression_Macro("Role_56", new int[]
		{
			907,
			913
		});
		base.Character_PlayAnimation_Queued_Macro("Role_56", 54, 3);
		base.Character_PlayExpression_Down_Queued("Role_56", 914, 913, 3f);
		base.ShowSubtitleMacro(56, 34374);
		base.Character_PlayExpression_Down_Queued("Role_56", 914, 913, 3f);
		base.ShowSubtitleMacro(56, 34375);
		base.Character_PlayExpression_Macro("Role_56", new int[]
		{
			907,
			913
		});
		// Closing order: CameraFadeTo(1f, 1f), a Sleep of the same length, then ChangeMapToExplore
		// as the final call, with nothing after it in this method.
		base.CameraFadeTo(1f, 1f);
		base.Sleep(1f);
		base.ChangeMapToExplore(1000, 808.5f, 19.4f, 896.5f, 182f);
	}
}
