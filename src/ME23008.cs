/// <summary>
/// Drives one cutscene as a fixed script of calls inherited from M_StoryBase, all issued from
/// InitStories in the order written. Roles, cameras and path points are named by strings such as
/// Role_1, Camera_3 or R1p4, so each must match a scene object of that name; nothing in this class
/// checks them. Most beats share one shape: place actors, switch or move a camera, call Play_OS
/// with an id and Wait_OS right after it, then reset expressions. The last call hands off to
/// ME23008_plus1 by its class name.
/// </summary>
public class ME23008 : M_StoryBase
{
	public ME23008() : base()
	{
	}

	/// <summary>
	/// The only logic is the sequence itself: every call takes names and numbers and no return
	/// value is read, so moving a line changes which poses, camera and sound are in effect when
	/// each later call runs.
	/// </summary>
	protected override void InitStories()
	{
		ChangeAmbientLight(63,82,110);
		// The script opens with CameraFadeTo(1,0) and reverses it only with CameraFadeTo(0,1)
		// after the roles, animations, expressions and Camera_1 are set, so all that setup is
		// issued before the second fade call; new setup belongs above it.
		CameraFadeTo(1,0);
		Story_Music(189,100,2,0,0,1);
		Scene_Sound(171,1,0.5f);
		CameraEnable("Camera_1");
		EnableCharacter("Role_1");
		EnableCharacter("Role_2");
		EnableCharacter("Role_3");
		EnableCharacter("Role_4");
		EnableCharacter("Role_5");
		StoryObject_Enable("Role_6");
		StoryObject_Enable("C15T1");
		EnableCharacter("Role_526");
		EnableCharacter("Role_527");
		CharacterPlayAnimation("Role_1",1);
		CharacterPlayAnimation("Role_2",2);
		CharacterPlayAnimation("Role_3",2);
		CharacterPlayAnimation("Role_4",2);
		CharacterPlayAnimation("Role_5",1);
		StoryObject_PlayAnim("Role_6",1);
		CharacterPlayAnimation("Role_526",194);
		CharacterPlayAnimation("Role_527",194);
		Character_PlayExpression_Macro("Role_1",918,922);
		Character_PlayExpression_Macro("Role_2",918,922);
		Character_PlayExpression_Macro("Role_3",934,937);
		Character_PlayExpression_Macro("Role_4",934,937);
		Character_PlayExpression_Macro("Role_5",934,937);
		Character_PlayExpression_Macro("Role_64",919,922);
		CharacterMove("Role_1","R1p2",5,0.5f);
		StoryObject_Move_PlayAnim("Role_6","R6p2",5,2);
		EnableCharacter("Role_64");
		CharacterPlayAnimation("Role_64",114);
		MoveCamera("Camera_1","C1p2",5);
		CameraFadeTo(0,1);
		// Two back-to-back sleeps add up to a pause of 3 in Sleep's own units; the same 2-then-1
		// pair appears again near the end.
		Sleep(1);
		Sleep(2);
		// Point names carry the role number and a step, as R1p3 for Role_1 and R6p3 for Role_6,
		// and later teleports extend the scheme with suffixes such as R6p5-1.
		CharacterTeleport("Role_1","R1p3");
		CharacterTeleport("Role_2","R2p3");
		CharacterTeleport("Role_3","R3p3");
		CharacterTeleport("Role_4","R4p3");
		CharacterTeleport("Role_5","R5p3");
		StoryObject_Teleport("Role_6","R6p3");
		// Role_1 and Role_6 both head for their p4 points here, and the WaitCharacterMove and
		// Wait_StoryObject_Move calls below name the same R1p4 and R6p4 targets, so a changed
		// target has to be changed in both places.
		CharacterMove("Role_1","R1p4",5,0.5f,1);
		StoryObject_Move_PlayAnim("Role_6","R6p4",1,2);
		CharacterRotateToAngle("Role_2",110,0);
		Character_Look_Character("Role_2","Role_1");
		CharacterPlayAnimation("Role_2",1);
		CharacterRotateToAngle("Role_3",100,0);
		Character_Look_Character("Role_3","Role_1");
		CharacterRotateToAngle("Role_4",70,0);
		Character_Look_Character("Role_4","Role_1");
		CharacterPlayAnimation("Role_4",1);
		CharacterRotateToAngle("Role_5",85,0);
		Character_Look_Character("Role_5","Role_1");
		CharacterPlayAnimation("Role_5",1);
		CameraEnable("Camera_2");
		MoveCamera("Camera_2","C2p2",7);
		WaitCharacterMove("Role_1","R1p4");
		CharacterRotateToAngle("Role_1",90,0);
		Wait_StoryObject_Move("Role_6","R6p4");
		Character_TurnHead("Role_1",1);
		Story_Music(6,13,2,2,0,1);
		// Every Play_OS in this file is followed at once by Wait_OS, and the ids climb by one from
		// 18345 to 18358 across the scene; keep each pair together when adding or moving dialogue.
		Play_OS(18345,1);
		Wait_OS();
		StoryObject_PlayAnimation_Queued_Macro("Role_6",3004,1);
		CameraEnable("Camera_3");
		MoveCameraAndLookAtTarget("Camera_3","C3p2","C3T1",5);
		Character_PlayExpression_Macro("Role_1",935,937);
		Character_TurnHead("Role_1",2,0.6f,3);
		StoryObject_Look_Character("Role_6","Role_1");
		Play_OS(18346,1);
		Wait_OS();
		StoryObject_TurnHead("Role_6",1,0.4f,4);
		Character_PlayExpression_Macro("Role_1",918,922);
		Character_TurnHead("Role_1",1);
		Play_OS(18347,1);
		Wait_OS();
		// Role_526 and Role_527 are disabled here and enabled again further down with animation
		// 194, the same one they were given at the start.
		DisableCharacter("Role_526");
		DisableCharacter("Role_527");
		Character_TurnHead("Role_1",0);
		StoryObject_TurnHead("Role_6",0);
		CameraEnable("Camera_4");
		Character_PlayAnimation_Queued_Macro("Role_1",25,26);
		Sleep(1);
		Character_PlayExpression_Macro("Role_2",942,944);
		Character_PlayExpression_Macro("Role_4",942,944);
		Character_PlayExpression_Macro("Role_5",942,944);
		Character_PlayAnimation_Queued_Macro("Role_2",7,8);
		Character_PlayAnimation_Queued_Macro("Role_3",7,8);
		Character_PlayAnimation_Queued_Macro("Role_4",7,8);
		Character_PlayAnimation_Queued_Macro("Role_5",7,8);
		CameraEnable("Camera_5");
		Character_PlayAnimation_Queued_Macro("Role_1",25,26);
		Sleep(1);
		CameraEnable("Camera_6");
		MoveCamera("Camera_6","C6p2",0.5f);
		Sleep(1);
		// The teleports come first so the four rotations toward Role_1 are issued with the roles
		// already standing at their p5 points.
		CharacterTeleport("Role_2","R2p5");
		CharacterTeleport("Role_3","R3p5");
		CharacterTeleport("Role_4","R4p5");
		CharacterTeleport("Role_5","R5p5");
		StoryObject_Teleport("Role_6","R6p5");
		CharacterRotateToCharacter("Role_2","Role_1",0);
		CharacterRotateToCharacter("Role_3","Role_1",0);
		CharacterRotateToCharacter("Role_4","Role_1",0);
		CharacterRotateToCharacter("Role_5","Role_1",0);
		CameraEnable("Camera_7");
		MoveCamera("Camera_7","C7p2",3);
		Sleep(2);
		CameraEnable("Camera_8");
		MoveCamera("Camera_8","C8p2",1);
		Sleep(1);
		CameraEnable("Camera_9");
		MoveCamera("Camera_9","C9p2",3);
		Character_PlayAnimation_Queued_Macro("Role_2",9,1);
		Character_PlayAnimation_Queued_Macro("Role_3",9,1);
		Character_PlayAnimation_Queued_Macro("Role_4",9,2);
		Character_PlayAnimation_Queued_Macro("Role_5",9,1);
		Character_PlayExpression_Down_Queued("Role_2",944,922,3f);
		Character_PlayExpression_Down_Queued("Role_4",944,937,3f);
		Character_PlayExpression_Down_Queued("Role_5",944,937,3f);
		Character_PlayExpression_Up_Queued("Role_3",902,936,1);
		Character_PlayExpression_Down_Queued("Role_3",945,904,3f);
		Play_OS(18348,1);
		Wait_OS();
		// After Play_OS 18348, Roles 2, 4 and 5 go back to the pairs they were given at the start
		// (918,922 and 934,937), while Role_3 takes 942,904 instead of its starting 934,937.
		Character_PlayExpression_Macro("Role_3",942,904);
		Character_PlayExpression_Macro("Role_2",918,922);
		Character_PlayExpression_Macro("Role_4",934,937);
		Character_PlayExpression_Macro("Role_5",934,937);
		EnableCharacter("Role_526");
		EnableCharacter("Role_527");
		CharacterPlayAnimation("Role_526",194);
		CharacterPlayAnimation("Role_527",194);
		StoryObject_Teleport("Role_6","R6p5-1");
		StoryObject_TurnHead("Role_6",1,0.4f,4);
		CameraEnable("Camera_10");
		MoveCamera("Camera_10","C10p2",3);
		Character_PlayExpression_Up_Queued("Role_1",919,918,2);
		Character_PlayExpression_Down_Queued("Role_1",923,922,3f);
		Play_OS(18349,1);
		Wait_OS();
		Character_PlayExpression_Down_Queued("Role_1",923,922,10f);
		Play_OS(18350,1);
		Wait_OS();
		Character_PlayExpression_Macro("Role_1",918,922);
		Sleep(1);
		StoryObject_Teleport("Role_6","R6p5-2");
		Character_TurnHead("Role_1",1);
		// From here cameras change by CameraCrossFade, whose first name is the camera currently in
		// use: Camera_10 to 11, 11 to 12, 12 to 13, 13 to 14. Inserting a camera in this chain
		// means renaming the source camera of the crossfade after it.
		CameraCrossFade("Camera_10","Camera_11",0.5f);
		MoveCamera("Camera_11","C11p2",4);
		Sleep(2);
		CameraCrossFade("Camera_11","Camera_12",0.5f);
		MoveCamera("Camera_12","C12p2",4);
		Sleep(3);
		CameraCrossFade("Camera_12","Camera_13",0.5f);
		MoveCamera("Camera_13","C13p2",4);
		Sleep(5);
		Character_PlayAnimation_Queued_Macro("Role_3",13,14);
		CameraCrossFade("Camera_13","Camera_14",0.5f);
		MoveCamera("Camera_14","C14p2",4);
		Character_PlayExpression_Up_Queued("Role_3",935,934,0.3f);
		Character_TurnHead("Role_3",2,0.4f,4);
		Play_OS(18351,1);
		Wait_OS();
		Sleep(1);
		Character_PlayExpression_Macro("Role_3",901,904);
		StoryObject_Teleport("Role_6","R6p6-0");
		StoryObject_Move_PlayAnim("Role_6","R6p6-1",1,1,false);
		Character_TurnHead("Role_3",0);
		CharacterTeleport("Role_3","R3p6");
		Character_Look_Character("Role_2","Role_3");
		Character_Look_Character("Role_4","Role_3");
		Character_Look_Character("Role_5","Role_3");
		CameraEnable("Camera_15");
		MoveCamera("Camera_15","C15p2",8);
		// CharacterMoveAndWait replaces the CharacterMove and WaitCharacterMove pair used earlier,
		// so the rotation to 105 below comes after the call that starts the move.
		CharacterMoveAndWait("Role_3","R3p7",5,0.5f);
		CharacterRotateToAngle("Role_3",105,0);
		StoryObject_Look_Character("Role_6","Role_3");
		Character_PlayAnimation_Wait_PlayAnimation_Macro("Role_3",25,26);
		Character_Look_Character("Role_1","Role_3");
		Character_PlayExpression_Up_Queued("Role_1",902,944,0.3f);
		Character_PlayExpression_Down_Queued("Role_1",945,904,3f);
		Play_OS(18352,1);
		Wait_OS();
		Character_PlayExpression_Macro("Role_1",942,904);
		Character_PlayExpression_Down_Queued("Role_3",914,913,3f);
		Play_OS(18353,1);
		Wait_OS();
		Character_PlayExpression_Macro("Role_3",901,913);
		Character_TurnHead("Role_1",2,0.4f,4);
		Character_PlayExpression_Up_Queued("Role_1",935,934,2);
		Character_PlayExpression_Down_Queued("Role_1",955,904,1);
		Sleep(1);
		Character_PlayExpression_Down_Queued("Role_1",905,904,6);
		Play_OS(18354,1);
		Wait_OS();
		Character_PlayExpression_Macro("Role_1",934,904);
		Character_TurnHead("Role_3",2,0.4f,4);
		Character_PlayExpression_Up("Role_3",903);
		Character_PlayExpression_Down_Queued("Role_3",955,904,1);
		Sleep(1);
		Character_PlayExpression_Down_Queued("Role_3",914,913,3f);
		Play_OS(18355,1);
		Wait_OS();
		Character_TurnHead("Role_3",4,1f,4);
		Character_PlayExpression_Up_Queued("Role_3",902,901,1);
		Character_PlayExpression_Down_Queued("Role_3",914,913,5f);
		Play_OS(18356,1);
		Wait_OS();
		Character_PlayExpression_Macro("Role_3",901,913);
		StoryObject_Teleport("C15T1","C15T1p2");
		Character_Look_Character("Role_2","Role_1");
		Character_Look_Character("Role_4","Role_1");
		Character_Look_Character("Role_5","Role_1");
		CharacterRotateToAngle("Role_1",90,0);
		StoryObject_RotateTo_Angle("Role_6",80,0);
		// Role_1 is shifted to R1p4-1 for the Camera_16 shot and put back on R1p4 with the same 90
		// rotation after Play_OS 18358, so the two teleports stay paired.
		CharacterTeleport("Role_1","R1p4-1");
		CameraEnable("Camera_16");
		MoveCamera("Camera_16","C16p2",4);
		Character_Look_Character("Role_1","Role_3");
		Character_PlayExpression_Up_Queued("Role_1",935,934,0.3f);
		Character_PlayExpression_Down_Queued("Role_1",905,904,3f);
		Play_OS(18357,1);
		Wait_OS();
		Character_PlayExpression_Macro("Role_1",934,904);
		BackWaitAnyKey();
		Character_PlayExpression_Up_Queued("Role_3",903,901,1);
		Character_PlayExpression_Down_Queued("Role_3",954,913,1);
		Sleep(1);
		Character_TurnHead("Role_3",1,0.3f,4);
		Character_PlayExpression_Down_Queued("Role_3",914,913,3f);
		Play_OS(18358,1);
		Wait_OS();
		Character_PlayExpression_Macro("Role_3",901,913);
		Character_PlayExpression_Macro("Role_1",918,922);
		Character_TurnHead("Role_1",1);
		CharacterTeleport("Role_1","R1p4");
		CharacterRotateToAngle("Role_1",90,0);
		CharacterRotateToAngle("Role_3",50,0);
		StoryObject_TurnHead("Role_6",0);
		StoryObject_RotateTo_Angle("Role_6",90,0);
		Character_TurnHead("Role_3",0);
		CharacterTeleport("Role_3","R3p7-1");
		CameraEnable("Camera_17");
		MoveCamera("Camera_17","C17p2",6);
		Sleep(2);
		Sleep(1);
		StoryObject_Move_PlayAnim("Role_6","R6p7",1,1,false);
		Sleep(2);
		StoryObject_PlayAnimation_Queued_Macro("Role_6",3006,3007);
		// The closing CameraFadeTo(1,1) and Sleep(1) come right before PlayStory, and
		// ME23008_plus1 opens with CameraFadeTo(1,0), so the fade state matches on both sides of
		// the hand-off.
		CameraFadeTo(1,1);
		Sleep(1);
		// The string names the class ME23008_plus1, the next story in this chain; renaming that
		// class means changing this string too.
		PlayStory(1005,"ME23008_plus1");
	}
}
