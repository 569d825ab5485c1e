/*
 * Plays one scripted cutscene as a single straight-line sequence. InitStories, overriding
 * M_StoryBase, makes every lighting, camera, character, expression and subtitle call in order, and
 * ends by calling PlayStory with "ME21008". Characters, cameras and destination points are
 * addressed by string names such as Role_1, Camera_4 and C4p2. Role_6 is handled only through
 * StoryObject_ calls, and every other role only through character calls. The class keeps no
 * fields, so the story is defined entirely by the order of its statements, and dialogue runs
 * through repeated expression, subtitle, expression groups keyed by consecutive subtitle ids.
 */
using UnityEngine;

/// <summary>
/// Holds no state of its own and has an empty constructor, so all behaviour comes from the
/// InitStories override and the M_StoryBase calls it makes.
/// </summary>
public class ME21007 : M_StoryBase
{
	
	/// <summary>
	/// Sets nothing; all scene setup is done in InitStories.
	/// </summary>
	public ME21007()
	{
	}

	/// <summary>
	/// Runs the whole cutscene top to bottom with no branches or loops, making each call once in
	/// source order. Moving a statement therefore changes when it happens relative to every
	/// subtitle around it. The body falls into five stages: setup after a fade call, dialogue shots
	/// each opened by CameraEnable or CameraCrossFade, a fade-bracketed repositioning, more
	/// dialogue, and a closing fade followed by PlayStory.
	/// </summary>
	protected override void InitStories()
	{
		// Lighting is set before anything else is enabled. The three ambient values are passed as
		// given, and hair lights are disabled for Role_1 through Role_5 only; Role_121 and Role_6
		// are never passed to DisableCharacterHairLight.
		this.ChangeAmbientLight(74, 97, 130);
		this.DisableCharacterHairLight("Role_1");
		this.DisableCharacterHairLight("Role_2");
		this.DisableCharacterHairLight("Role_3");
		this.DisableCharacterHairLight("Role_4");
		this.DisableCharacterHairLight("Role_5");
		// Music is switched off and CameraFadeTo is called with a zero second argument before any
		// camera or character is enabled. All the enabling, posing and rotating below comes after
		// this call and before the CameraFadeTo(0f, 1f) that follows the first MoveCamera.
		this.Story_Music_Off(1, 0f);
		this.CameraFadeTo(1f, 0f);
		// Camera_1 is enabled before the characters and is the camera moved toward C1p2 once
		// everyone is posed.
		this.CameraEnable("Camera_1");
		// The five numbered roles and Role_121 go through EnableCharacter, but Role_6 goes through
		// StoryObject_Enable. Every later call on Role_6 also uses a StoryObject_ method, and
		// Role_6 never appears in any Look, TurnHead or expression call.
		this.EnableCharacter("Role_1");
		this.EnableCharacter("Role_2");
		this.EnableCharacter("Role_3");
		this.EnableCharacter("Role_4");
		this.EnableCharacter("Role_5");
		this.StoryObject_Enable("Role_6");
		this.EnableCharacter("Role_121");
		// Sets starting poses. Role_1, Role_2 and Role_5 take animation 1, Role_3 and Role_4 take
		// 2, Role_6 takes 3007 through its object call, and Role_121 takes 26. Role_121 later
		// switches to 27 and then 1 just before it turns to face Role_1.
		this.CharacterPlayAnimation("Role_1", 1);
		this.CharacterPlayAnimation("Role_2", 1);
		this.CharacterPlayAnimation("Role_3", 2);
		this.CharacterPlayAnimation("Role_4", 2);
		this.CharacterPlayAnimation("Role_5", 1);
		this.StoryObject_PlayAnim("Role_6", 3007);
		this.CharacterPlayAnimation("Role_121", 26);
		// Role_121's head is turned with mode 2 and two float arguments while it is still on
		// animation 26. The next TurnHead call on Role_121 is the two-argument form with 0, made
		// just before Role_121 is rotated toward Role_1.
		this.Character_TurnHead("Role_121", 2, 2f, 6f);
		// Every numbered role starts on the 901/904 expression pair, the same pair many dialogue
		// groups restore afterwards, as Role_1 does after subtitle 14226.
		this.Character_PlayExpression_Macro("Role_1", 901, 904);
		this.Character_PlayExpression_Macro("Role_2", 901, 904);
		this.Character_PlayExpression_Macro("Role_3", 901, 904);
		this.Character_PlayExpression_Macro("Role_4", 901, 904);
		this.Character_PlayExpression_Macro("Role_5", 901, 904);
		// Everyone, including Role_6 through its object call, is rotated toward Role_121 with a 0f
		// last argument. The five numbered roles then also look at Role_121, so the opening shot
		// has Role_121 as the target of both facing and gaze.
		this.CharacterRotateToCharacter("Role_1", "Role_121", 0f);
		this.CharacterRotateToCharacter("Role_2", "Role_121", 0f);
		this.CharacterRotateToCharacter("Role_3", "Role_121", 0f);
		this.CharacterRotateToCharacter("Role_4", "Role_121", 0f);
		this.CharacterRotateToCharacter("Role_5", "Role_121", 0f);
		this.StoryObject_RotateTo_Character("Role_6", "Role_121", 0f);
		this.Character_Look_Character("Role_1", "Role_121");
		this.Character_Look_Character("Role_2", "Role_121");
		this.Character_Look_Character("Role_3", "Role_121");
		this.Character_Look_Character("Role_4", "Role_121");
		this.Character_Look_Character("Role_5", "Role_121");
		// Camera_1 is moved toward C1p2 with 15f before the fade back. In CameraFadeTo(0f, 1f)
		// followed by Sleep(1f), the second fade argument equals the Sleep length, and every later
		// fade call in the story pairs with a Sleep the same way.
		this.MoveCamera("Camera_1", "C1p2", 15f);
		this.CameraFadeTo(0f, 1f);
		this.Sleep(1f);
		// Each spoken line follows one pattern: Character_PlayExpression_Up with an id,
		// Character_PlayExpression_Down_Queued with two ids and a float, ShowSubtitleMacro, then
		// Character_PlayExpression_Macro with two ids. Here Role_1 gets Up 901, Down 914/913 with
		// 2f, and subtitle 14217. The closing Macro then reuses 901 and the Down's second id, 913.
		this.Character_PlayExpression_Up("Role_1", 901);
		this.Character_PlayExpression_Down_Queued("Role_1", 914, 913, 2f);
		// The first argument of every ShowSubtitleMacro call equals the number in the name of the
		// role whose expressions were just set, here 1 for Role_1 and 121 for Role_121. Subtitle
		// ids run consecutively from 14217 to 14283 in call order, including the two full-screen
		// ones.
		this.ShowSubtitleMacro(1, 14217);
		this.Character_PlayExpression_Macro("Role_1", 901, 913);
		this.Character_PlayExpression_Up("Role_121", 924);
		this.Character_PlayExpression_Down_Queued("Role_121", 926, 925, 3f);
		this.ShowSubtitleMacro(121, 14218);
		this.Character_PlayExpression_Macro("Role_121", 924, 925);
		// Camera_2 is enabled, pointed at C2T1, then moved toward C2p2. Wherever a look-at point
		// is set, it is set between CameraEnable and MoveCamera, as for Camera_5, Camera_8 and
		// Camera_8-1.
		this.CameraEnable("Camera_2");
		this.CameraStartToLookAtPoint("Camera_2", "C2T1");
		this.MoveCamera("Camera_2", "C2p2", 20f);
		this.Character_PlayExpression_Up("Role_121", 924);
		this.Character_PlayExpression_Down_Queued("Role_121", 923, 922, 2f);
		this.ShowSubtitleMacro(121, 14219);
		this.Character_PlayExpression_Macro("Role_121", 924, 922);
		// Role_1 is moved to R1p2 with an int 5 and 0.5f, and the queued 56-then-1 animation call
		// comes after it, ahead of Role_1's expression group for subtitle 14220.
		this.CharacterMoveAndWait("Role_1", "R1p2", 5, 0.5f);
		this.Character_PlayAnimation_Queued_Macro("Role_1", 56, 1);
		this.Character_PlayExpression_Up("Role_1", 936);
		this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 1f);
		this.ShowSubtitleMacro(1, 14220);
		this.Character_PlayExpression_Macro("Role_1", 936, 904);
		// Role_121's reaction is spaced with explicit sleeps: head turn mode 1 with 0.2f,
		// Sleep(0.2f), animation 27, Sleep(0.3f), and then TurnHead with 0. Every two-argument
		// TurnHead call in this story passes 0.
		this.Character_TurnHead("Role_121", 1, 0.2f, 6f);
		this.Sleep(0.2f);
		this.CharacterPlayAnimation("Role_121", 27);
		this.Sleep(0.3f);
		this.Character_TurnHead("Role_121", 0);
		this.CharacterRotateToCharacter("Role_121", "Role_1", 0f);
		this.CharacterPlayAnimation("Role_121", 1);
		// Camera_3 is the only camera reached by CameraCrossFade, from Camera_2 with 1f, rather
		// than by CameraEnable, and it gets no MoveCamera call.
		this.CameraCrossFade("Camera_2", "Camera_3", 1f);
		this.Character_PlayExpression_Up("Role_121", 943);
		this.Character_PlayExpression_Down_Queued("Role_121", 945, 944, 1f);
		this.ShowSubtitleMacro(121, 14221);
		// When one speaker has several subtitles in a row, each subtitle gets its own Down_Queued
		// call, but Up and the closing Macro are called only where the run needs them. No Up call
		// separates 14221 from 14222, and the Macro comes only after 14223.
		this.Character_PlayExpression_Down_Queued("Role_121", 945, 944, 2f);
		this.ShowSubtitleMacro(121, 14222);
		this.Character_PlayExpression_Up("Role_121", 924);
		this.Character_PlayExpression_Down_Queued("Role_121", 926, 925, 2f);
		this.ShowSubtitleMacro(121, 14223);
		this.Character_PlayExpression_Macro("Role_121", 924, 925);
		// Before Role_3 speaks, the listeners' gazes switch to Role_3 and Role_3 looks at Role_1.
		// Gazes are reset in whole blocks whenever the speaker changes, and the blocks aimed at
		// Role_121 return to the opening focus.
		this.Character_Look_Character("Role_2", "Role_3");
		this.Character_Look_Character("Role_4", "Role_3");
		this.Character_Look_Character("Role_5", "Role_3");
		this.CameraEnable("Camera_4");
		this.MoveCamera("Camera_4", "C4p2", 20f);
		this.Character_Look_Character("Role_3", "Role_1");
		// Role_3 walks to R3p2 with the same int 5 and 0.5f used for Role_1's move, then plays
		// 223, which it keeps until it is set back to its starting animation 2 after subtitle
		// 14226.
		this.CharacterMoveAndWait("Role_3", "R3p2", 5, 0.5f);
		this.CharacterPlayAnimation("Role_3", 223);
		this.Character_TurnHead("Role_1", 4, 2f, 4f);
		this.Character_PlayExpression_Up("Role_3", 909);
		this.Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3f);
		this.ShowSubtitleMacro(3, 14224);
		this.Character_PlayExpression_Up("Role_3", 936);
		this.Character_PlayExpression_Down_Queued("Role_3", 905, 904, 2f);
		this.ShowSubtitleMacro(3, 14225);
		this.Character_PlayExpression_Macro("Role_3", 936, 904);
		this.Character_Look_Character("Role_2", "Role_1");
		this.Character_Look_Character("Role_4", "Role_1");
		this.Character_Look_Character("Role_5", "Role_1");
		// Here a Down_Queued call is followed by Sleep instead of ShowSubtitleMacro, giving an
		// expression with no line attached. The same arrangement recurs for Role_121 after 14244
		// and before 14268, and the Down ids 954 and 955 appear only in these silent beats. In
		// each beat the Down_Queued float equals the Sleep length: 1f here, 2f in the last one.
		this.Character_PlayExpression_Up_Queued("Role_1", 902, 901, 1f);
		this.Character_PlayExpression_Down_Queued("Role_1", 954, 904, 1f);
		this.Sleep(1f);
		this.Character_PlayExpression_Up("Role_1", 901);
		this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 1f);
		this.ShowSubtitleMacro(1, 14226);
		this.Character_PlayExpression_Macro("Role_1", 901, 904);
		this.Character_Look_Character("Role_1", "Role_121");
		this.Character_Look_Character("Role_2", "Role_121");
		this.Character_Look_Character("Role_3", "Role_121");
		this.Character_Look_Character("Role_4", "Role_121");
		this.Character_Look_Character("Role_5", "Role_121");
		this.CharacterPlayAnimation("Role_3", 2);
		this.CameraEnable("Camera_5");
		this.CameraStartToLookAtPoint("Camera_5", "C5T1");
		this.MoveCamera("Camera_5", "C5p2", 30f);
		// Gesture pairs are split across a speech. Role_1 queues 52 then 53 before its lines, and
		// 54 then 1 after them. The same 52/53 … 54/1 split is used again by Role_1, by Role_5,
		// and by Role_121, whose closing half goes through
		// Character_PlayAnimation_Wait_PlayAnimation_Macro instead.
		this.Character_PlayAnimation_Queued_Macro("Role_1", 52, 53);
		this.Character_PlayExpression_Up("Role_1", 907);
		this.Character_PlayExpression_Down_Queued("Role_1", 914, 913, 2f);
		this.ShowSubtitleMacro(1, 14227);
		this.Character_PlayAnimation_Queued_Macro("Role_1", 54, 1);
		this.Character_PlayExpression_Down_Queued("Role_1", 914, 913, 2f);
		this.ShowSubtitleMacro(1, 14228);
		this.Character_PlayExpression_Down_Queued("Role_1", 914, 913, 1f);
		this.ShowSubtitleMacro(1, 14229);
		this.Character_PlayExpression_Macro("Role_1", 907, 913);
		this.Character_Look_Character("Role_121", "Role_1");
		// Role_121 opens with the 10/11 pair and closes with 12/1 after subtitle 14231. The same
		// 10/11 opening returns before 14243 and before 14279, and each is later closed by 12/1.
		this.Character_PlayAnimation_Queued_Macro("Role_121", 10, 11);
		this.Character_PlayExpression_Up("Role_121", 942);
		this.Character_PlayExpression_Down_Queued("Role_121", 945, 944, 0.5f);
		this.ShowSubtitleMacro(121, 14230);
		this.Character_PlayExpression_Up("Role_121", 901);
		this.Character_PlayExpression_Down_Queued("Role_121", 905, 904, 2f);
		this.ShowSubtitleMacro(121, 14231);
		this.Character_PlayExpression_Macro("Role_121", 901, 904);
		this.Character_PlayAnimation_Queued_Macro("Role_121", 12, 1);
		// This is the only fade-bracketed repositioning: CameraFadeTo(1f, 1f) and Sleep(1f), then
		// all seven roles are teleported. Gazes are reset with Role_121 looking at Role_1,
		// Camera_6 is enabled and moved, and full-screen subtitle 14232 is shown, all before
		// CameraFadeTo(0f, 1f).
		this.CameraFadeTo(1f, 1f);
		this.Sleep(1f);
		this.CharacterTeleport("Role_1", "R1p3");
		this.CharacterTeleport("Role_2", "R2p2");
		this.CharacterTeleport("Role_3", "R3p3");
		this.CharacterTeleport("Role_4", "R4p2");
		this.CharacterTeleport("Role_5", "R5p2");
		this.StoryObject_Teleport("Role_6", "R6p2");
		this.CharacterTeleport("Role_121", "R121p2");
		this.Character_Look_Character("Role_1", "Role_121");
		this.Character_Look_Character("Role_2", "Role_121");
		this.Character_Look_Character("Role_3", "Role_121");
		this.Character_Look_Character("Role_4", "Role_121");
		this.Character_Look_Character("Role_5", "Role_121");
		this.Character_Look_Character("Role_121", "Role_1");
		this.CameraEnable("Camera_6");
		this.MoveCamera("Camera_6", "C6p2", 30f);
		this.ShowFullScreenSubtitleMacro(14232, 2, 2);
		this.CameraFadeTo(0f, 1f);
		this.Sleep(1f);
		this.Character_PlayExpression_Up("Role_121", 902);
		this.Character_PlayExpression_Down_Queued("Role_121", 905, 904, 3f);
		this.ShowSubtitleMacro(121, 14233);
		this.Character_PlayExpression_Macro("Role_121", 903, 904);
		this.Character_PlayAnimation_Queued_Macro("Role_1", 52, 53);
		this.Character_PlayExpression_Up("Role_1", 901);
		this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		this.ShowSubtitleMacro(1, 14234);
		this.Character_PlayExpression_Macro("Role_1", 901, 904);
		this.Character_PlayAnimation_Queued_Macro("Role_1", 54, 1);
		this.Character_TurnHead("Role_121", 0);
		this.CameraEnable("Camera_7");
		// Camera_7 moves toward C7p2 with 1f, far below the 15f to 30f passed by every other
		// MoveCamera call.
		this.MoveCamera("Camera_7", "C7p2", 1f);
		this.Character_PlayExpression_Up("Role_121", 942);
		this.Character_PlayExpression_Down_Queued("Role_121", 945, 944, 2f);
		this.ShowSubtitleMacro(121, 14235);
		this.Character_PlayExpression_Down_Queued("Role_121", 945, 925, 2f);
		this.ShowSubtitleMacro(121, 14236);
		this.Character_PlayExpression_Up("Role_121", 924);
		this.Character_PlayExpression_Down_Queued("Role_121", 926, 925, 3f);
		// Here the animation call sits between Down_Queued and ShowSubtitleMacro rather than ahead
		// of the Up call, so it comes after the expression queue for 14237 is set.
		this.Character_PlayAnimation_Queued_Macro("Role_121", 56, 1);
		this.ShowSubtitleMacro(121, 14237);
		this.Character_PlayExpression_Macro("Role_121", 924, 925);
		// The five numbered roles are moved to points with a -1 suffix, with no CameraFadeTo
		// around the moves and without moving Role_6 or Role_121. Camera_8 is enabled right after.
		this.CharacterTeleport("Role_1", "R1p3-1");
		this.CharacterTeleport("Role_2", "R2p2-1");
		this.CharacterTeleport("Role_3", "R3p2-1");
		this.CharacterTeleport("Role_4", "R4p2-1");
		this.CharacterTeleport("Role_5", "R5p2-1");
		this.CameraEnable("Camera_8");
		this.CameraStartToLookAtPoint("Camera_8", "C8T1");
		this.MoveCamera("Camera_8", "C8p2", 15f);
		// Role_121 is turned to 90f with 0.5f and 5, and later to 270f with the same arguments.
		// Meanwhile the listeners take 942/944 while it speaks 14238, then Role_2 to Role_5 go
		// back to 901/904.
		this.CharacterRotateToAngleMacro("Role_121", 90f, 0.5f, 5);
		this.Character_PlayExpression_Macro("Role_1", 942, 944);
		this.Character_PlayExpression_Macro("Role_2", 942, 944);
		this.Character_PlayExpression_Macro("Role_3", 942, 944);
		this.Character_PlayExpression_Macro("Role_4", 942, 944);
		this.Character_PlayExpression_Macro("Role_5", 942, 944);
		this.Character_PlayAnimation_Queued_Macro("Role_121", 52, 53);
		this.Character_PlayExpression_Up("Role_121", 935);
		this.Character_PlayExpression_Down_Queued("Role_121", 926, 925, 4f);
		this.ShowSubtitleMacro(121, 14238);
		this.Character_PlayExpression_Macro("Role_121", 935, 925);
		this.Character_PlayExpression_Macro("Role_2", 901, 904);
		this.Character_PlayExpression_Macro("Role_3", 901, 904);
		this.Character_PlayExpression_Macro("Role_4", 901, 904);
		this.Character_PlayExpression_Macro("Role_5", 901, 904);
		this.Character_PlayAnimation_Queued_Macro("Role_1", 56, 1);
		this.Character_PlayExpression_Up("Role_1", 942);
		this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
		this.ShowSubtitleMacro(1, 14239);
		this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		this.ShowSubtitleMacro(1, 14240);
		this.Character_PlayExpression_Macro("Role_1", 901, 904);
		this.Character_PlayExpression_Up("Role_121", 942);
		// Head turn mode 3 is set before the closing 54/1 gesture, then cleared by TurnHead with 0
		// ahead of the 270f rotation.
		this.Character_TurnHead("Role_121", 3, 2f, 4f);
		this.Character_PlayAnimation_Wait_PlayAnimation_Macro("Role_121", 54, 1);
		this.Character_PlayExpression_Down_Queued("Role_121", 945, 944, 2f);
		this.ShowSubtitleMacro(121, 14241);
		this.Character_PlayExpression_Macro("Role_121", 942, 944);
		this.Character_Look_Character("Role_2", "Role_1");
		this.Character_Look_Character("Role_3", "Role_1");
		this.Character_Look_Character("Role_4", "Role_1");
		this.Character_Look_Character("Role_5", "Role_1");
		this.Character_PlayAnimation_Queued_Macro("Role_1", 56, 1);
		this.Character_PlayExpression_Up("Role_1", 901);
		this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		this.ShowSubtitleMacro(1, 14242);
		this.Character_PlayExpression_Macro("Role_1", 901, 904);
		this.Character_Look_Character("Role_2", "Role_121");
		this.Character_Look_Character("Role_3", "Role_121");
		this.Character_Look_Character("Role_4", "Role_121");
		this.Character_Look_Character("Role_5", "Role_121");
		this.Character_TurnHead("Role_121", 0);
		this.CharacterRotateToAngleMacro("Role_121", 270f, 0.5f, 5);
		this.Character_PlayAnimation_Queued_Macro("Role_121", 10, 11);
		this.Character_PlayExpression_Up("Role_121", 909);
		this.Character_PlayExpression_Down_Queued("Role_121", 914, 913, 2f);
		this.ShowSubtitleMacro(121, 14243);
		this.Character_PlayExpression_Macro("Role_121", 909, 913);
		this.Character_PlayExpression_Up("Role_1", 942);
		this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
		this.ShowSubtitleMacro(1, 14244);
		this.Character_PlayExpression_Macro("Role_1", 942, 904);
		this.Character_PlayExpression_Up("Role_121", 902);
		this.Character_PlayExpression_Down_Queued("Role_121", 954, 904, 1f);
		this.Sleep(1f);
		this.Character_PlayExpression_Down_Queued("Role_121", 905, 904, 3f);
		this.ShowSubtitleMacro(121, 14245);
		this.Character_PlayExpression_Macro("Role_121", 903, 904);
		this.Character_Look_Character("Role_2", "Role_1");
		this.Character_Look_Character("Role_3", "Role_1");
		this.Character_Look_Character("Role_4", "Role_1");
		this.Character_Look_Character("Role_5", "Role_1");
		this.Character_PlayAnimation_Queued_Macro("Role_1", 69, 1);
		this.Character_PlayExpression_Up("Role_1", 909);
		this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
		this.ShowSubtitleMacro(1, 14246);
		this.Character_PlayAnimation_Queued_Macro("Role_1", 56, 1);
		this.Character_PlayExpression_Up("Role_1", 901);
		this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
		this.ShowSubtitleMacro(1, 14247);
		this.Character_PlayExpression_Macro("Role_1", 901, 904);
		this.Character_Look_Character("Role_2", "Role_121");
		this.Character_Look_Character("Role_3", "Role_121");
		this.Character_Look_Character("Role_4", "Role_121");
		this.Character_Look_Character("Role_5", "Role_121");
		this.Character_TurnHead("Role_121", 2, 0.4f, 4f);
		this.Character_PlayAnimation_Queued_Macro("Role_121", 12, 1);
		this.Character_PlayExpression_Up_Queued("Role_121", 935, 934, 0.3f);
		this.Character_PlayExpression_Down_Queued("Role_121", 938, 937, 2f);
		this.ShowSubtitleMacro(121, 14248);
		this.Character_PlayExpression_Down_Queued("Role_121", 938, 937, 3f);
		this.ShowSubtitleMacro(121, 14249);
		this.Character_PlayExpression_Macro("Role_121", 935, 904);
		this.Character_Look_Character("Role_2", "Role_1");
		this.Character_Look_Character("Role_3", "Role_1");
		this.Character_Look_Character("Role_4", "Role_1");
		this.Character_Look_Character("Role_5", "Role_1");
		this.Character_PlayAnimation_Queued_Macro("Role_1", 66, 67);
		this.Character_PlayExpression_Up("Role_1", 952);
		this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
		this.ShowSubtitleMacro(1, 14250);
		this.Character_PlayExpression_Macro("Role_1", 952, 904);
		this.Character_Look_Character("Role_2", "Role_121");
		this.Character_Look_Character("Role_3", "Role_121");
		this.Character_Look_Character("Role_4", "Role_121");
		this.Character_Look_Character("Role_5", "Role_121");
		this.Character_Look_Character("Role_121", "Role_1");
		this.Character_PlayAnimation_Queued_Macro("Role_121", 56, 1);
		this.Character_PlayExpression_Up_Queued("Role_121", 919, 918, 0.3f);
		this.Character_PlayExpression_Down_Queued("Role_121", 923, 922, 3f);
		this.ShowSubtitleMacro(121, 14251);
		this.Character_PlayExpression_Macro("Role_121", 918, 922);
		this.Character_PlayExpression_Up("Role_1", 901);
		this.Character_PlayAnimation_Queued_Macro("Role_1", 68, 1);
		this.Character_PlayExpression_Up("Role_121", 918);
		this.Character_PlayExpression_Down_Queued("Role_121", 923, 922, 3f);
		this.ShowSubtitleMacro(121, 14252);
		this.Character_PlayExpression_Macro("Role_121", 921, 922);
		// A further repositioning moves only Role_1, Role_2 and Role_5. Role_5, the next speaker,
		// also gets TurnHead with 0, and Camera_8-1 is enabled with look-at point C8-1T1.
		this.CharacterTeleport("Role_1", "R1p4");
		this.CharacterTeleport("Role_2", "R2p3");
		this.CharacterTeleport("Role_5", "R5p3");
		this.Character_TurnHead("Role_5", 0);
		this.CameraEnable("Camera_8-1");
		this.CameraStartToLookAtPoint("Camera_8-1", "C8-1T1");
		this.MoveCamera("Camera_8-1", "C8-1p2", 30f);
		this.Character_PlayAnimation_Queued_Macro("Role_5", 69, 1);
		this.Character_PlayExpression_Up("Role_5", 942);
		this.Character_PlayExpression_Down_Queued("Role_5", 945, 944, 2f);
		this.ShowSubtitleMacro(5, 14253);
		this.Character_PlayExpression_Macro("Role_5", 942, 904);
		this.Character_Look_Character("Role_1", "Role_5");
		this.Character_Look_Character("Role_2", "Role_5");
		this.Character_Look_Character("Role_3", "Role_5");
		this.Character_Look_Character("Role_4", "Role_5");
		this.Character_Look_Character("Role_2", "Role_5");
		this.Character_PlayExpression_Up("Role_2", 921);
		this.Character_PlayExpression_Down_Queued("Role_2", 905, 904, 2f);
		this.ShowSubtitleMacro(2, 14254);
		// Gaze changes can sit inside a speaker's run. Role_5 looks at Role_2 between 14254 and
		// 14255, and later turns its gaze to Role_121 and then Role_1 between 14256, 14257 and
		// 14258.
		this.Character_Look_Character("Role_5", "Role_2");
		this.Character_PlayExpression_Down_Queued("Role_2", 905, 904, 1f);
		this.ShowSubtitleMacro(2, 14255);
		this.Character_PlayExpression_Macro("Role_2", 921, 904);
		this.Character_PlayAnimation_Queued_Macro("Role_5", 102, 1);
		this.Character_PlayExpression_Up("Role_5", 918);
		this.Character_PlayExpression_Down_Queued("Role_5", 926, 925, 2f);
		this.ShowSubtitleMacro(5, 14256);
		this.Character_Look_Character("Role_5", "Role_121");
		this.Character_PlayExpression_Down_Queued("Role_5", 926, 925, 3f);
		this.ShowSubtitleMacro(5, 14257);
		this.Character_PlayExpression_Macro("Role_5", 918, 925);
		this.Character_Look_Character("Role_5", "Role_1");
		this.Character_PlayExpression_Down_Queued("Role_5", 933, 932, 3f);
		this.ShowSubtitleMacro(5, 14258);
		this.Character_PlayExpression_Macro("Role_5", 918, 932);
		this.Character_Look_Character("Role_1", "Role_121");
		this.Character_Look_Character("Role_2", "Role_121");
		this.Character_Look_Character("Role_3", "Role_121");
		this.Character_Look_Character("Role_4", "Role_121");
		this.Character_Look_Character("Role_5", "Role_121");
		this.Character_Look_Character("Role_121", "Role_5");
		this.CameraEnable("Camera_10");
		this.MoveCamera("Camera_10", "C10p2", 20f);
		this.Character_PlayExpression_Up("Role_121", 918);
		this.Character_PlayExpression_Down_Queued("Role_121", 923, 922, 2f);
		this.ShowSubtitleMacro(121, 14259);
		this.Character_PlayExpression_Down_Queued("Role_121", 923, 922, 2f);
		this.ShowSubtitleMacro(121, 14260);
		this.Character_PlayExpression_Macro("Role_121", 918, 925);
		this.Character_Look_Character("Role_121", "Role_1");
		this.Character_PlayAnimation_Queued_Macro("Role_1", 56, 1);
		this.Character_PlayExpression_Up("Role_1", 907);
		this.Character_PlayExpression_Down_Queued("Role_1", 914, 913, 2f);
		this.ShowSubtitleMacro(1, 14261);
		this.Character_PlayExpression_Macro("Role_1", 901, 913);
		this.Character_PlayAnimation_Queued_Macro("Role_121", 56, 1);
		this.Character_PlayExpression_Up("Role_121", 911);
		this.Character_PlayExpression_Down_Queued("Role_121", 914, 913, 1f);
		this.ShowSubtitleMacro(121, 14262);
		this.Character_PlayExpression_Down_Queued("Role_121", 914, 913, 2f);
		this.ShowSubtitleMacro(121, 14263);
		this.Character_PlayExpression_Macro("Role_121", 907, 913);
		// Listeners Role_1 to Role_4 take 921/904 before the Camera_7-1 shot. Role_5 is left out
		// here and gets its own pair, 942/944, after subtitle 14266.
		this.Character_PlayExpression_Macro("Role_1", 921, 904);
		this.Character_PlayExpression_Macro("Role_2", 921, 904);
		this.Character_PlayExpression_Macro("Role_3", 921, 904);
		this.Character_PlayExpression_Macro("Role_4", 921, 904);
		this.Character_TurnHead("Role_121", 0);
		this.CameraEnable("Camera_7-1");
		this.MoveCamera("Camera_7-1", "C7-1p2", 20f);
		this.BackWaitAnyKey();
		this.Character_PlayExpression_Up("Role_121", 901);
		this.Character_PlayExpression_Down_Queued("Role_121", 905, 904, 4f);
		this.ShowSubtitleMacro(121, 14264);
		this.Character_PlayExpression_Down_Queued("Role_121", 905, 904, 3f);
		this.ShowSubtitleMacro(121, 14265);
		this.Character_PlayAnimation_Queued_Macro("Role_121", 16, 17);
		this.Character_PlayExpression_Up("Role_121", 918);
		this.Character_PlayExpression_Down_Queued("Role_121", 923, 922, 3f);
		this.ShowSubtitleMacro(121, 14266);
		this.Character_PlayExpression_Macro("Role_121", 918, 922);
		this.Character_PlayExpression_Macro("Role_1", 901, 904);
		this.Character_PlayExpression_Macro("Role_2", 901, 904);
		this.Character_PlayExpression_Macro("Role_3", 936, 937);
		this.Character_PlayExpression_Macro("Role_4", 936, 937);
		this.Character_PlayExpression_Macro("Role_5", 942, 944);
		this.Character_Look_Character("Role_1", "Role_5");
		this.Character_Look_Character("Role_2", "Role_5");
		this.Character_Look_Character("Role_3", "Role_5");
		this.Character_Look_Character("Role_4", "Role_5");
		// Camera_10-1 is enabled with no MoveCamera or look-at call, unlike the other cameras
		// opened by CameraEnable.
		this.CameraEnable("Camera_10-1");
		this.Character_PlayAnimation_Queued_Macro("Role_5", 57, 1);
		this.Character_PlayExpression_Up("Role_5", 942);
		this.Character_PlayExpression_Down_Queued("Role_5", 923, 922, 2f);
		this.ShowSubtitleMacro(5, 14267);
		this.Character_PlayExpression_Macro("Role_5", 942, 922);
		this.Character_Look_Character("Role_1", "Role_121");
		this.Character_Look_Character("Role_2", "Role_121");
		this.Character_Look_Character("Role_3", "Role_121");
		this.Character_Look_Character("Role_4", "Role_121");
		this.Character_PlayAnimation_Queued_Macro("Role_121", 18, 1);
		this.Character_PlayExpression_Up_Queued("Role_121", 902, 901, 2f);
		this.Character_PlayExpression_Down_Queued("Role_121", 955, 904, 2f);
		this.Sleep(2f);
		this.Character_PlayExpression_Down_Queued("Role_121", 905, 904, 2f);
		this.ShowSubtitleMacro(121, 14268);
		this.Character_PlayExpression_Macro("Role_121", 901, 904);
		// Role_2 is set to 140f, and Role_1 later to 25f and then 55f, by absolute angle rather
		// than toward a character. The plain CharacterRotateToAngle takes a 0f last argument,
		// where the Macro form takes 0.5f and 5.
		this.CharacterRotateToAngle("Role_2", 140f, 0f);
		this.Character_Look_Character("Role_1", "Role_5");
		this.Character_Look_Character("Role_2", "Role_5");
		this.Character_Look_Character("Role_3", "Role_5");
		this.Character_Look_Character("Role_4", "Role_5");
		this.CameraEnable("Camera_11");
		this.MoveCamera("Camera_11", "C11p2", 20f);
		this.CharacterRotateToAngleMacro("Role_1", 25f, 0.5f, 5);
		this.Character_PlayExpression_Up("Role_1", 909);
		this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		this.ShowSubtitleMacro(1, 14269);
		this.Character_PlayExpression_Macro("Role_1", 909, 904);
		this.Character_TurnHead("Role_5", 3, 1f, 4f);
		this.Character_PlayExpression_Up("Role_5", 918);
		this.Character_PlayExpression_Down_Queued("Role_5", 923, 922, 2f);
		this.ShowSubtitleMacro(5, 14270);
		this.Character_PlayExpression_Macro("Role_5", 918, 922);
		this.Character_Look_Character("Role_2", "Role_1");
		this.Character_PlayExpression_Up("Role_1", 921);
		this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		this.ShowSubtitleMacro(1, 14271);
		this.Character_PlayExpression_Macro("Role_1", 921, 904);
		// Role_5 opens a 13/14 gesture, closed by 15/1 before subtitle 14277. Its expression for
		// 14272 is set only through Macro 953/937, with no Up or Down call.
		this.Character_PlayAnimation_Queued_Macro("Role_5", 13, 14);
		this.Character_TurnHead("Role_5", 2, 0.4f, 4f);
		this.Character_PlayExpression_Macro("Role_5", 953, 937);
		this.ShowSubtitleMacro(5, 14272);
		this.Character_PlayAnimation_Queued_Macro("Role_1", 102, 1);
		this.Character_PlayExpression_Up("Role_1", 924);
		this.Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3f);
		this.ShowSubtitleMacro(1, 14273);
		this.Character_PlayExpression_Macro("Role_1", 924, 922);
		this.Character_Look_Character("Role_2", "Role_1");
		this.Character_PlayAnimation_Queued_Macro("Role_2", 56, 1);
		this.Character_PlayExpression_Up("Role_2", 920);
		this.Character_PlayExpression_Down_Queued("Role_2", 923, 922, 2f);
		this.ShowSubtitleMacro(2, 14274);
		this.Character_Look_Character("Role_2", "Role_5");
		this.Character_Look_Character("Role_1", "Role_2");
		this.Character_PlayExpression_Up("Role_2", 901);
		this.Character_PlayExpression_Down_Queued("Role_2", 923, 922, 3f);
		this.ShowSubtitleMacro(2, 14275);
		this.Character_PlayExpression_Macro("Role_2", 901, 922);
		this.Character_Look_Character("Role_1", "Role_5");
		// Role_5 reacts with two Up_Queued calls, 935/934 before subtitle 14276 and 919/918 after
		// it, with no Down_Queued until 14277. Sleep(1f) comes before its gaze moves to Role_1.
		this.Character_PlayExpression_Up_Queued("Role_5", 935, 934, 0.3f);
		this.ShowSubtitleMacro(5, 14276);
		this.Character_PlayExpression_Up_Queued("Role_5", 919, 918, 0.3f);
		this.Sleep(1f);
		this.Character_Look_Character("Role_5", "Role_1");
		this.Character_PlayAnimation_Queued_Macro("Role_5", 15, 1);
		this.Character_PlayExpression_Down_Queued("Role_5", 923, 922, 2f);
		this.ShowSubtitleMacro(5, 14277);
		this.Character_PlayExpression_Macro("Role_5", 918, 922);
		this.Character_PlayExpression_Macro("Role_1", 901, 904);
		this.Character_PlayExpression_Macro("Role_2", 901, 904);
		this.Character_PlayExpression_Macro("Role_3", 901, 904);
		this.Character_PlayExpression_Macro("Role_4", 901, 904);
		this.Character_Look_Character("Role_1", "Role_121");
		this.Character_Look_Character("Role_2", "Role_121");
		this.Character_Look_Character("Role_3", "Role_121");
		this.Character_Look_Character("Role_4", "Role_121");
		this.Character_Look_Character("Role_5", "Role_121");
		this.CharacterRotateToAngle("Role_1", 55f, 0f);
		this.CameraEnable("Camera_8-2");
		this.MoveCamera("Camera_8-2", "C8-2p2", 20f);
		this.Character_PlayAnimation_Queued_Macro("Role_5", 52, 53);
		this.Character_PlayExpression_Up("Role_5", 902);
		this.Character_PlayExpression_Down_Queued("Role_5", 905, 904, 1f);
		this.ShowSubtitleMacro(5, 14278);
		this.Character_PlayExpression_Macro("Role_5", 901, 904);
		this.Character_PlayAnimation_Queued_Macro("Role_5", 54, 1);
		this.Character_PlayAnimation_Queued_Macro("Role_121", 10, 11);
		this.Character_PlayExpression_Up("Role_121", 908);
		this.Character_PlayExpression_Down_Queued("Role_121", 914, 913, 2f);
		this.ShowSubtitleMacro(121, 14279);
		this.Character_PlayExpression_Macro("Role_121", 908, 913);
		// Role_5's two-part gesture here ends on 2, where its earlier 102 gesture and Role_1's 102
		// gesture end on 1.
		this.Character_PlayAnimation_Queued_Macro("Role_5", 102, 2);
		this.Character_PlayExpression_Up_Queued("Role_5", 919, 918, 0.3f);
		this.Character_PlayExpression_Down_Queued("Role_5", 926, 925, 2f);
		this.ShowSubtitleMacro(5, 14280);
		this.Character_PlayExpression_Macro("Role_5", 918, 925);
		this.Character_PlayExpression_Up("Role_121", 911);
		this.Character_PlayExpression_Down_Queued("Role_121", 915, 913, 2f);
		this.ShowSubtitleMacro(121, 14281);
		this.Character_PlayExpression_Down_Queued("Role_121", 914, 913, 2f);
		this.ShowSubtitleMacro(121, 14282);
		this.Character_PlayExpression_Macro("Role_121", 901, 904);
		this.Character_PlayAnimation_Queued_Macro("Role_121", 12, 1);
		// Closing fade: CameraFadeTo(1f, 1f) and Sleep(1f), then full-screen subtitle 14283, with
		// no fade back afterwards.
		this.CameraFadeTo(1f, 1f);
		this.Sleep(1f);
		this.ShowFullScreenSubtitleMacro(14283, 2, 2);
		// PlayStory with 5001 and "ME21008" is the last call, so anything placed after it would
		// run after that call.
		this.PlayStory(5001, "ME21008");
	}
}
