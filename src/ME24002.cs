/// <summary>
/// Runs one scripted scene as a single straight sequence of calls to inherited helpers, with no
/// branches or loops. InitStories first sets ambient light, music and the opening camera. It
/// enables Role_1 to Role_5 as characters and Role_6 as a story object, and gives each a starting
/// animation and expression. It then steps through shots Camera_1 to Camera_9, each time placing
/// actors at named points, aiming their looks, queuing expressions and showing subtitle entries.
/// All state is held by the base class and addressed by string names, and the last call hands off
/// to "ME24003" through PlayStory.
/// </summary>
public class ME24002 : M_StoryBase
{
	/// <summary>
	/// The statement order is the timeline, so moving a line changes when it happens relative to
	/// the subtitles and camera cuts around it.
	/// </summary>
	protected override void InitStories()
	{
		ChangeAmbientLight(74, 97, 130);
		// Paired with the CameraFadeTo(0f, 1f) after the first MoveCamera: the argument pairs are
		// swapped, and all the opening setup sits between the two calls.
		CameraFadeTo(1f, 0f);
		Story_Music(189, 100, 2, 0, 0f, 1f);
		CameraEnable("Camera_1");
		EnableCharacter("Role_1");
		EnableCharacter("Role_2");
		EnableCharacter("Role_3");
		EnableCharacter("Role_4");
		EnableCharacter("Role_5");
		// Role_6 is always driven through the StoryObject_ family, never through Character_ calls,
		// so it gets no expression or weapon calls anywhere in this scene.
		StoryObject_Enable("Role_6");
		CharacterPlayAnimation("Role_1", 108);
		CharacterPlayAnimation("Role_2", 108);
		CharacterPlayAnimation("Role_3", 108);
		CharacterPlayAnimation("Role_4", 108);
		// Role_1 to Role_4 share animation 108, while Role_5 gets 521 and Role_6 gets 3012.
		CharacterPlayAnimation("Role_5", 521);
		StoryObject_PlayAnim("Role_6", 3012);
		Character_PlayExpression_Macro("Role_1", 918, 922);
		Character_PlayExpression_Macro("Role_2", 918, 922);
		Character_PlayExpression_Macro("Role_3", 918, 922);
		Character_PlayExpression_Macro("Role_4", 918, 922);
		Character_PlayExpression_Macro("Role_5", 918, 922);
		// Role_4 is the one character given no Character_Show_Weapon, and the later Hide calls
		// cover the same four roles.
		Character_Show_Weapon("Role_1");
		Character_Show_Weapon("Role_2");
		Character_Show_Weapon("Role_3");
		Character_Show_Weapon("Role_5");
		// Each shot's MoveCamera target follows the pattern "C<n>p2" for its camera, with duration
		// 15f except 25f for Camera_8 and 10f for Camera_9.
		MoveCamera("Camera_1", "C1p2", 15f);
		CameraFadeTo(0f, 1f);
		Sleep(1f);
		Sleep(1f);
		Character_PlayAnimation_Queued_Macro("Role_1", 109, 1);
		Character_PlayAnimation_Queued_Macro("Role_2", 109, 1);
		Character_PlayAnimation_Queued_Macro("Role_3", 109, 1);
		Character_PlayAnimation_Queued_Macro("Role_4", 109, 1);
		Character_PlayAnimation_Queued_Macro("Role_5", 109, 1);
		// Line pattern used throughout: queue a Down expression for a role, show a subtitle whose
		// first argument is that role's number, then reset with a Macro whose second value repeats
		// the Down call's second value. Here Role_1 gets (923, 922, 3f), then subtitle (1, 20027),
		// then reset (918, 922).
		Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3f);
		ShowSubtitleMacro(1, 20027);
		Character_PlayExpression_Macro("Role_1", 918, 922);
		Play_SoundEffect(6502, 1);
		Character_TurnHead("Role_2", 4, 0.4f, 4f);
		Character_PlayExpression_Down_Queued("Role_2", 923, 922, 3f);
		ShowSubtitleMacro(2, 20028);
		Character_PlayExpression_Macro("Role_2", 918, 922);
		// Second Story_Music call, with the same last four arguments as the opening one.
		Story_Music(8, 8, 2, 0, 0f, 1f);
		// Hides weapons on exactly the four roles that showed them at setup.
		Character_Hide_Weapon("Role_1");
		Character_Hide_Weapon("Role_2");
		Character_Hide_Weapon("Role_3");
		Character_Hide_Weapon("Role_5");
		Character_PlayExpression_Macro("Role_1", 901, 904);
		Character_PlayExpression_Macro("Role_3", 901, 904);
		Character_PlayExpression_Macro("Role_4", 934, 937);
		Character_PlayExpression_Macro("Role_5", 901, 904);
		// Clears the head turn Role_2 was given before this shot, ahead of the teleports that
		// follow.
		Character_TurnHead("Role_2", 0);
		// Role_1, Role_2, Role_4 and Role_6 are teleported to their "p2" points, while Role_3 and
		// Role_5 stay in place and are only rotated toward Role_4.
		CharacterTeleport("Role_1", "R1p2");
		CharacterTeleport("Role_2", "R2p2");
		CharacterTeleport("Role_4", "R4p2");
		StoryObject_Teleport("Role_6", "R6p2");
		CharacterRotateToCharacter("Role_3", "Role_4", 0f);
		CharacterRotateToCharacter("Role_5", "Role_4", 0f);
		StoryObject_PlayAnimation_Queued_Macro("Role_6", 3006, 3007);
		Character_Look_Character("Role_1", "Role_2");
		Character_Look_Character("Role_3", "Role_2");
		Character_Look_Character("Role_4", "Role_2");
		Character_Look_Character("Role_5", "Role_2");
		// Shots open with CameraEnable, optionally CameraStartToLookAtPoint on a "C<n>T1" point,
		// then MoveCamera. Camera_1, 4, 5 and 7 skip the look-at step.
		CameraEnable("Camera_2");
		CameraStartToLookAtPoint("Camera_2", "C2T1");
		MoveCamera("Camera_2", "C2p2", 15f);
		CharacterRotateToAngleMacro("Role_2", 105f, 1f, 5);
		CharacterPlayAnimation("Role_2", 2);
		Character_Look_Character("Role_2", "Role_4");
		Character_PlayExpression_Down_Queued("Role_2", 923, 922, 3f);
		ShowSubtitleMacro(2, 20029);
		Character_Look_Character("Role_2", "Role_1");
		Character_PlayExpression_Down_Queued("Role_2", 923, 922, 3f);
		ShowSubtitleMacro(2, 20030);
		Character_PlayExpression_Macro("Role_2", 918, 922);
		Character_Look_Character("Role_1", "Role_4");
		Character_Look_Character("Role_2", "Role_4");
		Character_Look_Character("Role_3", "Role_4");
		Character_Look_Character("Role_5", "Role_4");
		StoryObject_Look_Character("Role_6", "Role_4");
		CameraEnable("Camera_3");
		CameraStartToLookAtPoint("Camera_3", "C3T1");
		MoveCamera("Camera_3", "C3p2", 15f);
		Character_TurnHead("Role_4", 3, 0.4f, 4f);
		Character_PlayAnimation_Queued_Macro("Role_4", 102, 2);
		// Effects 2001 and 2002 are attached to Role_4 on two differently named bones,
		// "FU-Bone002" and "FU-Bone004".
		CreateEffect_Character("Role_4", 2001, "FU-Bone002");
		CreateEffect_Character("Role_4", 2002, "FU-Bone004");
		Character_PlayExpression_Down_Queued("Role_4", 938, 937, 3f);
		ShowSubtitleMacro(4, 20031);
		Character_PlayExpression_Down_Queued("Role_4", 938, 937, 3f);
		ShowSubtitleMacro(4, 20032);
		Character_TurnHead("Role_4", 0, 0.4f, 4f);
		// WaitCharacterMove is called with the same point "R4p3" only after one more subtitle, so
		// that subtitle sits between starting the move and waiting on it. The two point names must
		// stay equal.
		CharacterMove("Role_4", "R4p3", 5, 0.5f, 2);
		Character_PlayExpression_Down_Queued("Role_4", 938, 937, 3f);
		ShowSubtitleMacro(4, 20033);
		Character_PlayExpression_Macro("Role_4", 934, 937);
		WaitCharacterMove("Role_4", "R4p3");
		Character_TurnHead("Role_4", 2, 0.4f, 4f);
		// Role_2 speaks here with no Down expression queued first, unlike the usual subtitle
		// pattern.
		ShowSubtitleMacro(2, 20034);
		CharacterTeleport("Role_3", "R3p2");
		CharacterTeleport("Role_5", "R5p2");
		CharacterRotateToCharacter("Role_1", "Role_4", 0f);
		CharacterRotateToCharacter("Role_2", "Role_4", 0f);
		StoryObject_RotateTo_Character("Role_6", "Role_4", 0f);
		// Role_6 is rotated toward Role_4 and then moved to "R6p2-1"; the next shot moves it again
		// to "R6p2-2", so each of its placements belongs to one shot.
		StoryObject_Teleport("Role_6", "R6p2-1");
		StoryObject_Look_Character("Role_6", "Role_1");
		CameraEnable("Camera_4");
		MoveCamera("Camera_4", "C4p2", 15f);
		Character_PlayAnimation_Queued_Macro("Role_1", 113, 1);
		Character_PlayExpression_Up_Queued("Role_1", 902, 901, 1f);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		ShowSubtitleMacro(1, 20035);
		Play_SoundEffect(6519, 1);
		StoryObject_Look_Character("Role_6", "Role_4");
		Character_PlayExpression_Up_Queued("Role_1", 908, 907, 2f);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		ShowSubtitleMacro(1, 20036);
		Character_PlayExpression_Down_Queued("Role_1", 914, 913, 3f);
		ShowSubtitleMacro(1, 20037);
		Character_PlayExpression_Macro("Role_1", 907, 913);
		StoryObject_Teleport("Role_6", "R6p2-2");
		CharacterPlayAnimation("Role_2", 1);
		CameraEnable("Camera_5");
		MoveCamera("Camera_5", "C5p2", 15f);
		StoryObject_Look_Character("Role_6", "Role_2");
		Character_Look_Character("Role_1", "Role_2");
		Character_Look_Character("Role_2", "Role_1");
		Character_Look_Character("Role_3", "Role_2");
		Character_Look_Character("Role_5", "Role_2");
		Character_PlayExpression_Up_Queued("Role_2", 919, 918, 1f);
		Character_PlayExpression_Down_Queued("Role_2", 955, 922, 1f);
		// The Sleep(1f) matches the 1f duration of the Up and Down expressions queued just before,
		// and the same 1f pairing recurs each time this pattern appears.
		Sleep(1f);
		Character_PlayExpression_Down_Queued("Role_2", 923, 922, 3f);
		ShowSubtitleMacro(2, 20038);
		Character_PlayAnimation_Queued_Macro("Role_2", 57, 1);
		Character_PlayExpression_Down_Queued("Role_2", 923, 922, 3f);
		ShowSubtitleMacro(2, 20039);
		Character_PlayExpression_Down_Queued("Role_2", 923, 922, 3f);
		ShowSubtitleMacro(2, 20040);
		Character_PlayExpression_Macro("Role_2", 918, 922);
		Character_Look_Character("Role_3", "Role_1");
		Character_Look_Character("Role_5", "Role_1");
		StoryObject_Look_Character("Role_6", "Role_1");
		CameraEnable("Camera_6");
		CameraStartToLookAtPoint("Camera_6", "C6T1");
		MoveCamera("Camera_6", "C6p2", 15f);
		Character_PlayExpression_Up_Queued("Role_1", 935, 934, 2f);
		Character_PlayExpression_Down_Queued("Role_1", 954, 904, 1f);
		Sleep(1f);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		ShowSubtitleMacro(1, 20041);
		Character_PlayAnimation_Queued_Macro("Role_1", 56, 1);
		Character_PlayExpression_Down_Queued("Role_1", 938, 937, 3f);
		ShowSubtitleMacro(1, 20042);
		Play_SoundEffect(6507, 1);
		StoryObject_Look_Character("Role_6", "Role_4");
		Character_Look_Character("Role_1", "Role_4");
		Character_PlayExpression_Up_Queued("Role_4", 935, 934, 3f);
		Character_PlayExpression_Down_Queued("Role_1", 938, 937, 3f);
		ShowSubtitleMacro(1, 20043);
		// Role_4 takes a two-id queued macro (13, 14) while Role_1 is speaking, not the (id,
		// count) form used for most queued animations.
		Character_PlayAnimation_Queued_Macro("Role_4", 13, 14);
		Character_Look_Character("Role_1", "Role_2");
		Character_PlayAnimation_Queued_Macro("Role_1", 57, 1);
		Character_PlayExpression_Down_Queued("Role_1", 938, 937, 3f);
		ShowSubtitleMacro(1, 20044);
		Character_TurnHead("Role_4", 2, 0.6f, 4f);
		// The only unqueued Character_PlayExpression_Up in the scene, following a head turn on
		// Role_4.
		Character_PlayExpression_Up("Role_4", 935);
		Character_PlayAnimation_Queued_Macro("Role_1", 102, 1);
		Character_PlayExpression_Up_Queued("Role_1", 902, 901, 1f);
		Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3f);
		ShowSubtitleMacro(1, 20045);
		Character_PlayExpression_Macro("Role_1", 901, 922);
		Character_Look_Character("Role_3", "Role_2");
		Character_Look_Character("Role_5", "Role_2");
		StoryObject_Look_Character("Role_6", "Role_2");
		CameraEnable("Camera_7");
		MoveCamera("Camera_7", "C7p2", 15f);
		Character_PlayExpression_Up_Queued("Role_2", 903, 901, 1f);
		Character_PlayExpression_Down_Queued("Role_2", 955, 904, 1f);
		Sleep(1f);
		Character_PlayAnimation_Queued_Macro("Role_2", 111, 1);
		Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
		ShowSubtitleMacro(2, 20046);
		Character_PlayExpression_Macro("Role_2", 901, 904);
		Character_PlayExpression_Macro("Role_1", 901, 904);
		Character_Look_Character("Role_3", "Role_1");
		Character_Look_Character("Role_1", "Role_3");
		Character_Look_Character("Role_2", "Role_3");
		Character_Look_Character("Role_5", "Role_3");
		StoryObject_Look_Character("Role_6", "Role_3");
		Character_PlayAnimation_Queued_Macro("Role_3", 69, 2);
		Character_PlayExpression_Down_Queued("Role_3", 914, 913, 3f);
		ShowSubtitleMacro(3, 20047);
		Character_TurnHead("Role_3", 1, 0.4f, 4f);
		Character_PlayExpression_Down_Queued("Role_3", 914, 913, 3f);
		ShowSubtitleMacro(3, 20048);
		Character_Look_Character("Role_3", "Role_1");
		Character_PlayExpression_Down_Queued("Role_3", 914, 913, 3f);
		ShowSubtitleMacro(3, 20049);
		Character_Look_Character("Role_1", "Role_2");
		Character_Look_Character("Role_5", "Role_2");
		Character_Look_Character("Role_3", "Role_2");
		StoryObject_Look_Character("Role_6", "Role_2");
		Character_PlayExpression_Down_Queued("Role_3", 914, 913, 3f);
		ShowSubtitleMacro(3, 20050);
		Character_PlayExpression_Macro("Role_3", 901, 913);
		ShowSubtitleMacro(2, 20051);
		Character_PlayExpression_Up_Queued("Role_2", 902, 901, 1f);
		Character_PlayExpression_Down_Queued("Role_2", 954, 904, 1f);
		Sleep(1f);
		Character_TurnHead("Role_2", 0);
		Character_TurnHead("Role_3", 0);
		// Neither move is waited on. The Sleep(2f) gives them time, and the teleports to "R2p4"
		// and "R3p4" then set their positions regardless of where the moves ended.
		CharacterMove("Role_2", "R2p3", 5, 0.5f);
		CharacterMove("Role_3", "R3p3", 5, 0.5f);
		Sleep(2f);
		Character_PlayExpression_Macro("Role_1", 901, 904);
		Character_PlayExpression_Macro("Role_2", 901, 904);
		Character_PlayExpression_Macro("Role_3", 901, 904);
		Character_PlayExpression_Macro("Role_4", 935, 937);
		Character_PlayExpression_Macro("Role_5", 901, 904);
		// Resets Role_2 and Role_3 to animation 1 before they are teleported into the Camera_8
		// setup.
		CharacterPlayAnimation("Role_2", 1);
		CharacterPlayAnimation("Role_3", 1);
		CharacterTeleport("Role_2", "R2p4");
		CharacterTeleport("Role_3", "R3p4");
		CharacterTeleport("Role_1", "R1p3");
		CharacterTeleport("Role_4", "R4p4");
		CharacterTeleport("Role_5", "R5p3");
		StoryObject_Teleport("Role_6", "R6p3");
		Character_Look_Character("Role_1", "Role_4");
		Character_Look_Character("Role_5", "Role_4");
		Character_TurnHead("Role_4", 0);
		StoryObject_Look_Character("Role_6", "Role_4");
		CameraEnable("Camera_8");
		CameraStartToLookAtPoint("Camera_8", "C8T1");
		MoveCamera("Camera_8", "C8p2", 25f);
		Character_PlayAnimation_Queued_Macro("Role_4", 79, 80);
		// Four effects go onto the same "Face-controller" bone in two pairs, with a Sleep(1f)
		// between the pairs.
		CreateEffect_Character("Role_4", 2005, "Face-controller");
		CreateEffect_Character("Role_4", 2006, "Face-controller");
		Sleep(1f);
		CreateEffect_Character("Role_4", 2007, "Face-controller");
		CreateEffect_Character("Role_4", 2008, "Face-controller");
		Character_PlayExpression_Down_Queued("Role_4", 938, 937, 3f);
		ShowSubtitleMacro(4, 20052);
		Character_PlayExpression_Down_Queued("Role_4", 938, 937, 3f);
		ShowSubtitleMacro(4, 20053);
		Character_PlayExpression_Macro("Role_4", 935, 937);
		StoryObject_Look_Character("Role_6", "Role_1");
		Character_PlayAnimation_Queued_Macro("Role_1", 113, 1);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		ShowSubtitleMacro(1, 20054);
		Character_PlayAnimation_Queued_Macro("Role_1", 13, 14);
		Character_PlayExpression_Down_Queued("Role_1", 914, 913, 3f);
		ShowSubtitleMacro(1, 20055);
		Character_PlayExpression_Down_Queued("Role_1", 914, 913, 3f);
		ShowSubtitleMacro(1, 20056);
		Character_PlayExpression_Macro("Role_1", 901, 913);
		StoryObject_Look_Character("Role_6", "Role_4");
		Play_SoundEffect(6519, 1);
		Character_PlayExpression_Down_Queued("Role_4", 938, 937, 3f);
		ShowSubtitleMacro(4, 20057);
		Character_PlayExpression_Macro("Role_4", 935, 937);
		StoryObject_Look_Character("Role_6", "Role_5");
		Character_PlayAnimation_Queued_Macro("Role_5", 55, 1);
		Character_PlayExpression_Up_Queued("Role_5", 902, 901, 1f);
		Character_PlayExpression_Down_Queued("Role_5", 905, 904, 3f);
		ShowSubtitleMacro(5, 20058);
		Character_PlayAnimation_Queued_Macro("Role_5", 73, 74);
		Character_PlayExpression_Down_Queued("Role_5", 905, 904, 3f);
		ShowSubtitleMacro(5, 20059);
		Character_PlayExpression_Macro("Role_5", 901, 904);
		Character_Look_Character("Role_1", "Role_5");
		Character_Look_Character("Role_5", "Role_1");
		StoryObject_Look_Character("Role_6", "Role_1");
		Character_PlayAnimation_Queued_Macro("Role_1", 15, 1);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		ShowSubtitleMacro(1, 20060);
		Character_Look_Character("Role_1", "Role_4");
		Character_Look_Character("Role_5", "Role_4");
		StoryObject_Look_Character("Role_6", "Role_4");
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		ShowSubtitleMacro(1, 20061);
		Character_PlayAnimation_Queued_Macro("Role_1", 56, 1);
		Character_Look_Character("Role_1", "Role_5");
		Character_Look_Character("Role_5", "Role_1");
		StoryObject_Look_Character("Role_6", "Role_1");
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		ShowSubtitleMacro(1, 20062);
		Character_PlayExpression_Macro("Role_1", 901, 904);
		Character_PlayExpression_Up_Queued("Role_5", 902, 901, 1f);
		Character_PlayExpression_Down_Queued("Role_5", 954, 904, 1f);
		Sleep(1f);
		// Role_5's head turn is cleared here, and cleared again after the queued animation 75,
		// just before Role_5 starts moving.
		Character_TurnHead("Role_5", 0);
		Character_PlayAnimation_Queued_Macro("Role_5", 75, 1);
		Sleep(1f);
		StoryObject_TurnHead("Role_6", 0);
		Character_TurnHead("Role_5", 0);
		// Three moves start together with no WaitCharacterMove; the Sleep(2f) and the teleports to
		// the "p5" points that follow set the final positions.
		CharacterMove("Role_5", "R5p4", 5, 0.8f, 1);
		CharacterMove("Role_1", "R1p4", 5, 0.5f, 1);
		StoryObject_Move_PlayAnim("Role_6", "R6p4", 1, 2f);
		Sleep(2f);
		CharacterTeleport("Role_1", "R1p5");
		CharacterTeleport("Role_5", "R5p5");
		StoryObject_Teleport("Role_6", "R6p5");
		CharacterPlayAnimation("Role_1", 1);
		CharacterPlayAnimation("Role_2", 1);
		CharacterPlayAnimation("Role_3", 1);
		CharacterPlayAnimation("Role_5", 1);
		StoryObject_PlayAnim("Role_6", 1);
		// Sets Role_4 to a fixed angle of 185 with a 0f duration, before the cross-fade starts.
		CharacterRotateToAngle("Role_4", 185f, 0f);
		// Changes shot with CameraCrossFade instead of CameraEnable. The first argument names the
		// camera in use, so the next cross-fade must start from "Camera_8-1".
		CameraCrossFade("Camera_8", "Camera_8-1", 0.5f);
		MoveCamera("Camera_8-1", "C8-1p2", 15f);
		Sleep(2f);
		Character_PlayAnimation_Queued_Macro("Role_4", 81, 1);
		Sleep(1f);
		Character_PlayExpression_Up_Queued("Role_4", 935, 934, 1f);
		Character_TurnHead("Role_4", 4, 0.6f, 4f);
		Sleep(3f);
		Character_TurnHead("Role_4", 0);
		// Sets Role_4 to a new fixed angle of 230 before the cut to Camera_9.
		CharacterRotateToAngle("Role_4", 230f, 0f);
		CameraCrossFade("Camera_8-1", "Camera_9", 0.5f);
		CameraStartToLookAtPoint("Camera_9", "C9T1");
		MoveCamera("Camera_9", "C9p2", 10f);
		Sleep(2f);
		Character_TurnHead("Role_4", 2, 0.6f, 4f);
		Sleep(2f);
		// Two Role_4 subtitles run back to back with no queued expressions, closing the dialogue.
		ShowSubtitleMacro(4, 20063);
		ShowSubtitleMacro(4, 20064);
		// The Sleep(1f) that follows matches this fade's 1f second argument, so the fade has its
		// full time before PlayStory runs.
		CameraFadeTo(1f, 1f);
		Sleep(1f);
		// The last statement of the scene: it calls PlayStory with 8002 and the name "ME24003".
		PlayStory(8002, "ME24003");
	}
}
