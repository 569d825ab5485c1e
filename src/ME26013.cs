/*
 * Plays one scripted scene as a single straight run of calls inherited from M_StoryBase, all made
 * when InitStories runs. The scene's characters, its one story object (Role_6), its cameras and
 * its position markers are reached only through string names such as "Role_5", "Camera_8-1" and
 * "R5p2", so those strings must stay in step with the names they point to. The class keeps no
 * fields of its own, and the source order of calls is the whole timeline. That timeline runs from
 * staging under a fade, through shots in which speakers get expression calls around numbered
 * subtitle lines, to a pause at BackWaitAnyKey, a second part with Role_53, and a closing fade
 * before ChangeMapToExplore.
 */
using UnityEngine;

/// <summary>
/// Only InitStories is overridden, and the empty constructor adds nothing to what M_StoryBase sets
/// up.
/// </summary>
public class ME26013 : M_StoryBase
{
	public ME26013()
	{
	}
	
	/// <summary>
	/// Runs from top to bottom with no branch or loop, so every edit is an edit to the timeline.
	/// Subtitle ids run from 24369 to 24454, each used once and in ascending order. The first
	/// argument of ShowSubtitleMacro is one of the role numbers used in this scene: 1, 2, 3, 5, 6
	/// or 53.
	/// </summary>
	protected override void InitStories ()
	{
		// Set once here; nothing later in this method changes the ambient light again.
		ChangeAmbientLight(78, 87, 100);
		// The fade is taken to 1 before any actor or camera is set up and goes back to 0 only at
		// the CameraFadeTo(0, 1) below, so new staging calls for the opening belong between those
		// two calls.
		CameraFadeTo (1, 0);
		Story_Music_Off (1, 0);
		
		// Camera_1 is the first shot. Each later shot uses a new camera name through CameraEnable
		// or CameraCrossFade, and no camera is enabled again once a later one has been used.
		CameraEnable ("Camera_1");
		
		// Only Role_2, Role_3 and Role_5 are enabled at the start. Role_1 and Role_6 are enabled
		// further down and Role_53 near BackWaitAnyKey, and every call that names one of those
		// three comes after its enable call.
		EnableCharacter ("Role_2");
		EnableCharacter ("Role_3");
		EnableCharacter ("Role_5");
		
		// Each character gets CharacterPlayAnimation with 1 when it is enabled, as Role_1 and
		// Role_53 do later, and every character gets it again after BackWaitAnyKey.
		CharacterPlayAnimation ("Role_2", 1);
		CharacterPlayAnimation ("Role_3", 1);
		CharacterPlayAnimation ("Role_5", 1);
		
		// The pair 901, 904 is the one most Character_PlayExpression_Macro calls in this script
		// pass, and it is set on all three characters before anyone speaks.
		Character_PlayExpression_Macro ("Role_2", 901, 904);
		Character_PlayExpression_Macro ("Role_3", 901, 904);
		Character_PlayExpression_Macro ("Role_5", 901, 904);
		
		// Both a rotate call and a look call are made for each listener here. Later shots mostly
		// re-aim characters with Character_Look_Character alone and rotate them only where a
		// rotate call is written.
		CharacterRotateToCharacter ("Role_2", "Role_5");
		CharacterRotateToCharacter ("Role_3", "Role_5");
		
		Character_Look_Character ("Role_2", "Role_5");
		Character_Look_Character ("Role_3", "Role_5");
		
		// The look-at point is set before MoveCamera. Every camera below that has a CxT1 point
		// follows the same order.
		CameraStartToLookAtPoint ("Camera_1", "C1T1");
		MoveCamera ("Camera_1", "C1p2", 25);
		
		// Fade goes from 1 back to 0 only after all the staging above. Sleep(1) uses the same 1 as
		// the fade's second argument and comes before the first queued animation and subtitle.
		CameraFadeTo (0, 1);
		Sleep (1);
		
		// Most dialogue blocks follow this shape: an optional queued body animation, a queued Down
		// expression before each subtitle, and one Character_PlayExpression_Macro after the
		// block's last subtitle.
		Character_PlayAnimation_Queued_Macro ("Role_3", 56, 1);
		Character_PlayExpression_Down_Queued ("Role_3", 905, 904, 2);
		// First subtitle id of the scene. Each later ShowSubtitleMacro uses the next integer, so a
		// new line has to be given an id that keeps the run ascending.
		ShowSubtitleMacro (3, 24369);
		Character_PlayExpression_Down_Queued ("Role_3", 905, 904, 3);
		ShowSubtitleMacro (3, 24370);
		Character_PlayExpression_Macro ("Role_3", 901, 904);
		
		Character_PlayAnimation_Queued_Macro ("Role_5", 13, 14);
		Character_PlayExpression_Down_Queued ("Role_5", 905, 904, 2);
		ShowSubtitleMacro (5, 24371);
		Character_PlayExpression_Macro ("Role_5", 901, 904);
		
		Character_PlayExpression_Down_Queued ("Role_3", 905, 904, 2);
		ShowSubtitleMacro (3, 24372);
		Character_PlayExpression_Macro ("Role_3", 901, 904);
		
		// Role_1 is handled as a character and Role_6 as a story object. Role_6 is passed only to
		// StoryObject_* calls or as the target of Character_Look_StoryObject, and never to a
		// Character_* call as the actor.
		EnableCharacter ("Role_1");
		StoryObject_Enable ("Role_6");
		
		CharacterPlayAnimation ("Role_1", 1);
		StoryObject_PlayAnim ("Role_6", 2);
		
		Character_Look_Character ("Role_2", "Role_1");
		Character_Look_Character ("Role_3", "Role_1");
		
		// Both moves are started without a wait call, and Sleep(2) follows them. Unlike the later
		// Role_53 move, nothing here waits on arrival at R1p2 or R6p2.
		CharacterMove ("Role_1", "R1p2", 5, 0.5f);
		StoryObject_Move_PlayAnim ("Role_6", "R6p2", 2, 1);
		Sleep (2);
		
		Character_PlayAnimation_Queued_Macro ("Role_5", 15, 1);
		Sleep (1);
		
		// Each cut that repositions the cast puts its teleports before the CameraEnable or
		// CameraCrossFade of the new shot. Here the four characters go to their markers and Role_5
		// is aimed at Role_6 before Camera_2 is enabled.
		CharacterTeleport ("Role_1", "R1p2-1");
		CharacterTeleport ("Role_2", "R2p2");
		CharacterTeleport ("Role_3", "R3p2");
		CharacterTeleport ("Role_5", "R5p2");
		Character_Look_StoryObject ("Role_5", "Role_6");
		
		CameraEnable ("Camera_2");
		CameraStartToLookAtPoint ("Camera_2", "C2T1");
		MoveCamera ("Camera_2", "C2p2", 25);
		
		// Role_1 moves on from R1p2-1, where it was just teleported, to R1p3 while Camera_2 moves,
		// and Role_6 moves to R6p3-1 alongside it.
		CharacterMove ("Role_1", "R1p3", 5, 0.5f);
		StoryObject_Move_PlayAnim ("Role_6", "R6p3-1", 2, 1);
		
		Character_Look_Character ("Role_2", "Role_5");
		Character_Look_Character ("Role_3", "Role_5");
		ShowSubtitleMacro (6, 24373);
		
		Character_PlayExpression_Down_Queued ("Role_5", 905, 904, 3);
		ShowSubtitleMacro (5, 24374);
		Character_PlayExpression_Macro ("Role_5", 901, 904);
		
		Character_TurnHead ("Role_5", 2, 0.3f, 3);
		ShowSubtitleMacro (5, 24375);
		Sleep (1);
		
		// Role_6 is teleported to R6p3-2 before the queued animation pair 3014, 3015, the only use
		// of that pair in this script.
		StoryObject_Teleport ("Role_6", "R6p3-2");
		StoryObject_PlayAnimation_Queued_Macro ("Role_6", 3014, 3015);
		Character_Look_Character ("Role_5", "Role_1");
		CharacterRotateToCharacter ("Role_5", "Role_1");
		
		CameraEnable ("Camera_3");
		MoveCamera ("Camera_3", "C3p2", 25);
		
		Character_PlayExpression_Down_Queued ("Role_5", 905, 904, 3);
		ShowSubtitleMacro (5, 24376);
		Character_PlayExpression_Down_Queued ("Role_5", 905, 904, 2);
		ShowSubtitleMacro (5, 24377);
		Character_PlayExpression_Macro ("Role_5", 901, 904);
		
		Character_TurnHead ("Role_5", 0);
		StoryObject_PlayAnim ("Role_6", 1);
		
		CharacterRotateToCharacter ("Role_1", "Role_5");
		
		CameraEnable ("Camera_4");
		MoveCamera ("Camera_4", "C4p2", 25);
		
		Character_Look_Character ("Role_1", "Role_5");
		// Role_1 gets both a queued Up and a queued Down expression before subtitle 24378. The
		// Macro after the line passes 901, 904 rather than the 901 from the Up call's second
		// argument.
		Character_PlayExpression_Up_Queued ("Role_1", 942, 901, 3);
		Character_PlayExpression_Down_Queued ("Role_1", 945, 904, 3);
		ShowSubtitleMacro (1, 24378);
		Character_PlayExpression_Macro ("Role_1", 901, 904);
		
		// Role_6 is rotated to 190 before moving toward R6p3-3. This move and the two later ones,
		// to R6p4 and back to R6p3-5, pass false as a fifth argument, while the earlier moves pass
		// only four.
		StoryObject_RotateTo_Angle ("Role_6", 190);
		StoryObject_Move_PlayAnim ("Role_6", "R6p3-3", 1, 1, false);
		ShowSubtitleMacro (6, 24379);
		
		// Each Down_Queued call with 954 in this script has duration 1 and is followed by
		// Sleep(1). The two 1 values are kept equal in all three places.
		Character_PlayExpression_Down_Queued ("Role_5", 954, 904, 1);
		Sleep (1);
		Character_PlayExpression_Down_Queued ("Role_5", 905, 904, 3);
		ShowSubtitleMacro (5, 24380);
		Character_PlayExpression_Macro ("Role_5", 901, 904);
		
		Character_PlayExpression_Down_Queued ("Role_1", 905, 904, 2);
		ShowSubtitleMacro (1, 24381);
		Character_PlayExpression_Macro ("Role_1", 901, 904);
		
		Character_TurnHead ("Role_5", 4, 0.4f, 4);
		Character_PlayAnimation_Queued_Macro ("Role_5", 13, 14);
		Character_PlayExpression_Down_Queued ("Role_5", 905, 904, 3);
		ShowSubtitleMacro (5, 24382);
		Character_PlayExpression_Macro ("Role_5", 901, 904);
		
		// Only Role_2 and Role_5 are repositioned for the Camera_5 shot, and Role_1 and Role_3
		// stay at their earlier markers.
		CharacterTeleport ("Role_2", "R2p2-1");
		CharacterTeleport ("Role_5", "R5p2-1");
		Character_Look_Character ("Role_2", "Role_5");
		
		CameraEnable ("Camera_5");
		CameraStartToLookAtPoint ("Camera_5", "C5T1");
		MoveCamera ("Camera_5", "C5p2", 25);
		Character_Look_Character ("Role_2", "Role_5");
		
		Character_PlayAnimation_Queued_Macro ("Role_2", 13, 14);
		// Role_2's block closes with Macro 918, 904. The 918 is the second argument of this Up
		// call (919, 918) and the 904 that of the Down call (905, 904), which is how most blocks
		// with an Up call close.
		Character_PlayExpression_Up_Queued ("Role_2", 919, 918, 1);
		Character_PlayExpression_Down_Queued ("Role_2", 905, 904, 3);
		ShowSubtitleMacro (2, 24383);
		Character_Look_Character ("Role_5", "Role_2");
		
		Character_PlayAnimation_Queued_Macro ("Role_5", 15, 1);
		Character_PlayExpression_Down_Queued ("Role_2", 905, 904, 3);
		ShowSubtitleMacro (2, 24384);
		Character_PlayExpression_Macro ("Role_2", 918, 904);
		
		// Role_1 is turned to angle 30 before the Camera_5-1 shot, with no look call changed for
		// it.
		CharacterRotateToAngle ("Role_1", 30);
		
		CameraEnable ("Camera_5-1");
		CameraStartToLookAtPoint ("Camera_5-1", "C5-1T1");
		MoveCamera ("Camera_5-1", "C5-1p2", 25);
		
		Character_PlayExpression_Down_Queued ("Role_5", 905, 904, 2);
		ShowSubtitleMacro (5, 24385);
		Character_PlayExpression_Down_Queued ("Role_5", 905, 904, 3);
		ShowSubtitleMacro (5, 24386);
		
		Character_TurnHead ("Role_5", 0, 0.4f, 4);
		Character_PlayAnimation_Queued_Macro ("Role_5", 55, 1);
		Character_PlayExpression_Down_Queued ("Role_5", 905, 904, 3);
		ShowSubtitleMacro (5, 24387);
		Character_PlayExpression_Macro ("Role_5", 901, 904);
		
		Character_PlayAnimation_Queued_Macro ("Role_2", 15, 1);
		
		Character_PlayAnimation_Queued_Macro ("Role_5", 13, 14);
		Character_TurnHead ("Role_5", 3, 0.4f, 4);
		Character_PlayExpression_Down_Queued ("Role_5", 905, 904, 3);
		ShowSubtitleMacro (5, 24388);
		Character_PlayExpression_Macro ("Role_5", 901, 904);
		
		// All five actors are repositioned, Role_6 through StoryObject_Teleport, and all are aimed
		// at Role_5 before Camera_6 is enabled.
		CharacterTeleport ("Role_1", "R1p3-1");
		CharacterTeleport ("Role_2", "R2p2-2");
		CharacterTeleport ("Role_3", "R3p2-1");
		CharacterTeleport ("Role_5", "R5p2-2");
		StoryObject_Teleport ("Role_6", "R6p3-4");
		
		Character_Look_Character ("Role_1", "Role_5");
		Character_Look_Character ("Role_2", "Role_5");
		Character_Look_Character ("Role_3", "Role_5");
		StoryObject_Look_Character ("Role_6", "Role_5");
		
		CameraEnable ("Camera_6");
		CameraStartToLookAtPoint ("Camera_6", "C6T1");
		MoveCamera ("Camera_6", "C6p2", 25);
		
		// Role_6's line is carried by a queued animation pair (3009, 1) with no expression calls
		// around it, as for each subtitle given to role 6.
		StoryObject_PlayAnimation_Queued_Macro ("Role_6", 3009, 1);
		ShowSubtitleMacro (6, 24389);
		
		Character_Look_StoryObject ("Role_5", "Role_6");
		
		Character_PlayAnimation_Queued_Macro ("Role_5", 110, 1);
		Character_PlayExpression_Up_Queued ("Role_5", 912, 911, 1);
		Character_PlayExpression_Down_Queued ("Role_5", 914, 913, 3);
		ShowSubtitleMacro (5, 24390);
		// The closing pair 911, 913 takes the second arguments of the Up (912, 911) and Down (914,
		// 913) calls above. Later Role_53 and Role_1 blocks that use 914, 913 close the same way,
		// for example 908, 907 with 914, 913 giving 907, 913.
		Character_PlayExpression_Macro ("Role_5", 911, 913);
		
		Character_PlayExpression_Down_Queued ("Role_1", 905, 904, 2);
		ShowSubtitleMacro (1, 24391);
		Character_PlayExpression_Macro ("Role_1", 901, 904);
		
		Character_Look_Character ("Role_5", "Role_1");
		// No Macro follows this block. The next Macro for Role_5 comes only after subtitle 24396,
		// so the four subtitles in between are bracketed by Up and Down calls alone.
		Character_PlayExpression_Up_Queued ("Role_5", 910, 909, 0.3f);
		Character_PlayExpression_Down_Queued ("Role_5", 905, 904, 2);
		Character_PlayAnimation_Queued_Macro ("Role_5", 10, 11);
		ShowSubtitleMacro (5, 24392);
		
		// Role_6 is placed at R6p4-1 before Camera_7, and it is teleported again to R6p3-5 before
		// Camera_8.
		StoryObject_Teleport ("Role_6", "R6p4-1");
		
		CameraEnable ("Camera_7");
		MoveCamera ("Camera_7", "C7p2", 25);
		
		Character_TurnHead ("Role_5", 2, 0.4f, 4);
		Character_PlayExpression_Down_Queued ("Role_5", 905, 904, 3);
		ShowSubtitleMacro (5, 24393);
		
		Character_PlayExpression_Up_Queued ("Role_5", 910, 909, 0.3f);
		Character_PlayExpression_Down_Queued ("Role_5", 905, 904, 3);
		ShowSubtitleMacro (5, 24394);
		
		// Character_PlayExpression_Up is called here without a duration, while each Up_Queued call
		// around it passes one (0.3f or 0.1f).
		Character_PlayExpression_Up ("Role_5", 910);
		Character_PlayExpression_Down_Queued ("Role_5", 905, 904, 3);
		ShowSubtitleMacro (5, 24395);
		
		Character_PlayExpression_Up_Queued ("Role_5", 910, 909, 0.1f);
		Character_Look_Character ("Role_5", "Role_1");
		Character_PlayExpression_Down_Queued ("Role_5", 905, 904, 3);
		ShowSubtitleMacro (5, 24396);
		Character_PlayExpression_Macro ("Role_5", 909, 904);
		Character_PlayAnimation_Queued_Macro ("Role_5", 12, 3);
		
		// Role_1 is not teleported for Camera_8 and stays at R1p3, where its earlier move ended.
		CharacterTeleport ("Role_2", "R2p2-3");
		CharacterTeleport ("Role_3", "R3p2-2");
		CharacterTeleport ("Role_5", "R5p2-3");
		StoryObject_Teleport ("Role_6", "R6p3-5");
		
		Character_Look_Character ("Role_1", "Role_2");
		Character_Look_Character ("Role_3", "Role_2");
		StoryObject_Look_Character ("Role_6", "Role_2");
		
		CameraEnable ("Camera_8");
		CameraStartToLookAtPoint ("Camera_8", "C8T1");
		MoveCamera ("Camera_8", "C8p2", 25);
		
		Character_Look_Character ("Role_2", "Role_5");
		Character_PlayAnimation_Queued_Macro ("Role_2", 56, 1);
		Character_PlayExpression_Down_Queued ("Role_2", 905, 904, 3);
		ShowSubtitleMacro (2, 24397);
		Character_PlayExpression_Down_Queued ("Role_2", 905, 904, 3);
		ShowSubtitleMacro (2, 24398);
		Character_PlayExpression_Macro ("Role_2", 918, 904);
		Character_PlayExpression_Up_Queued ("Role_5", 919, 918, 0.3f);
		
		Character_Look_Character ("Role_1", "Role_5");
		Character_Look_Character ("Role_3", "Role_5");
		StoryObject_Look_Character ("Role_6", "Role_5");
		
		Character_Look_Character ("Role_5", "Role_2");
		// CharacterRotateToAngleMacro is used only here. The other angle rotations in this script
		// call CharacterRotateToAngle.
		CharacterRotateToAngleMacro ("Role_5", 50);
		Character_PlayExpression_Up_Queued ("Role_5", 919, 918, 0.3f);
		Character_PlayExpression_Down_Queued ("Role_5", 905, 904, 2);
		ShowSubtitleMacro (5, 24399);
		Character_TurnHead ("Role_5", 0);
		Character_PlayAnimation_Queued_Macro ("Role_5", 55, 1);
		Character_PlayExpression_Up_Queued ("Role_5", 919, 918, 1);
		Character_PlayExpression_Down_Queued ("Role_5", 905, 904, 3);
		ShowSubtitleMacro (5, 24400);
		Character_PlayExpression_Macro ("Role_5", 918, 904);
		
		// Subtitle 24401 for role 1 has no expression or look call before it. The look calls that
		// turn the others toward Role_1 come after it.
		ShowSubtitleMacro (1, 24401);
		
		Character_Look_Character ("Role_2", "Role_1");
		Character_Look_Character ("Role_3", "Role_1");
		Character_Look_Character ("Role_5", "Role_1");
		StoryObject_Look_Character ("Role_6", "Role_1");
		
		Character_PlayAnimation_Queued_Macro ("Role_1", 112, 1);
		Character_PlayExpression_Down_Queued ("Role_1", 905, 904, 3);
		ShowSubtitleMacro (1, 24402);
		
		// Role_6 turns to 205, moves to R6p4, and after Role_1's next line moves back to R6p3-5,
		// the marker it was teleported to before Camera_8.
		StoryObject_RotateTo_Angle ("Role_6", 205);
		
		// Camera_8-1, Camera_8-2 and Camera_8-3 are enabled with no MoveCamera and no look-at
		// point, unlike every other camera in this script.
		CameraEnable ("Camera_8-1");
		StoryObject_Move_PlayAnim ("Role_6", "R6p4", 1, 1, false);
		
		// Role_1 and Role_53 queue the pair 52, 53 before a line and 54, 1 after its closing
		// Macro, both here and in later blocks. Role_5 uses 54, 2 in the same shape.
		Character_PlayAnimation_Queued_Macro ("Role_1", 52, 53);
		Character_PlayExpression_Down_Queued ("Role_1", 905, 904, 2);
		ShowSubtitleMacro (1, 24403);
		Character_PlayExpression_Macro ("Role_1", 901, 904);
		Character_PlayAnimation_Queued_Macro ("Role_1", 54, 1);
		
		StoryObject_Move_PlayAnim ("Role_6", "R6p3-5", 1, 1, false);
		CharacterRotateToAngle ("Role_1", 220);
		
		CameraEnable ("Camera_8-2");
		Character_PlayExpression_Up_Queued ("Role_5", 902, 901, 1);
		
		Character_Look_Character ("Role_1", "Role_2");
		Character_Look_Character ("Role_3", "Role_2");
		Character_Look_Character ("Role_5", "Role_2");
		StoryObject_Look_Character ("Role_6", "Role_2");
		
		Character_Look_Character ("Role_2", "Role_1");
		Character_PlayAnimation_Queued_Macro ("Role_2", 113, 1);
		Character_PlayExpression_Down_Queued ("Role_2", 905, 904, 2);
		ShowSubtitleMacro (2, 24404);
		Character_PlayExpression_Down_Queued ("Role_2", 905, 904, 3);
		ShowSubtitleMacro (2, 24405);
		Character_PlayExpression_Macro ("Role_2", 918, 904);
		
		Character_PlayAnimation_Queued_Macro ("Role_5", 50, 1);
		Character_PlayExpression_Down_Queued ("Role_5", 905, 904, 3);
		ShowSubtitleMacro (5, 24406);
		Character_PlayExpression_Macro ("Role_5", 901, 904);
		
		Character_Look_Character ("Role_2", "Role_5");
		Character_PlayAnimation_Queued_Macro ("Role_2", 50, 1);
		Character_PlayExpression_Down_Queued ("Role_2", 905, 904, 3);
		ShowSubtitleMacro (2, 24407);
		Character_PlayExpression_Macro ("Role_2", 918, 904);
		
		Character_Look_Character ("Role_1", "Role_5");
		Character_Look_Character ("Role_3", "Role_5");
		StoryObject_Look_Character ("Role_6", "Role_5");
		Character_PlayAnimation_Queued_Macro ("Role_5", 13, 14);
		Character_PlayExpression_Up_Queued ("Role_5", 919, 918, 1);
		Character_PlayExpression_Down_Queued ("Role_5", 905, 904, 3);
		ShowSubtitleMacro (5, 24408);
		Character_PlayExpression_Down_Queued ("Role_5", 905, 904, 3);
		ShowSubtitleMacro (5, 24409);
		Character_PlayExpression_Macro ("Role_5", 918, 904);
		Character_TurnHead ("Role_5", 0);
		
		Character_Look_Character ("Role_1", "Role_2");
		Character_Look_Character ("Role_3", "Role_2");
		StoryObject_Look_Character ("Role_6", "Role_2");
		
		Character_Look_Character ("Role_2", "Role_1");
		Character_PlayAnimation_Queued_Macro ("Role_2", 111, 1);
		Character_PlayExpression_Up_Queued ("Role_2", 903, 901, 1);
		Character_PlayExpression_Down_Queued ("Role_2", 905, 904, 3);
		ShowSubtitleMacro (2, 24410);
		Character_PlayExpression_Macro ("Role_2", 901, 904);
		
		// Only Role_3 is repositioned for the Camera_8-3 shot.
		CharacterTeleport ("Role_3", "R3p2-3");
		
		CameraEnable ("Camera_8-3");
		
		
		Character_Look_Character ("Role_3", "Role_1");
		Character_Look_Character ("Role_5", "Role_1");
		StoryObject_Look_Character ("Role_6", "Role_1");
		Character_PlayExpression_Down_Queued ("Role_1", 905, 904, 3);
		ShowSubtitleMacro (1, 24411);
		Character_PlayExpression_Macro ("Role_1", 901, 904);
		
		Character_Look_Character ("Role_1", "Role_5");
		Character_Look_Character ("Role_3", "Role_5");
		StoryObject_Look_Character ("Role_6", "Role_5");
		Character_PlayExpression_Down_Queued ("Role_1", 905, 904, 3);
		ShowSubtitleMacro (1, 24412);
		Character_PlayExpression_Macro ("Role_1", 901, 904);
		
		Character_PlayAnimation_Queued_Macro ("Role_2", 113, 1);
		ShowSubtitleMacro (53, 24413);
		// Head turns for Role_2, Role_5 and Role_3 are set together with nonzero values, while
		// Role_1 gets the one-argument 0 form before its last line of this part.
		Character_TurnHead ("Role_2", 3, 0.4f, 4);
		Character_TurnHead ("Role_5", 3, 0.4f, 4);
		Character_TurnHead ("Role_3", 4, 0.4f, 4);
		Character_TurnHead ("Role_1", 0);
		
		Character_PlayAnimation_Queued_Macro ("Role_1", 44, 45);
		Character_PlayExpression_Down_Queued ("Role_1", 905, 904, 3);
		ShowSubtitleMacro (1, 24414);
		Character_PlayExpression_Macro ("Role_1", 901, 904);
		
		// Role_53 is enabled only here, after subtitle 24414, and it is placed at R53p2 by
		// teleport after BackWaitAnyKey.
		EnableCharacter ("Role_53");
		CharacterPlayAnimation ("Role_53", 1);
		
		// BackWaitAnyKey splits the script. After it, every character, Role_53 included, gets
		// CharacterPlayAnimation with 1 again, and all actors are moved to new markers before the
		// Camera_10 cross-fade.
		BackWaitAnyKey ();
		
		CharacterPlayAnimation ("Role_1", 1);
		CharacterPlayAnimation ("Role_2", 1);
		CharacterPlayAnimation ("Role_3", 1);
		CharacterPlayAnimation ("Role_5", 1);
		CharacterPlayAnimation ("Role_53", 1);
		
		Character_Look_Character ("Role_1", "Role_53");
		Character_Look_Character ("Role_2", "Role_53");
		Character_Look_Character ("Role_3", "Role_53");
		
		// Role_53 is teleported before the others, and all teleports come before the rotate and
		// look calls that name Role_53 as their target.
		CharacterTeleport ("Role_53", "R53p2");
		
		CharacterTeleport ("Role_1", "R1p4");
		CharacterTeleport ("Role_2", "R2p3");
		CharacterTeleport ("Role_3", "R3p3");
		CharacterTeleport ("Role_5", "R5p3");
		StoryObject_Teleport ("Role_6", "R6p5");
		
		CharacterRotateToCharacter ("Role_1", "Role_53");
		CharacterRotateToCharacter ("Role_2", "Role_53");
		CharacterRotateToCharacter ("Role_3", "Role_53");
		CharacterRotateToCharacter ("Role_5", "Role_53");
		
		Character_Look_Character ("Role_1", "Role_53");
		Character_Look_Character ("Role_2", "Role_53");
		Character_Look_Character ("Role_3", "Role_53");
		Character_Look_Character ("Role_5", "Role_53");
		StoryObject_Look_Character ("Role_6", "Role_53");
		
		// Role_53 starts walking to R53p3 before the cross-fade. The camera then changes while it
		// walks, and its first line waits for the WaitCharacterMove below.
		CharacterMove ("Role_53", "R53p3", 5, 0.5f);
		
		// A 0.5f cross-fade from Camera_8-3 to Camera_10 is followed by CameraEnable on Camera_10
		// and a move at speed 20, the only MoveCamera call that passes 20.
		CameraCrossFade ("Camera_8-3", "Camera_10", 0.5f);
		
		CameraEnable ("Camera_10");
		MoveCamera ("Camera_10", "C10p2", 20);
		
		// This is the only wait on a move in the script. It names the same R53p3 marker as the
		// CharacterMove above, so the two strings must change together.
		WaitCharacterMove ("Role_53", "R53p3");
		
		Character_Look_Character ("Role_53", "Role_5");
		
		Character_PlayAnimation_Queued_Macro ("Role_53", 56, 1);
		Character_PlayExpression_Down_Queued ("Role_53", 905, 904, 3);
		ShowSubtitleMacro (53, 24415);
		
		Character_Look_Character ("Role_53", "Role_1");
		Character_PlayExpression_Down_Queued ("Role_53", 905, 904, 3);
		ShowSubtitleMacro (53, 24416);
		
		Character_Look_Character ("Role_53", "Role_5");
		Character_PlayExpression_Down_Queued ("Role_53", 905, 904, 3);
		ShowSubtitleMacro (53, 24417);
		Character_PlayExpression_Macro ("Role_53", 901, 904);
		
		Character_Look_Character ("Role_1", "Role_5");
		Character_Look_Character ("Role_2", "Role_1");
		Character_Look_Character ("Role_3", "Role_1");
		StoryObject_Look_Character ("Role_6", "Role_1");
		
		CameraEnable ("Camera_10-1");
		CameraStartToLookAtPoint ("Camera_10-1", "C10-1T1");
		// From this shot on, MoveCamera passes 35 for each camera up to Camera_16. Camera_16-1 and
		// Camera_17 go back to 25.
		MoveCamera ("Camera_10-1", "C10-1p2", 35);
		
		Character_TurnHead ("Role_5", 3, 0.4f, 4);
		Character_PlayAnimation_Queued_Macro ("Role_5", 55, 1);
		Character_PlayExpression_Down_Queued ("Role_1", 905, 904, 2);
		ShowSubtitleMacro (1, 24418);
		Character_Look_Character ("Role_1", "Role_53");
		Character_Look_Character ("Role_5", "Role_1");
		
		Character_PlayAnimation_Queued_Macro ("Role_1", 52, 53);
		Character_PlayExpression_Down_Queued ("Role_1", 905, 904, 3);
		ShowSubtitleMacro (1, 24419);
		Character_PlayExpression_Macro ("Role_1", 901, 904);
		Character_PlayAnimation_Queued_Macro ("Role_1", 54, 1);
		
		Character_Look_Character ("Role_5", "Role_53");
		Character_Look_Character ("Role_2", "Role_53");
		Character_Look_Character ("Role_3", "Role_53");
		StoryObject_Look_Character ("Role_6", "Role_53");
		
		Character_PlayAnimation_Queued_Macro ("Role_53", 56, 1);
		Character_PlayExpression_Up_Queued ("Role_53", 908, 907, 1);
		Character_PlayExpression_Down_Queued ("Role_53", 914, 913, 3);
		ShowSubtitleMacro (53, 24420);
		Character_PlayExpression_Down_Queued ("Role_53", 914, 913, 3);
		ShowSubtitleMacro (53, 24421);
		Character_PlayExpression_Macro ("Role_53", 907, 913);
		// Role_1 closes this block with 942, 904: the 942 comes from the Up call (903, 942) and
		// the 904 from the Down call (905, 904).
		Character_PlayExpression_Up_Queued ("Role_1", 903, 942, 1);
		Character_PlayExpression_Down_Queued ("Role_1", 905, 904, 2);
		ShowSubtitleMacro (1, 24422);
		Character_PlayExpression_Macro ("Role_1", 942, 904);
		
		CharacterRotateToAngle ("Role_53", 170);
		
		CameraEnable ("Camera_11");
		CameraStartToLookAtPoint ("Camera_11", "C11T1");
		MoveCamera ("Camera_11", "C11p2", 35);
		
		// Same pattern as the earlier 954 calls, duration 1 with Sleep(1), here with 913 as the
		// second value.
		Character_PlayExpression_Down_Queued ("Role_53", 954, 913, 1);
		Sleep (1);
		
		Character_PlayAnimation_Queued_Macro ("Role_53", 56, 1);
		Character_PlayExpression_Down_Queued ("Role_53", 914, 913, 3);
		ShowSubtitleMacro (53, 24423);
		Character_PlayExpression_Down_Queued ("Role_53", 914, 913, 3);
		ShowSubtitleMacro (53, 24424);
		Character_PlayExpression_Up_Queued ("Role_53", 903, 907, 2);
		Character_PlayExpression_Down_Queued ("Role_53", 914, 913, 3);
		ShowSubtitleMacro (53, 24425);
		Character_PlayExpression_Macro ("Role_53", 907, 913);
		
		// Second repositioning after BackWaitAnyKey. The four early characters and Role_6 move to
		// new markers and are turned toward Role_53, but their look calls aim at Role_5, who
		// speaks first under Camera_12.
		CharacterTeleport ("Role_1", "R1p5");
		CharacterTeleport ("Role_2", "R2p4");
		CharacterTeleport ("Role_3", "R3p4");
		CharacterTeleport ("Role_5", "R5p4");
		StoryObject_Teleport ("Role_6", "R6p6");
		
		CharacterRotateToCharacter ("Role_1", "Role_53");
		CharacterRotateToCharacter ("Role_2", "Role_53");
		CharacterRotateToCharacter ("Role_3", "Role_53");
		CharacterRotateToCharacter ("Role_5", "Role_53");
		
		Character_Look_Character ("Role_1", "Role_5");
		Character_Look_Character ("Role_2", "Role_5");
		Character_Look_Character ("Role_3", "Role_5");
		StoryObject_Look_Character ("Role_6", "Role_5");
		Character_Look_Character ("Role_53", "Role_5");
		
		CameraEnable ("Camera_12");
		CameraStartToLookAtPoint ("Camera_12", "C12T1");
		MoveCamera ("Camera_12", "C12p2", 35);
		
		Character_Look_Character ("Role_5", "Role_53");
		Character_PlayExpression_Up_Queued ("Role_5", 902, 901, 1);
		Character_PlayExpression_Down_Queued ("Role_5", 905, 904, 3);
		ShowSubtitleMacro (5, 24426);
		Character_PlayAnimation_Queued_Macro ("Role_5", 56, 1);
		Character_PlayExpression_Down_Queued ("Role_5", 905, 904, 3);
		ShowSubtitleMacro (5, 24427);
		Character_PlayExpression_Macro ("Role_5", 901, 904);
		
		Character_Look_Character ("Role_1", "Role_53");
		Character_Look_Character ("Role_2", "Role_53");
		Character_Look_Character ("Role_3", "Role_53");
		StoryObject_Look_Character ("Role_6", "Role_53");
		Character_PlayExpression_Down_Queued ("Role_53", 914, 913, 3);
		ShowSubtitleMacro (53, 24428);
		Character_PlayExpression_Down_Queued ("Role_53", 914, 913, 3);
		ShowSubtitleMacro (53, 24429);
		Character_PlayExpression_Macro ("Role_53", 907, 913);
		
		StoryObject_Look_Character ("Role_6", "Role_5");
		Character_PlayExpression_Down_Queued ("Role_5", 905, 904, 1.5f);
		ShowSubtitleMacro (5, 24430);
		Character_PlayExpression_Macro ("Role_5", 901, 904);
		
		CameraEnable ("Camera_11-1");
		MoveCamera ("Camera_11-1", "C11-1p2", 35);
		
		Character_PlayExpression_Up_Queued ("Role_53", 902, 907, 1);
		Character_PlayExpression_Down_Queued ("Role_53", 905, 904, 3);
		ShowSubtitleMacro (53, 24431);
		// The unqueued Up 911 and the Down 915, 904 have no subtitle between them. A second Up and
		// Down pair follows before subtitle 24432.
		Character_PlayExpression_Up ("Role_53", 911);
		Character_PlayExpression_Down_Queued ("Role_53", 915, 904, 2);
		Character_PlayExpression_Up_Queued ("Role_53", 902, 907, 1);
		Character_PlayExpression_Down_Queued ("Role_53", 914, 913, 3);
		ShowSubtitleMacro (53, 24432);
		Character_PlayExpression_Down_Queued ("Role_53", 914, 913, 2);
		ShowSubtitleMacro (53, 24433);
		Character_PlayExpression_Macro ("Role_53", 907, 913);
		
		Character_Look_Character ("Role_1", "Role_5");
		Character_Look_Character ("Role_2", "Role_5");
		Character_Look_Character ("Role_3", "Role_5");
		StoryObject_Look_Character ("Role_6", "Role_5");
		
		CameraEnable ("Camera_13");
		CameraStartToLookAtPoint ("Camera_13", "C13T1");
		MoveCamera ("Camera_13", "C13p2", 35);
		
		Character_PlayExpression_Down_Queued ("Role_5", 905, 904, 2);
		ShowSubtitleMacro (5, 24434);
		Character_PlayExpression_Macro ("Role_5", 901, 904);
		Character_TurnHead ("Role_5", 2, 0.4f, 4);
		ShowSubtitleMacro (5, 24435);
		Character_PlayExpression_Down_Queued ("Role_5", 905, 904, 1);
		ShowSubtitleMacro (5, 24436);
		Character_PlayExpression_Macro ("Role_5", 901, 904);
		
		Character_Look_Character ("Role_1", "Role_53");
		Character_Look_Character ("Role_2", "Role_1");
		Character_Look_Character ("Role_3", "Role_1");
		StoryObject_Look_Character ("Role_6", "Role_1");
		
		Character_PlayAnimation_Queued_Macro ("Role_1", 56, 1);
		Character_PlayExpression_Down_Queued ("Role_1", 905, 904, 3);
		ShowSubtitleMacro (1, 24437);
		Character_PlayExpression_Macro ("Role_1", 901, 904);
		
		CameraEnable ("Camera_14");
		CameraStartToLookAtPoint ("Camera_14", "C14T1");
		MoveCamera ("Camera_14", "C14p2", 35);
		
		Character_Look_Character ("Role_5", "Role_53");
		Character_Look_Character ("Role_2", "Role_53");
		Character_Look_Character ("Role_3", "Role_53");
		StoryObject_Look_Character ("Role_6", "Role_53");
		
		Character_PlayAnimation_Queued_Macro ("Role_53", 110, 1);
		Character_PlayExpression_Up_Queued ("Role_53", 912, 911, 2);
		Character_PlayExpression_Down_Queued ("Role_53", 905, 904, 3);
		ShowSubtitleMacro (53, 24438);
		Character_PlayExpression_Down_Queued ("Role_53", 905, 904, 3);
		ShowSubtitleMacro (53, 24439);
		
		CharacterTeleport ("Role_3", "R3p4-1");
		
		// Camera_15 is reached by a 0.5f cross-fade from Camera_14 with no separate CameraEnable.
		// The Role_3 teleport to R3p4-1 just before it is the only repositioning for this shot.
		CameraCrossFade ("Camera_14", "Camera_15", 0.5f);
		CameraStartToLookAtPoint ("Camera_15", "C15T1");
		MoveCamera ("Camera_15", "C15p2", 35);
		
		Character_PlayAnimation_Queued_Macro ("Role_53", 52, 53);
		Character_PlayExpression_Down_Queued ("Role_53", 905, 904, 3);
		ShowSubtitleMacro (53, 24440);
		Character_PlayExpression_Macro ("Role_53", 907, 904);
		Character_PlayAnimation_Queued_Macro ("Role_53", 54, 1);
		
		Character_Look_Character ("Role_2", "Role_5");
		Character_Look_Character ("Role_3", "Role_5");
		StoryObject_Look_Character ("Role_6", "Role_5");
		
		Character_Look_Character ("Role_5", "Role_1");
		Character_PlayExpression_Down_Queued ("Role_5", 905, 904, 2);
		ShowSubtitleMacro (5, 24441);
		Character_PlayExpression_Macro ("Role_5", 901, 904);
		
		Character_Look_Character ("Role_2", "Role_1");
		Character_Look_Character ("Role_3", "Role_1");
		StoryObject_Look_Character ("Role_6", "Role_1");
		
		Character_Look_Character ("Role_1", "Role_5");
		Character_PlayAnimation_Queued_Macro ("Role_1", 56, 1);
		ShowSubtitleMacro (1, 24442);
		Character_PlayExpression_Down_Queued ("Role_1", 905, 904, 3);
		ShowSubtitleMacro (1, 24443);
		Character_PlayExpression_Macro ("Role_1", 901, 904);
		
		Character_Look_Character ("Role_2", "Role_53");
		Character_Look_Character ("Role_3", "Role_53");
		StoryObject_Look_Character ("Role_6", "Role_53");
		
		// This cross-fade to Camera_16 takes 1.5f, three times the 0.5f used by the other two
		// cross-fades.
		CameraCrossFade ("Camera_15", "Camera_16", 1.5f);
		CameraStartToLookAtPoint ("Camera_16", "C16T1");
		MoveCamera ("Camera_16", "C16p2", 35);
		
		Character_PlayExpression_Down_Queued ("Role_5", 905, 904, 2);
		ShowSubtitleMacro (5, 24444);
		// Third and last 954 call, again with duration 1 followed by Sleep(1).
		Character_PlayExpression_Down_Queued ("Role_5", 954, 904, 1);
		Sleep (1);
		
		Character_Look_Character ("Role_5", "Role_53");
		Character_Look_Character ("Role_1", "Role_53");
		Character_PlayAnimation_Queued_Macro ("Role_5", 52, 53);
		Character_PlayExpression_Down_Queued ("Role_5", 905, 904, 3);
		ShowSubtitleMacro (5, 24445);
		Character_PlayAnimation_Queued_Macro ("Role_5", 54, 2);
		Character_PlayExpression_Down_Queued ("Role_5", 905, 904, 3);
		ShowSubtitleMacro (5, 24446);
		Character_PlayExpression_Macro ("Role_5", 901, 904);
		
		// Camera_16-1 returns to MoveCamera speed 25 after the run of 35s.
		CameraEnable ("Camera_16-1");
		CameraStartToLookAtPoint ("Camera_16-1", "C16-1T1");
		MoveCamera ("Camera_16-1", "C16-1p2", 25);
		
		Character_PlayAnimation_Queued_Macro ("Role_53", 110, 1);
		Character_PlayExpression_Up_Queued ("Role_53", 912, 911, 2);
		Character_PlayExpression_Down_Queued ("Role_53", 915, 904, 2);
		ShowSubtitleMacro (53, 24447);
		Character_Look_Character ("Role_53", "Role_1");
		Character_PlayExpression_Down_Queued ("Role_53", 905, 904, 3);
		ShowSubtitleMacro (53, 24448);
		Character_PlayExpression_Down_Queued ("Role_53", 905, 904, 3);
		ShowSubtitleMacro (53, 24449);
		Character_PlayExpression_Macro ("Role_53", 907, 904);
		
		Character_Look_Character ("Role_2", "Role_1");
		Character_Look_Character ("Role_3", "Role_1");
		StoryObject_Look_Character ("Role_6", "Role_1");
		
		CameraEnable ("Camera_17");
		CameraStartToLookAtPoint ("Camera_17", "C17T1");
		MoveCamera ("Camera_17", "C17p2", 25);
		
		Character_PlayAnimation_Queued_Macro ("Role_1", 52, 53);
		Character_PlayExpression_Up_Queued ("Role_1", 908, 907, 1);
		Character_PlayExpression_Down_Queued ("Role_1", 914, 913, 3);
		ShowSubtitleMacro (1, 24450);
		Character_PlayExpression_Down_Queued ("Role_1", 914, 913, 3);
		ShowSubtitleMacro (1, 24451);
		Character_PlayExpression_Macro ("Role_1", 907, 913);
		
		Character_Look_Character ("Role_2", "Role_53");
		Character_Look_Character ("Role_3", "Role_53");
		StoryObject_Look_Character ("Role_6", "Role_53");
		
		Character_PlayExpression_Down_Queued ("Role_53", 914, 913, 3);
		ShowSubtitleMacro (53, 24452);
		Character_PlayExpression_Down_Queued ("Role_53", 914, 913, 3);
		ShowSubtitleMacro (53, 24453);
		Character_PlayExpression_Macro ("Role_53", 907, 913);
		
		StoryObject_Look_Character ("Role_6", "Role_1");
		Character_PlayExpression_Down_Queued ("Role_1", 914, 913, 2);
		ShowSubtitleMacro (1, 24454);
		Character_PlayExpression_Macro ("Role_1", 907, 913);
		
		// The ending mirrors the opening. Role_1's queued 54, 1 is followed by CameraFadeTo(1, 1)
		// and Sleep(1), the same fade value and pause length used at the start.
		Character_PlayAnimation_Queued_Macro ("Role_1", 54, 1);
		CameraFadeTo (1, 1);
		Sleep (1);
		
		// ChangeMapToExplore is called once, as the last call of the method, after the closing
		// fade and sleep. Its five arguments are literals that appear nowhere else in this class.
		ChangeMapToExplore (3001, 213, 29.9f, 55, 25);
	}
}
