/*
 * Plays one cutscene as a single fixed sequence of calls inside the InitStories override inherited
 * from M_StoryBase. Statement order is the timeline: Sleep calls and Wait* calls divide it into
 * stages, and they sit between calls that start movement, camera shots, expressions and subtitles.
 * Roles, cameras, look targets and path points are addressed only by string keys, so every key
 * must match an object of the same name in the scene. The scene is covered by a fade while it is
 * set up, and it ends with PlayStory(11002, "ME12001"), which hands over to the next story.
 */
using UnityEngine;

/// <summary>
/// Cutscene subclass of M_StoryBase. All of its behaviour lives in the InitStories override, and it
/// holds no fields of its own.
/// </summary>
public class ME11013 : M_StoryBase
{
	/// <summary>
	/// Empty constructor. Every scene action is issued from InitStories, not here.
	/// </summary>
	public ME11013()
	{
	}

	/// <summary>
	/// Issues the whole scene in order. Moving a statement changes when its action happens relative
	/// to the Sleep and Wait calls around it, so keep each start call ahead of its matching Wait.
	/// </summary>
	protected override void InitStories()
	{
		ChangeAmbientLight(0x30,63,85);//Namtar cave.
		Story_Music_Off(1,0);
		// CameraFadeTo(1,0) here is undone by CameraFadeTo(0,1) further down. Every enable,
		// animation and expression call in between is set up before that second fade call.
		CameraFadeTo(1,0);
		CameraEnable ("Camera_1");
		EnableCharacter("Role_1");
		StoryObject_Enable("Role_6");
		StoryObject_Enable("C3T1");
		CharacterPlayAnimation("Role_1",1);
		StoryObject_PlayAnim("Role_6",1);
		// Sets the base expression pair 901,904 for Role_1. Later Character_PlayExpression_Macro
		// calls with the same pair put the face back to this state after each spoken line.
		Character_PlayExpression_Macro("Role_1",901,904);
		StoryObject_Enable("Role_251");
		StoryObject_Enable("Role_252");
		StoryObject_PlayAnim("Role_251",2009);
		Sleep(1);
		//main rock slowly moves into hole
		CharacterMove("Role_1","R1p2",5,0.5f);
		StoryObject_Move_PlayAnim("Role_6","R6p2",5,1);
		CameraFadeTo(0,1);
		Sleep(1);
		
		// Switches Role_251 to a second animation while the moves are still running. Role_251 is
		// disabled soon after both moves are waited for.
		StoryObject_PlayAnim("Role_251",2008);
		Sleep(1);
		// Each mover is waited for by its own role and point. Animation 1 is then reapplied so the
		// character returns to the same idle it started with.
		WaitCharacterMove("Role_1","R1p2");
		CharacterPlayAnimation("Role_1",1);
		Wait_StoryObject_Move("Role_6","R6p2");
		StoryObject_PlayAnim("Role_6",1);
		StoryObject_Disable("Role_251");
		Character_TurnHead("Role_1",1);
		// Queues an expression for Role_1 just before a subtitle whose speaker id, 1, matches the
		// role number. This speaker-id-to-role pairing holds for 1, 51, 52 and 204 throughout the
		// scene.
		Character_PlayExpression_Down_Queued("Role_1",905,904,3);
		ShowSubtitleMacro(1,233);
		
		Character_PlayExpression_Macro("Role_1",901,904);
		Character_TurnHead("Role_1",3);
		Character_PlayExpression_Up("Role_1",918);
		ShowSubtitleMacro(1,234);
		Character_TurnHead("Role_1",0);
		StoryObject_Disable("Role_252");
		// Teleports Role_6 to R6p3 after Role_252 is gone. The object is placed by teleport here
		// rather than walked there.
		StoryObject_Teleport("Role_6","R6p3");
		CharacterRotateToAngle("Role_1",155,1);
		//show dagger
		Character_Show_Item("Role_1",13,"wpa");
		StoryObject_PlayAnimation_Queued_Macro("Role_6",3011,3012);
		Character_PlayAnimation_Queued_Macro("Role_1",107,108);//pickup dagger
		//playerdialogue showing his anxiety.
		CameraEnable("Camera_2");
		Play_SoundEffect(6501,1);
		Character_PlayExpression_Down_Queued("Role_1",923,922,3);
		ShowSubtitleMacro(1,235);
		Character_PlayExpression_Down_Queued("Role_1",923,922,3);
		ShowSubtitleMacro(1,236);
		Character_PlayExpression_Macro("Role_1",918,922);
		CameraEnable("Camera_3");
		// Camera_3 tracks the story object C3T1, which was enabled at setup. Moving C3T1 through
		// C3T1p1 and then C3T1p2 is what pans this shot, and each move gets a Sleep(3) before the
		// next step.
		CameraStartToLookAtObject("Camera_3","C3T1");
		StoryObject_Move("C3T1","C3T1p1",2);
		Sleep(3);
		StoryObject_Move("C3T1","C3T1p2",2);
		Sleep(3);
		// Teleports both roles to new points for the next camera. This relocates them between
		// shots instead of moving them on screen.
		StoryObject_Teleport("Role_6","R6p4");
		CharacterTeleport("Role_1","R1p3");
		CameraEnable("Camera_4");
		CameraStartToLookAtPoint("Camera_4","C4T1");
		MoveCamera("Camera_4","C4p2",8);
		Character_TurnHead("Role_1",3,0.4f,4);
		//unhappy playerdiaogue
		Character_PlayExpression_Down_Queued("Role_1",923,922,3);
		ShowSubtitleMacro(1,237);
		Character_TurnHead("Role_1",0);
		Character_PlayExpression_Down_Queued("Role_1",923,922,3);
		ShowSubtitleMacro(1,238);
		Play_SoundEffect(6504,1);
		Character_PlayExpression_Macro("Role_1",918,922);
		// Starts Role_6 toward R6p5 and switches to Camera_5 half a second later. Only after that
		// switch does the code wait for the move to finish.
		StoryObject_Move_PlayAnim("Role_6","R6p5",5,1);
		Sleep(0.5f);
		CameraEnable("Camera_5");
		Wait_StoryObject_Move("Role_6","R6p5");
		// Rotates Role_6, plays sound 6517 and then plays animation 3017, and this pattern repeats
		// at angles 115 and then 60. Sleep(1) between the steps spaces out the two repetitions.
		StoryObject_RotateTo_Angle("Role_6",115,0);
		Play_SoundEffect(6517,1);
		StoryObject_PlayAnimation_Wait_PlayAnimation_Macro("Role_6",3017);
		Sleep(1);
		StoryObject_RotateTo_Angle("Role_6",60,1);
		Sleep(1);
		Play_SoundEffect(6517,1);
		StoryObject_PlayAnimation_Wait_PlayAnimation_Macro("Role_6",3017);
		Sleep(1);
		StoryObject_Teleport("Role_6","R6p6");
		CameraEnable("Camera_6");//lantern to hide Mani's face
		CameraStartToLookAtPoint("Camera_6","C6T1");
		MoveCamera("Camera_6","C6p2",10);
		StoryObject_PlayAnim("Role_6",3010);
		StoryObject_RotateTo_Angle("Role_6",305,1);
		Sleep(1);
		Play_SoundEffect(6537,1);
		StoryObject_PlayAnimation_Wait_PlayAnimation_Macro("Role_6",3001);
		// Queues animation 109 for Role_1 straight after Role_6's animation call. The expressions
		// and subtitles that follow run on top of it.
		Character_PlayAnimation_Queued_Macro("Role_1",109);
		
		Character_PlayExpression_Up("Role_1",901);
		Character_PlayExpression_Down_Queued("Role_1",905,904,3);
		ShowSubtitleMacro(1,239);
		Character_PlayExpression_Up("Role_1",921);
		Character_PlayExpression_Down_Queued("Role_1",905,904,3);
		ShowSubtitleMacro(1,240);
		Character_PlayExpression_Macro("Role_1",901,904);
		
		// Brings in five more characters. All five are put on animation 1 and stay active until
		// the block of DisableCharacter calls near the end.
		EnableCharacter("Role_51");
		EnableCharacter("Role_52");
		EnableCharacter("Role_204");
		EnableCharacter("Role_205");
		EnableCharacter("Role_206");
		CharacterPlayAnimation("Role_51",1);
		CharacterPlayAnimation("Role_52",1);
		CharacterPlayAnimation("Role_204",1);
		CharacterPlayAnimation("Role_205",1);
		CharacterPlayAnimation("Role_206",1);
		Character_PlayExpression_Macro("Role_51",918,922);
		Character_PlayExpression_Macro("Role_52",918,922);
		ShowSubtitleMacro(51,241);
		// Hides the item shown earlier, using the same id and attachment string.
		Character_Hide_Item("Role_1",13,"wpa");
		CharacterPlayAnimation("Role_1",41);
		Sleep(0.5f);
		CameraEnable("Camera_7");
		CharacterPlayAnimation("Role_1",1);
		
		BackWaitAnyKey();
		//playerdialogue to others
		Character_PlayExpression_Up("Role_1",901);
		Character_PlayExpression_Down_Queued("Role_1",945,944,3);
		ShowSubtitleMacro(1,242);
		Character_PlayExpression_Macro("Role_1",901,904);
		CharacterTeleport("Role_1","R1p4");
		StoryObject_Teleport("Role_6","R6p7");
		
		// Issues all five moves back to back with slightly different speeds (0.52, 0.50, 0.48).
		// They are then waited for in the same order, so each character turns toward Role_1 only
		// after it and every character listed before it has arrived.
		CameraEnable("Camera_8");
		CharacterMove("Role_51","R51p2",5,0.52f,1);
		CharacterMove("Role_52","R52p2",5,0.52f,1);
		CharacterMove("Role_204","R204p2",5,0.50f,1);
		CharacterMove("Role_205","R205p2",5,0.48f,1);
		CharacterMove("Role_206","R206p2",5,0.48f,1);
		WaitCharacterMove("Role_51","R51p2");
		CharacterRotateToCharacter("Role_51","Role_1",0);
		Character_Look_Character("Role_51","Role_1");
		WaitCharacterMove("Role_52","R52p2");
		CharacterRotateToCharacter("Role_52","Role_1",0);
		Character_Look_Character("Role_52","Role_1");
		WaitCharacterMove("Role_204","R204p2");
		CharacterRotateToCharacter("Role_204","Role_1",0);
		Character_Look_Character("Role_204","Role_1");
		WaitCharacterMove("Role_205","R205p2");
		CharacterRotateToCharacter("Role_205","Role_1",0);
		Character_Look_Character("Role_205","Role_1");
		WaitCharacterMove("Role_206","R206p2");
		CharacterRotateToCharacter("Role_206","Role_1",0);
		Character_Look_Character("Role_206","Role_1");
		
		Character_PlayExpression_Up("Role_1",901);
		Character_PlayExpression_Down_Queued("Role_1",905,904,3);
		ShowSubtitleMacro(1,243);
		Character_PlayExpression_Macro("Role_1",901,904);
		Character_Look_Character("Role_1","Role_52");
		Character_PlayExpression_Up("Role_52",918);
		Character_PlayExpression_Down_Queued("Role_52",923,922,3);
		// Queues animation 56 on Role_52 before its first subtitle, next to the queued expression
		// for the same line.
		Character_PlayAnimation_Queued_Macro("Role_52",56);
		ShowSubtitleMacro(52,244);
		
		Character_PlayExpression_Up("Role_52",918);
		Character_PlayExpression_Down_Queued("Role_52",923,922,3);
		ShowSubtitleMacro(52,245);
		Character_PlayExpression_Macro("Role_52",918,922);
		
		ShowSubtitleMacro(204,246);
		Character_TurnHead("Role_1",0);
		CameraEnable("Camera_9");
		MoveCamera("Camera_9","C9p2",10);
		Character_PlayExpression_Up("Role_1",907);
		Character_PlayExpression_Down_Queued("Role_1",914,913,3);
		ShowSubtitleMacro(1,247);
		Character_PlayExpression_Down_Queued("Role_1",933,932,3);
		ShowSubtitleMacro(1,248);
		Character_PlayExpression_Macro("Role_1",907,932);
		
		CameraEnable("Camera_10");//wind blowning hair...
		MoveCamera("Camera_10","C10p2",15);
		Character_PlayExpression_Up("Role_51",924);
		Character_PlayExpression_Down_Queued("Role_51",926,925,2);
		ShowSubtitleMacro(51,249);
		Character_PlayExpression_Down_Queued("Role_51",926,925,3);
		ShowSubtitleMacro(51,250);
		Character_PlayExpression_Down_Queued("Role_51",926,925,3);
		ShowSubtitleMacro(51,251);
		Character_PlayExpression_Macro("Role_51",924,925);
		
		CameraEnable("Camera_11");
		CameraStartToLookAtPoint("Camera_11","C11T1");
		MoveCamera("Camera_11","C11p2",20);
		Character_TurnHead("Role_1",2);
		Character_PlayExpression_Up("Role_1",934);
		Character_PlayExpression_Down_Queued("Role_1",938,937,2);
		ShowSubtitleMacro(1,252);
		Character_PlayExpression_Macro("Role_1",934,937);
		
		// Queues an upper expression and a lower expression for Role_51, with Sleep(1) before the
		// next lower expression and subtitle. This lets the first pair play before the next one is
		// queued.
		Character_PlayExpression_Up_Queued("Role_51",919,918,3);
		Character_PlayExpression_Down_Queued("Role_51",955,904,1);
		Sleep(1);
		Character_PlayExpression_Down_Queued("Role_51",905,904,3);
		ShowSubtitleMacro(51,253);
		Character_PlayExpression_Macro("Role_51",918,904);
		Sleep(1);
		// Sets a chain of gazes. Role_204, about to speak, looks at Role_51, and the other three
		// look at Role_204.
		Character_Look_Character("Role_204","Role_51");
		Character_Look_Character("Role_52","Role_204");
		Character_Look_Character("Role_205","Role_204");
		Character_Look_Character("Role_206","Role_204");
		// Turns Role_204 to 35 degrees with the macro form. The same call is repeated before its
		// later lines.
		CharacterRotateToAngleMacro("Role_204",35,0.5f,5);
		ShowSubtitleMacro(204,254);
		Character_TurnHead("Role_51",4,0.4f,4);
		ShowSubtitleMacro(204,255);
		
		Character_PlayExpression_Up_Queued("Role_51",903,901,1);
		Character_PlayExpression_Down_Queued("Role_51",954,904,3);
		Sleep(1);
		// Points every listener back at Role_1 before Role_51 speaks to it.
		Character_Look_Character("Role_51","Role_1");
		Character_Look_Character("Role_52","Role_1");
		Character_Look_Character("Role_205","Role_1");
		Character_Look_Character("Role_206","Role_1");
		Character_Look_Character("Role_204","Role_1");
		Character_PlayExpression_Down_Queued("Role_51",905,904,3);
		ShowSubtitleMacro(51,256);
		Character_PlayExpression_Down_Queued("Role_51",923,922,3);
		ShowSubtitleMacro(51,257);
		Character_PlayExpression_Macro("Role_51",918,922);
		Character_TurnHead("Role_1",0);
		
		Character_PlayExpression_Up("Role_1",907);
		Character_PlayExpression_Down_Queued("Role_1",914,913,1);
		// Combines animation pair 52,53 with subtitle 258 for speaker 1. Animation 54 is queued
		// right after it, and the same 52, 53 then 54 pattern is used for Role_51 and Role_204
		// later.
		Character_PlayAnimationQueued_Subtitle_Macro("Role_1",52,53,1,258);
		Character_PlayAnimation_Queued_Macro("Role_1",54);
		
		CameraEnable("Camera_12-1");
		CameraStartToLookAtPoint("Camera_12-1","C12-1T1");
		MoveCamera("Camera_12-1","C12-1p2",10);
		Character_PlayExpression_Down_Queued("Role_1",914,913,3);
		ShowSubtitleMacro(1,259);
		Character_PlayExpression_Macro("Role_1",907,913);
		// Plays animation pair 63,64 before sound 5015 and the enabling of Role_407. The object
		// appears after that animation call.
		Character_PlayAnimation_Wait_PlayAnimation_Macro("Role_1",63,64);
		Play_SoundEffect(5015,1);
		StoryObject_Enable("Role_407");
		Character_PlayExpression_Up("Role_1",901);
		Character_PlayExpression_Down_Queued("Role_1",905,904,3);
		ShowSubtitleMacro(1,260);
		Character_PlayAnimation_Queued_Macro("Role_1",65);
		StoryObject_Teleport("Role_6","R6p7-1");
		// Rotates three characters toward point R407p1 and makes them look at Role_407. Role_407
		// is disabled again just before the camera moves to Camera_19.
		CharacterRotate("Role_51","R407p1",0);
		CharacterRotate("Role_52","R407p1",0);
		CharacterRotate("Role_204","R407p1",0);
		Character_Look_StoryObject("Role_51","Role_407");
		Character_Look_StoryObject("Role_52","Role_407");
		Character_Look_StoryObject("Role_204","Role_407");
		Character_PlayExpression_Macro("Role_51",901,904);
		Character_PlayExpression_Macro("Role_52",901,904);
		
		CameraEnable("Camera_14");
		CameraStartToLookAtPoint("Camera_14","C14T1");
		MoveCamera("Camera_14","C14p2",25);
		Character_PlayExpression_Down_Queued("Role_1",905,904,3);
		ShowSubtitleMacro(1,261);
		Character_PlayExpression_Macro("Role_1",901,904);
		Character_PlayExpression_Up("Role_51",901);
		Character_PlayExpression_Down_Queued("Role_51",905,904,3);
		ShowSubtitleMacro(51,262);
		Character_Look_Character("Role_51","Role_1");
		Character_Look_Character("Role_52","Role_1");
		Character_Look_Character("Role_205","Role_1");
		Character_Look_Character("Role_206","Role_1");
		Character_Look_Character("Role_204","Role_1");
		Character_PlayExpression_Down_Queued("Role_51",905,904,3);
		ShowSubtitleMacro(51,263);
		Character_PlayExpression_Macro("Role_51",901,904);
		// Resets head direction to 0 for the four characters who were looking at Role_1 in the
		// previous exchange.
		Character_TurnHead("Role_1",0);
		Character_TurnHead("Role_51",0);
		Character_TurnHead("Role_52",0);
		Character_TurnHead("Role_204",0);
		
		CameraEnable("Camera_15");
		MoveCamera("Camera_15","C15p2",8);
		StoryObject_RotateTo_Angle("Role_6",100,1);
		CharacterRotateToAngleMacro("Role_1",110,0.5f,5);
		Character_PlayExpression_Up("Role_1",907);
		Character_PlayExpression_Down_Queued("Role_1",914,913,3);
		ShowSubtitleMacro(1,264);
		Character_PlayExpression_Up_Queued("Role_1",902,921,1);
		Character_PlayExpression_Down_Queued("Role_1",905,904,3);
		ShowSubtitleMacro(1,265);
		Character_PlayExpression_Macro("Role_1",921,904);
		// Uses the combined move-and-wait call, so the rotation and subtitle below it come after
		// the move call itself has returned.
		CharacterMoveAndWait("Role_52","R52p3",5,0.6f);
		CharacterRotateToAngle("Role_52",120,0);
		Character_PlayExpression_Up("Role_52",907);
		Character_PlayExpression_Down_Queued("Role_52",914,913,3);
		ShowSubtitleMacro(52,266);
		Character_PlayExpression_Macro("Role_52",907,913);
		
		CameraEnable("Camera_16");
		CameraStartToLookAtPoint("Camera_16","C16T1");
		MoveCamera("Camera_16","C16p2",10);
		Character_Look_Character("Role_52","Role_1");
		// Turns Role_6 to face Role_52 at the same time as Role_1 is rotated toward Role_52,
		// keeping both facing the current speaker.
		StoryObject_RotateTo_Character("Role_6","Role_52",1);
		CharacterRotateToCharacterMacro("Role_1","Role_52",0.5f,5);
		Character_Look_Character("Role_1","Role_52");
		Character_PlayExpression_Up("Role_1",918);
		Character_PlayExpression_Down_Queued("Role_1",923,922,3);
		ShowSubtitleMacro(1,267);
		Character_PlayExpression_Macro("Role_1",918,922);
		ShowSubtitleMacro(204,268);
		Character_Look_Character("Role_1","Role_204");
		Character_Look_Character("Role_52","Role_204");
		ShowSubtitleMacro(204,269);
		
		CameraEnable("Camera_17");
		CameraStartToLookAtPoint("Camera_17","C17T1");
		MoveCamera("Camera_17","C17p2",10);
		CharacterRotateToAngleMacro("Role_204",35,0.5f,5);
		ShowSubtitleMacro(204,270);
		ShowSubtitleMacro(204,271);
		CharacterRotateToAngleMacro("Role_51",140,0.5f,5);
		Character_Look_Character("Role_51","Role_204");
		Character_PlayExpression_Up("Role_51",901);
		Character_PlayExpression_Down_Queued("Role_51",905,904,3);
		Character_PlayAnimationQueued_Subtitle_Macro("Role_51",52,53,51,272);
		Character_PlayExpression_Macro("Role_51",901,904);
		Character_PlayAnimation_Queued_Macro("Role_51",54);
		// Turns Role_1 and Role_52 to face Role_51 after its queued animations, then waits before
		// the camera switch.
		CharacterRotateToCharacter("Role_1","Role_51",0);
		CharacterRotateToCharacter("Role_52","Role_51",0);
		Character_Look_Character("Role_1","Role_51");
		Character_Look_Character("Role_52","Role_51");
		Sleep(0.5f);
		CameraEnable("Camera_18");
		MoveCamera("Camera_18","C18p2",20);
		Sleep(1);
		Character_Look_Character("Role_51","Role_1");
		Sleep(1);
		Character_PlayExpression_Down_Queued("Role_51",905,904,3);
		ShowSubtitleMacro(51,273);
		Character_PlayExpression_Macro("Role_51",901,904);
		// Gives Role_1 and Role_52 the same 52,53 animation pair before Role_52's subtitle.
		Character_PlayAnimation_Queued_Macro("Role_1",52,53);
		Character_PlayAnimation_Queued_Macro("Role_52",52,53);
		ShowSubtitleMacro(52,274);
		Character_PlayExpression_Up("Role_1",901);
		Character_PlayExpression_Down_Queued("Role_1",954,904,1);
		Sleep(1);
		
		StoryObject_Disable("Role_407");
		CharacterRotateToAngle("Role_51",140,0);
		CameraEnable("Camera_19");
		CameraStartToLookAtPoint("Camera_19","C19T1");
		MoveCamera("Camera_19","C19p2",15);
		Character_Look_Character("Role_51","Role_204");
		Character_PlayExpression_Down_Queued("Role_51",905,904,3);
		ShowSubtitleMacro(51,275);
		Character_PlayExpression_Down_Queued("Role_51",905,904,3);
		Character_PlayAnimationQueued_Subtitle_Macro("Role_51",52,53,51,276);
		Character_PlayExpression_Macro("Role_51",901,904);
		Character_PlayAnimationQueued_Subtitle_Macro("Role_204",52,53,204,277);
		Character_PlayAnimation_Queued_Macro("Role_51",54);
		Character_PlayAnimation_Queued_Macro("Role_204",54);
		// Role_3 appears for the first time in this scene. It gets an idle, a base expression, and
		// item 1501 on attachment "1006".
		EnableCharacter("Role_3");
		CharacterPlayAnimation("Role_3",1);
		Character_PlayExpression_Macro("Role_3",901,904);
		Character_Show_Item("Role_3",1501,"1006");
		
		CameraEnable("Camera_19-1");
		MoveCamera("Camera_19-1","C19-1p2",5);
		Character_TurnHead("Role_51",0);
		Character_TurnHead("Role_52",0);
		Character_TurnHead("Role_204",0);
		Character_TurnHead("Role_205",0);
		Character_TurnHead("Role_206",0);
		// Starts moves for every remaining role and Role_6 with no Wait call. The scene does not
		// depend on their arrival, because all of them are disabled a few seconds later.
		CharacterMove("Role_51","R51p3-1",5,0.5f,1);
		CharacterMove("Role_52","R52p4-1",5,0.5f,1);
		CharacterMove("Role_204","R204p3-1",5,0.5f,1);
		CharacterMove("Role_205","R205p3-1",5,0.5f,1);
		CharacterMove("Role_206","R206p3-1",5,0.5f,1);
		CharacterMove("Role_1","R1p5-1",5,0.5f,1);
		StoryObject_Move_PlayAnim("Role_6","R6p8",5,1);
		
		Sleep(2);
		// Cross-fades from the current camera into Camera_20 over 0.5. Camera_20 is then moved
		// while Sleep(2) gives the shot time.
		CameraCrossFade("Camera_19-1","Camera_20",0.5f);
		MoveCamera("Camera_20","C20p2",5);
		Sleep(2);
		Character_PlayAnimation_Queued_Macro("Role_3",122,123);
		Sleep(1);
		CameraCrossFade("Camera_20","Camera_21",0.5f);
		CameraStartToLookAtPoint("Camera_21","C21T1");
		MoveCamera("Camera_21","C21p2",15);
		Sleep(1);
		
		// Removes every role except Role_3, so the effects that follow play with only Role_3 left
		// in the scene.
		DisableCharacter("Role_1");
		StoryObject_Disable("Role_6");
		DisableCharacter("Role_51");
		DisableCharacter("Role_52");
		DisableCharacter("Role_204");
		DisableCharacter("Role_205");
		DisableCharacter("Role_206");
		//mani transforming
		Character_PlayExpression_Macro("Role_3",909,913);
		// Four effects are attached one after another. Sleep(1) or Sleep(2) between them means
		// each appears after the previous one has had time to show.
		CreateEffect_Character("Role_3",2021,"Face-controller");//circle white light
		Sleep(1);
		CreateEffect_Character("Role_3",2023,"Face-controller");//line white light
		CreateEffect_Character("Role_3",2022,"Face-controller");//mani black
		Sleep(1);
		CreateEffect_Character("Role_3",2024,"Face-controller");//MANI RED HEHEHE
		Sleep(2);
		// Queues animation pair 13,14 on Role_3 once the last effect is in place.
		Character_PlayAnimation_Queued_Macro("Role_3",13,14);
		
		CameraCrossFade("Camera_22","Camera_23",0.5f);
		MoveCamera("Camera_23","C23p2",10);
		Sleep(3);
		// Fades out, waits one second, then calls PlayStory with 11002 and "ME12001". No scene
		// call follows it in this method.
		CameraFadeTo(1,1);
		Sleep(1);
		PlayStory(11002,"ME12001");
	}
}
