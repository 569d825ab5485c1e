/// <summary>
/// Plays one scripted scene as a single straight run of calls to helpers inherited from
/// M_StoryBase: lighting and music, fades, camera switches and moves, actor placement, gaze,
/// animation, facial expression, subtitles and timed waits. It ends by calling ChangeMapToExplore.
/// InitStories has no branches, loops or fields. The only shared state is the set of string names
/// for actors, cameras, points and objects, which later calls reuse by exact spelling. Call order
/// is the whole contract. An actor or object must be enabled before any call names it, and each
/// camera gets its look-at target and move after it is switched to.
/// </summary>
public class ME22001 : M_StoryBase{
	/// <summary>
	/// The constructor sets nothing; every piece of staging lives in InitStories.
	/// </summary>
	public ME22001()
	{
	}
	/// <summary>
	/// Runs from top to bottom with no conditions, so the order of the lines is the order in which
	/// they are issued. The //000 to //26 markers split the run into sections; section 14 onward is
	/// marked with two digits instead of three. Sleep, Wait_Camera_Stop and BackWaitAnyKey are the
	/// calls whose names mark waits.
	/// </summary>
	protected override void InitStories ()
	{
		//000
		ChangeAmbientLight(78,87,100);

		// Music is turned off before the first fade. The Story_Music call in section 001 is the
		// only later music call in the method.
		Story_Music_Off(1, 0);
		// Setup runs between this CameraFadeTo(1, 0) and the CameraFadeTo(0, 1) below. New setup
		// for the opening shot belongs inside that pair.
		CameraFadeTo(1, 0);
		// Camera_1-0 appears only in section 000. Section 001 switches to Camera_1 and never
		// returns to it.
		CameraEnable("Camera_1-0");
		// Only Role_1 and Role_2 are enabled here. Role_3, Role_4 and Role_5 are not enabled until
		// section 001, so no call naming them may move above that point.
		EnableCharacter("Role_1");
		EnableCharacter("Role_2");
		CharacterPlayAnimation("Role_1", 1);
		CharacterPlayAnimation("Role_2", 1);
		// Head turn 1 is set here for both actors. Section 001 sets it back to 0 for both before
		// they are teleported.
		Character_TurnHead("Role_2", 1);
		Character_TurnHead("Role_1", 1);
		// The pair 901, 904 passed here comes back as the closing pair of many later expression
		// macros.
		Character_PlayExpression_Macro("Role_1", 901, 904);
        Character_PlayExpression_Macro("Role_2", 901, 904);
		
        // The fade argument 1 is followed by two Sleep(1) calls, so two waits pass before Role_2
        // is told to look at Role_1.
        CameraFadeTo(0, 1);
		Sleep(1);
		Sleep(1);
		Character_Look_Character("Role_2", "Role_1");
		Character_PlayExpression_Up("Role_2", 907);
		// The argument triple 914, 913, 3 is the most common pattern before a subtitle call in
		// this method; the last argument is a count.
		Character_PlayExpression_Down_Queued("Role_2", 914, 913, 3);
		// This four-argument subtitle macro is used only once. Every other line shown in the
		// method goes through ShowSubtitleMacro(index, id).
		Character_PlayAnimationQueued_Subtitle_Macro("Role_2", 56, 1, 2, 8043);
		Character_Look_Character("Role_1", "Role_2");
		Character_PlayExpression_Up("Role_1", 907);
		// The queued 954 with a count of 1 is followed by Sleep(1). Every call in the method that
		// queues 954 or 955 with a last argument of 1 has a Sleep(1) right after it.
		Character_PlayExpression_Down_Queued("Role_1", 954, 913, 1);
		Sleep(1);
		// Fading to 1 with a length of 1 and then sleeping 2 closes section 000 before Camera_1 is
		// enabled.
		CameraFadeTo(1, 1);
			
        Sleep(2);
		//001
		CameraEnable("Camera_1");
		Character_TurnHead("Role_1", 0);
		Character_TurnHead("Role_2", 0);
		// R1p1 and R2p1 are reused in sections 008, 15 and 25 to put these actors back in this
		// layout.
		CharacterTeleport("Role_1", "R1p1");
		CharacterTeleport("Role_2", "R2p1");
		// Role_3 to Role_5 go through EnableCharacter, but Role_6 and Role_248 go through
		// StoryObject_Enable. From here on, Role_6 is driven only by StoryObject_ calls.
		EnableCharacter("Role_3");
		EnableCharacter("Role_4");
		EnableCharacter("Role_5");
		StoryObject_Enable("Role_6");
		StoryObject_Enable("Role_248");
		// These three objects must be enabled here. C7T2 is teleported in section 007, C11T2 in
		// section 012, and C13T1 is the look-at target of Camera_13.
		StoryObject_Enable("C7T2");
		StoryObject_Enable("C11T2");
		StoryObject_Enable("C13T1");
		// The base animations set here (20 for Role_1, Role_2 and Role_4, and 26 for Role_3 and
		// Role_5) are the second argument of later queued macros. All queued macros for Role_1 and
		// Role_2 return to 20, all for Role_3 return to 26, and most for Role_5 return to 26.
		CharacterPlayAnimation("Role_1", 20);
		CharacterPlayAnimation("Role_2", 20);
		CharacterPlayAnimation("Role_3", 26);
		CharacterPlayAnimation("Role_4", 20);
		CharacterPlayAnimation("Role_5", 26);
		StoryObject_PlayAnim("Role_6", 3007);
		Character_PlayExpression_Macro("Role_1", 901, 904);
	    Character_PlayExpression_Macro("Role_2", 907, 913);
	    Character_PlayExpression_Macro("Role_3", 901, 913);
	    Character_PlayExpression_Macro("Role_4", 901, 904);
	    Character_PlayExpression_Macro("Role_5", 907, 913);

		// The scene sound and the Camera_1 move to C1p2 with a length of 20 both start before the
		// fade in.
		Scene_Sound(180,1,0.1f);
		MoveCamera("Camera_1", "C1p2", 20);
		// CameraFadeTo(0, 2) is followed by Sleep(2), the same length as the fade argument. The
		// same pairing appears at the start (fade 1, then Sleep(1) twice) and at the end (fade 1,
		// then Sleep(1)).
		CameraFadeTo(0, 2);
		Sleep(2);
		// Music starts only after the two-unit wait, once the fade has had its full length.
		Story_Music(4, 4, 2, 0, 0, 1);
		//002
		Character_Look_Character("Role_1", "Role_5");
		Character_Look_Character("Role_2", "Role_5");
		Character_Look_Character("Role_3", "Role_5");
		Character_Look_Character("Role_4", "Role_5");
		Character_PlayAnimation_Queued_Macro("Role_5", 30, 26);
		Character_PlayExpression_Down_Queued("Role_5", 914, 913, 3);
		// The first argument, 5, matches the number in the name of the actor whose expressions
		// were just queued. The same match holds for every ShowSubtitleMacro call in the method.
		ShowSubtitleMacro(5,16001);
		// After a subtitle, the expression macro puts Role_5 on a steady pair. Here that pair is
		// 907, 913.
		Character_PlayExpression_Macro("Role_5", 907, 913);
		Character_PlayAnimation_Queued_Macro("Role_2", 23, 20);
		Character_PlayExpression_Up_Queued("Role_2", 908, 907, 2);
		Character_PlayExpression_Down_Queued("Role_2", 914, 913, 3);
		ShowSubtitleMacro(2,16002);
		Character_PlayExpression_Macro("Role_2", 907, 913);
		Character_Look_Character("Role_5", "Role_2");
		Character_PlayAnimation_Queued_Macro("Role_5", 28, 26);
		// An Up queue with a count of 1 is followed by two Down queues, one for each of the two
		// subtitles that follow.
		Character_PlayExpression_Up_Queued("Role_5", 902, 918, 1);
		Character_PlayExpression_Down_Queued("Role_5", 923, 922, 3);
		ShowSubtitleMacro(5,16003);
		Character_PlayExpression_Down_Queued("Role_5", 923, 922, 3);
		ShowSubtitleMacro(5,16004);
		Character_PlayExpression_Macro("Role_5", 918, 922);
		// This four-argument TurnHead is the form used mid-scene. The two-argument form, with
		// value 0, appears where head turns are cleared.
		Character_TurnHead("Role_5", 4, 0.4f, 4);
		Character_PlayExpression_Up_Queued("Role_2", 912, 911, 2);
		Character_PlayExpression_Down_Queued("Role_2", 914, 913, 3);
		ShowSubtitleMacro(2,16005);
		Character_PlayExpression_Macro("Role_2", 911, 913);
		Character_Look_Character("Role_5", "Role_1");
		Character_Look_Character("Role_3", "Role_1");
		Character_Look_Character("Role_4", "Role_1");
		Character_PlayExpression_Macro("Role_5", 901, 904);
		// Camera_2 is reached by cross-fading over 0.5f. Only Camera_2, Camera_21, Camera_22 and
		// Camera_24 are reached this way; every other camera is switched with CameraEnable.
		CameraCrossFade("Camera_1", "Camera_2", 0.5f);
		// Wherever a camera gets a look-at target in this method, the target is set before that
		// camera's MoveCamera call.
		CameraStartToLookAtPoint("Camera_2", "C2T1");
		MoveCamera("Camera_2", "C2p2", 15);
		Character_Look_Character("Role_1", "Role_2");
		Character_PlayAnimation_Queued_Macro("Role_1", 23, 20);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3);
		ShowSubtitleMacro(1,16006);
		Character_Look_Character("Role_2", "Role_1");
		Character_PlayExpression_Up_Queued("Role_2", 902, 907, 1);
		Character_PlayExpression_Down_Queued("Role_1", 914, 913, 3);
		ShowSubtitleMacro(1,16007);
		Character_PlayExpression_Down_Queued("Role_1", 914, 913, 3);
		ShowSubtitleMacro(1,16008);
		Character_PlayExpression_Macro("Role_1", 901, 913);
		Character_Look_Character("Role_3", "Role_2");
		Character_Look_Character("Role_4", "Role_2");
		Character_Look_Character("Role_5", "Role_2");
		Character_PlayExpression_Up_Queued("Role_2", 908, 907, 2);
		// Role_2 gets a second Down queue after the Sleep(1) because the 954 queue was given a
		// count of only 1.
		Character_PlayExpression_Down_Queued("Role_2", 954, 904, 1);
		Sleep(1);
		Character_PlayExpression_Down_Queued("Role_2", 914, 913, 3);
		ShowSubtitleMacro(2,16009);
		Character_PlayAnimation_Queued_Macro("Role_2", 23, 20);
		Character_PlayExpression_Down_Queued("Role_2", 914, 913, 3);
		ShowSubtitleMacro(2,16010);
		Character_PlayAnimation_Queued_Macro("Role_2", 22, 20);
		Character_PlayExpression_Up_Queued("Role_2", 908, 907, 2);
		Character_PlayExpression_Down_Queued("Role_2", 914, 913, 3);
		ShowSubtitleMacro(2,16011);
		Character_PlayExpression_Macro("Role_2", 907, 913);
		Character_PlayAnimation_Queued_Macro("Role_1", 23, 20);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3);
		ShowSubtitleMacro(1,16012);
		Character_PlayExpression_Macro("Role_1", 901, 904);
		//003
		CameraEnable("Camera_3");
		CameraStartToLookAtPoint("Camera_3", "C3T1");
		MoveCamera("Camera_3", "C3p2", 10);		
		Character_PlayAnimation_Queued_Macro("Role_2", 22, 20);
		Character_PlayExpression_Up_Queued("Role_2", 912, 911, 2);
		Character_PlayExpression_Down_Queued("Role_2", 917, 913, 2);
		ShowSubtitleMacro(2,16013);
		Character_PlayExpression_Up("Role_2", 907);
		Character_PlayExpression_Down_Queued("Role_2", 914, 913, 3);
		ShowSubtitleMacro(2,16014);
		Character_PlayExpression_Down_Queued("Role_2", 914, 913, 3);
		ShowSubtitleMacro(2,16015);
		Character_PlayExpression_Macro("Role_2", 907, 913);
		//004
		CharacterTeleport("Role_1", "R1p2");
		CharacterTeleport("Role_2", "R2p2");
		CameraEnable("Camera_4");		
		CameraStartToLookAtPoint("Camera_4", "C4T1");
		MoveCamera("Camera_4", "C4p2", 20);		
		Character_Look_Character("Role_1", "Role_2");
		Character_Look_Character("Role_2", "Role_1");
		Character_PlayAnimation_Queued_Macro("Role_1", 22, 20);
		Character_PlayExpression_Up_Queued("Role_1", 902, 921, 1);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3);
		ShowSubtitleMacro(1,16016);
		Character_PlayAnimation_Queued_Macro("Role_1", 24, 20);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3);
		ShowSubtitleMacro(1,16017);
		Character_PlayExpression_Macro("Role_1", 921, 904);
		Character_PlayExpression_Up("Role_2", 908);
		Character_PlayExpression_Down_Queued("Role_2", 954, 904, 1);
		Sleep(1);
		Character_PlayAnimation_Queued_Macro("Role_2", 22, 20);
		Character_PlayExpression_Down_Queued("Role_2", 914, 913, 3);
		ShowSubtitleMacro(2,16018);
		Character_PlayAnimation_Queued_Macro("Role_2", 24, 20);
		Character_PlayExpression_Up_Queued("Role_2", 902, 907, 1);
		Character_PlayExpression_Down_Queued("Role_2", 914, 913, 3);
		ShowSubtitleMacro(2,16019);
		Character_PlayExpression_Down_Queued("Role_2", 914, 913, 3);
		ShowSubtitleMacro(2,16020);
		Character_PlayExpression_Macro("Role_1", 901, 904);
		// Role_6 moves to R6p2 with animation 3007, the same number it was given in section 001.
		StoryObject_Move_PlayAnim("Role_6", "R6p2", 3007, 4);
		//005
		CameraEnable("Camera_5");
		MoveCamera("Camera_5", "C5p2", 10);
		Character_PlayExpression_Down_Queued("Role_2", 914, 913, 3);
		ShowSubtitleMacro(2,16021);
		// The sound effect is issued right before Role_6's queued animation 3017, which then
		// returns to 3007.
		Play_SoundEffect(6529, 1);
		StoryObject_PlayAnimation_Queued_Macro("Role_6", 3017, 3007);
		Character_PlayExpression_Down_Queued("Role_2", 914, 913, 3);
		ShowSubtitleMacro(2,16022);
		Character_PlayExpression_Down_Queued("Role_2", 914, 913, 3);
		ShowSubtitleMacro(2,16023);
		Character_PlayExpression_Macro("Role_2", 907, 913);
		//006
		CharacterTeleport("Role_1", "R1p3");
		Character_TurnHead("Role_1", 0);
		CameraEnable("Camera_6");
		CameraStartToLookAtPoint("Camera_6", "C6T1");
		MoveCamera("Camera_6", "C6p2", 10);
		Character_TurnHead("Role_1", 2, 0.4f, 4);	
		Character_PlayExpression_Up_Queued("Role_1", 902, 901, 1);
		Character_PlayExpression_Down_Queued("Role_1", 954, 904, 1);
		Sleep(1);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3);
		Character_PlayAnimation_Queued_Macro("Role_1", 22, 20);
		ShowSubtitleMacro(1,16024);
		Character_PlayExpression_Up_Queued("Role_2", 902, 901, 1);
		Character_Look_Character("Role_1", "Role_2");
		Character_PlayAnimation_Queued_Macro("Role_1", 22, 20);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3);
		ShowSubtitleMacro(1,16025);
		Character_PlayExpression_Up_Queued("Role_1", 903, 901, 3);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3);
		ShowSubtitleMacro(1,16026);
		Character_PlayAnimation_Queued_Macro("Role_1", 23, 20);
		Character_PlayExpression_Up_Queued("Role_1", 902, 901, 1);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3);
		ShowSubtitleMacro(1,16027);
		Character_Look_Character("Role_3", "Role_1");
		Character_Look_Character("Role_4", "Role_1");
		Character_Look_Character("Role_5", "Role_1");
		//007
		CharacterTeleport("Role_2", "R2p3");
		// Role_1 is rotated to 190 with 0 as the last argument. The only other rotation, for
		// Role_5 in section 24, passes 325 and 1.
		CharacterRotateToAngle("Role_1", 190, 0);
		CameraEnable("Camera_7");
		CameraStartToLookAtPoint("Camera_7", "C7T1");
		MoveCamera("Camera_7", "C7p2", 5);
		Character_Look_Character("Role_3", "Role_1");
		Character_PlayExpression_Up_Queued("Role_3", 902, 901, 2);
		Character_PlayExpression_Down_Queued("Role_3", 944, 904, 2);
		Character_PlayAnimation_Queued_Macro("Role_1", 23, 20);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3);
		ShowSubtitleMacro(1,16028);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3);
		ShowSubtitleMacro(1,16029);
		Character_PlayExpression_Macro("Role_1", 901, 904);
		// C7T2 is teleported while Camera_7 is moving. Wait_Camera_Stop on Camera_7 then comes
		// before Role_3's two subtitles, so those subtitles must stay below it.
		StoryObject_Teleport("C7T2", "C7T2p2");
		Wait_Camera_Stop("Camera_7");
		Character_PlayExpression_Up_Queued("Role_3", 902, 942, 1);
		Character_PlayExpression_Down_Queued("Role_3", 944, 904, 2);
		// Two subtitles run back to back after a single Down queue with a count of 2.
		ShowSubtitleMacro(3,16030);
		ShowSubtitleMacro(3,16031);
		//008
		CharacterTeleport("Role_1", "R1p1");
		CharacterTeleport("Role_2", "R2p1");
		CharacterTeleport("Role_3", "R3p1");
		Character_TurnHead("Role_3", 2, 0.4f, 4);
		Character_PlayExpression_Macro("Role_3", 921, 904);
		//009
		CameraEnable("Camera_9");
		CameraStartToLookAtPoint("Camera_9", "C9T1");
		MoveCamera("Camera_9", "C9p2", 10);
		Character_Look_Character("Role_1", "Role_5");
		Character_Look_Character("Role_2", "Role_5");
		Character_Look_Character("Role_3", "Role_5");
		Character_Look_Character("Role_4", "Role_5");
		// This Role_5 macro returns to animation 1 instead of its base 26.
		Character_PlayAnimation_Queued_Macro("Role_5", 27, 1);
		Character_PlayExpression_Up("Role_5", 924);
		Character_PlayExpression_Down_Queued("Role_5", 926, 925, 3);
		ShowSubtitleMacro(5,16032);
		Character_PlayExpression_Macro("Role_5", 924, 925);
		Character_PlayExpression_Up_Queued("Role_1", 902, 901, 1);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3);
		ShowSubtitleMacro(1,16033);
		Character_PlayAnimation_Queued_Macro("Role_5", 25, 26);
		Character_PlayExpression_Up_Queued("Role_5", 902, 918, 1);
		ShowSubtitleMacro(5,16034);
		Character_PlayExpression_Macro("Role_5", 918, 922);
		Character_PlayExpression_Up_Queued("Role_1", 903, 901, 1);
		Character_PlayExpression_Down_Queued("Role_1", 955, 904, 1);
		Sleep(1);
		// The head turns of Role_3 and Role_4 are cleared here, before Role_2 speaks.
		Character_TurnHead("Role_3", 0);
		Character_TurnHead("Role_4", 0);
		Character_Look_Character("Role_2", "Role_1");
		Character_PlayAnimation_Queued_Macro("Role_2", 22, 20);
		Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3);
		ShowSubtitleMacro(2,16035);
		Character_PlayExpression_Macro("Role_2", 901, 904);
		Character_Look_Character("Role_1", "Role_2");
		Character_PlayAnimation_Queued_Macro("Role_1", 23, 20);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3);
		ShowSubtitleMacro(1,16036);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3);
		ShowSubtitleMacro(1,16037);
		Character_PlayExpression_Macro("Role_1", 901, 904);
		Character_PlayExpression_Up_Queued("Role_2", 903, 901, 3);
		Character_TurnHead("Role_2", 2, 0.4f, 4);
		// Sleep(2) covers the gap between Role_2's Up queue and its 954 queue, and a further
		// Sleep(1) follows the 954 call.
		Sleep(2);
		Character_PlayExpression_Down_Queued("Role_2", 954, 904, 1);
		Sleep(1);
		//010
		Character_Look_Character("Role_2", "Role_1");
		Character_PlayAnimation_Queued_Macro("Role_2", 22, 20);
		Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3);
		ShowSubtitleMacro(2,16038);
		Character_PlayExpression_Macro("Role_2", 901, 904);
		//011
		CharacterTeleport("Role_1", "R1p3");
		CharacterTeleport("Role_2", "R2p3");
		Character_Look_Character("Role_1", "Role_2");
		Character_Look_Character("Role_2", "Role_1");
		CameraEnable("Camera_10");
		CameraStartToLookAtPoint("Camera_10", "C10T1");
		MoveCamera("Camera_10", "C10p2", 20);
		Character_PlayExpression_Up_Queued("Role_1", 902, 907, 1);
		Character_PlayExpression_Down_Queued("Role_1", 914, 913, 3);
		ShowSubtitleMacro(1,16039);
		Character_PlayAnimation_Queued_Macro("Role_1", 24, 20);
		Character_PlayExpression_Down_Queued("Role_1", 914, 913, 3);
		ShowSubtitleMacro(1,16040);
		Character_PlayExpression_Down_Queued("Role_1", 914, 913, 3);
		ShowSubtitleMacro(1,16041);
		Character_PlayExpression_Macro("Role_1", 901, 913);
		Character_PlayExpression_Up_Queued("Role_2", 908, 907, 2);
		Character_PlayExpression_Down_Queued("Role_2", 954, 904, 1);
		Sleep(1);
		Character_PlayExpression_Down_Queued("Role_2", 914, 913, 3);
		ShowSubtitleMacro(2,16042);
		Character_PlayAnimation_Queued_Macro("Role_2", 23, 20);
		Character_PlayExpression_Down_Queued("Role_2", 914, 913, 3);
		ShowSubtitleMacro(2,16043);
		Character_PlayExpression_Macro("Role_2", 907, 913);
		Character_PlayExpression_Up_Queued("Role_1", 908, 907, 1);
		Character_PlayExpression_Down_Queued("Role_1", 954, 904, 1);
		Sleep(1);
		//012
		CameraEnable("Camera_11");
		CameraStartToLookAtPoint("Camera_11", "C11T1");
		Character_PlayExpression_Up_Queued("Role_3", 902, 934, 1);
		Sleep(1);
		Character_Look_Character("Role_3", "Role_5");
		ShowSubtitleMacro(3,16044);
		Character_Look_Character("Role_1", "Role_5");
		Character_Look_Character("Role_2", "Role_5");
		Character_TurnHead("Role_3", 2, 0.4f, 4);
		StoryObject_Teleport("C11T2", "C11T2p2");
		MoveCamera("Camera_11", "C11p2", 10);
		Character_PlayExpression_Up_Queued("Role_5", 919, 918, 1);
		ShowSubtitleMacro(5,16045);
		Character_PlayAnimation_Queued_Macro("Role_5", 30, 26);
		Character_PlayExpression_Down_Queued("Role_5", 933, 932, 3);
		ShowSubtitleMacro(5,16046);
		Character_PlayExpression_Down_Queued("Role_5", 933, 932, 3);
		ShowSubtitleMacro(5,16047);
		Character_PlayExpression_Macro("Role_5", 918, 932);
		//013
		CharacterTeleport("Role_1", "R1p4");
		CharacterTeleport("Role_2", "R2p4");
		CharacterTeleport("Role_5", "R5p2");
		Character_PlayExpression_Macro("Role_1", 901, 904);
		Character_Look_Character("Role_2", "Role_5");
		CameraEnable("Camera_13");
		// This is the only CameraStartToLookAtObject call in the method, and its target C13T1 is
		// one of the objects enabled with StoryObject_Enable.
		CameraStartToLookAtObject("Camera_13", "C13T1");
		MoveCamera("Camera_13", "C13p2", 20);
		Character_PlayAnimation_Queued_Macro("Role_2", 22, 20);
		Character_PlayExpression_Up_Queued("Role_2", 902, 901, 1);
		Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3);
		ShowSubtitleMacro(2,16048);
		Character_PlayAnimation_Queued_Macro("Role_2", 24, 20);
		Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3);
		ShowSubtitleMacro(2,16049);
		Character_PlayExpression_Up_Queued("Role_2", 903, 901, 2);
		Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3);
		ShowSubtitleMacro(2,16050);
		Character_PlayAnimation_Queued_Macro("Role_2", 22, 20);
		// BackWaitAnyKey sits between Role_2's queued animation and its next expression queue.
		// Sections 19 and 22 use the same call.
		BackWaitAnyKey();
		Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3);
		ShowSubtitleMacro(2,16051);
		Character_PlayExpression_Macro("Role_5", 901, 904);
		Character_PlayAnimation_Queued_Macro("Role_2", 22, 20);
		Character_PlayExpression_Up_Queued("Role_2", 902, 907, 1);
		Character_PlayExpression_Down_Queued("Role_2", 914, 913, 3);
		ShowSubtitleMacro(2,16052);
		Character_PlayExpression_Down_Queued("Role_2", 914, 913, 3);
		ShowSubtitleMacro(2,16053);
		Character_PlayExpression_Macro("Role_2", 907, 913);
		Character_TurnHead("Role_5", 2, 0.6f, 3);
		Character_PlayAnimation_Queued_Macro("Role_5", 28, 26);
		Character_PlayExpression_Up_Queued("Role_5", 902, 936, 1);
		Character_PlayExpression_Down_Queued("Role_5", 938, 937, 3);
		ShowSubtitleMacro(5,16054);
		Character_PlayExpression_Macro("Role_5", 936, 937);
		Character_PlayAnimation_Queued_Macro("Role_2", 23, 20);
		Character_PlayExpression_Down_Queued("Role_2", 914, 913, 3);
		ShowSubtitleMacro(2,16055);
		Character_PlayExpression_Down_Queued("Role_2", 933, 932, 3);
		ShowSubtitleMacro(2,16056);
		Character_PlayExpression_Macro("Role_2", 907, 932);
		// This turn passes 0 as its value with 0f and 3, unlike the 0.4f and 4 used in most
		// four-argument turns.
		Character_TurnHead("Role_5", 0, 0f, 3);
		Character_PlayExpression_Up_Queued("Role_5", 902, 901, 1);
		Character_PlayExpression_Down_Queued("Role_5", 954, 904, 1);
		Sleep(1);
		Character_PlayExpression_Down_Queued("Role_5", 914, 913, 3);
		ShowSubtitleMacro(5,16057);
		Character_PlayExpression_Macro("Role_5", 901, 913);
		Character_PlayExpression_Macro("Role_2", 901, 904);
		//14
		Character_Look_Character("Role_1", "Role_2");
		Character_Look_Character("Role_2", "Role_1");
		// Camera_6-1 is enabled after Camera_13, so its name does not follow the order in which
		// cameras are used.
		CameraEnable("Camera_6-1");
		CameraStartToLookAtPoint("Camera_6-1", "C6-1T1");
		MoveCamera("Camera_6-1", "C6-1p2", 20);
		Character_PlayExpression_Up_Queued("Role_1", 903, 901, 1);
		Character_PlayExpression_Down_Queued("Role_1", 954, 913, 1);
		Sleep(1);
		Character_PlayAnimation_Queued_Macro("Role_1", 23, 20);
		Character_PlayExpression_Down_Queued("Role_1", 914, 913, 3);
		ShowSubtitleMacro(1,16058);
		Character_PlayExpression_Down_Queued("Role_1", 914, 913, 3);
		ShowSubtitleMacro(1,16059);
		Character_Look_Character("Role_1", "Role_5");
		Character_PlayExpression_Down_Queued("Role_1", 933, 932, 3);
		ShowSubtitleMacro(1,16060);
		Character_PlayExpression_Macro("Role_1", 901, 932);
		Character_PlayExpression_Macro("Role_1", 901, 904);
		Character_Look_Character("Role_1", "Role_2");
		//15
		CharacterTeleport("Role_1", "R1p1");
		CharacterTeleport("Role_2", "R2p1");
		CharacterTeleport("Role_3", "R3p1");
		CharacterTeleport("Role_5", "R5p1");
		Character_Look_Character("Role_5", "Role_2");
		Character_Look_Character("Role_4", "Role_2");
		Character_TurnHead("Role_2", 0);
		CameraEnable("Camera_14");
		CameraStartToLookAtPoint("Camera_14", "C14T1");
		MoveCamera("Camera_14", "C14p2", 13);
		Character_PlayExpression_Up_Queued("Role_2", 902, 901, 1);
		Character_PlayExpression_Down_Queued("Role_2", 954, 904, 1);
		Sleep(1);
		Character_PlayAnimation_Queued_Macro("Role_2", 22, 20);
		Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3);
		ShowSubtitleMacro(2,16061);
		Character_PlayAnimation_Queued_Macro("Role_2", 24, 20);
		Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3);
		ShowSubtitleMacro(2,16062);
		Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3);
		ShowSubtitleMacro(2,16063);
		Character_PlayExpression_Macro("Role_2", 901, 904);
		Character_PlayExpression_Up_Queued("Role_2", 903, 901, 1);
		Character_PlayExpression_Down_Queued("Role_2", 955, 904, 1);
		Sleep(1);
		Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3);
		ShowSubtitleMacro(2,16064);
		Character_Look_Character("Role_2", "Role_1");
		Character_PlayAnimation_Queued_Macro("Role_2", 22, 20);
		Character_PlayExpression_Down_Queued("Role_2", 914, 913, 3);
		ShowSubtitleMacro(2,16065);
		Character_Look_Character("Role_2", "Role_3");
		Character_PlayExpression_Down_Queued("Role_2", 914, 913, 3);
		ShowSubtitleMacro(2,16066);
		Character_PlayAnimation_Queued_Macro("Role_2", 23, 20);
		Character_Look_Character("Role_2", "Role_1");
		Character_PlayExpression_Down_Queued("Role_2", 914, 913, 3);
		ShowSubtitleMacro(2,16067);
		Character_PlayExpression_Macro("Role_2", 907, 913);
		Character_PlayExpression_Up_Queued("Role_1", 908, 907, 1);
		Character_PlayExpression_Down_Queued("Role_2", 954, 904, 1);
		Sleep(1);
		//16
		Character_PlayAnimation_Queued_Macro("Role_1", 22, 20);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3);
		ShowSubtitleMacro(1,16068);
		Character_PlayAnimation_Queued_Macro("Role_1", 23, 20);
		Character_PlayExpression_Up_Queued("Role_1", 912, 911, 2);
		Character_PlayExpression_Down_Queued("Role_1", 914, 913, 3);
		ShowSubtitleMacro(1,16069);
		Character_PlayExpression_Macro("Role_1", 911, 913);
		Character_PlayExpression_Up_Queued("Role_2", 908, 907, 1);
		Character_PlayExpression_Down_Queued("Role_2", 954, 913, 1);
		Sleep(1);
		Character_Look_Character("Role_5", "Role_1");
		Character_Look_Character("Role_4", "Role_1");
		//17
		Character_PlayAnimation_Queued_Macro("Role_2", 22, 20);
		Character_PlayExpression_Down_Queued("Role_2", 914, 913, 3);
		ShowSubtitleMacro(2,16070);
		Character_PlayExpression_Macro("Role_2", 907, 913);
		// Wait_Camera_Stop targets Camera_14, which was moved toward C14p2 in section 15 with a
		// length of 13, before the whole group turns toward Role_3.
		Wait_Camera_Stop("Camera_14");
		Character_Look_Character("Role_2", "Role_3");
		Character_Look_Character("Role_5", "Role_3");
		Character_Look_Character("Role_4", "Role_3");
		Character_Look_Character("Role_1", "Role_3");
		Character_PlayAnimation_Queued_Macro("Role_1", 23, 20);
		Character_PlayExpression_Up_Queued("Role_1", 902, 901, 1);
		Character_PlayExpression_Down_Queued("Role_1", 914, 913, 3);
		ShowSubtitleMacro(1,16071);
		Character_PlayExpression_Down_Queued("Role_1", 914, 913, 3);
		ShowSubtitleMacro(1,16072);
		Character_PlayExpression_Macro("Role_1", 901, 913);
		Character_Look_Character("Role_3", "Role_1");
		Character_PlayExpression_Up_Queued("Role_3", 902, 901, 1);
		Character_PlayExpression_Down_Queued("Role_3", 944, 904, 1);
		ShowSubtitleMacro(3,16073);
		Character_PlayAnimation_Queued_Macro("Role_1", 22, 20);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3);
		ShowSubtitleMacro(1,16074);
		Character_PlayAnimation_Queued_Macro("Role_1", 22, 20);
		Character_PlayExpression_Down_Queued("Role_1", 914, 913, 3);
		ShowSubtitleMacro(1,16075);
		Character_PlayAnimation_Queued_Macro("Role_1", 23, 20);
		Character_PlayExpression_Up_Queued("Role_1", 908, 907, 2);
		Character_PlayExpression_Down_Queued("Role_1", 914, 913, 3);
		ShowSubtitleMacro(1,16076);
		Character_PlayExpression_Macro("Role_1", 907, 913);
		//18
		Character_PlayAnimation_Queued_Macro("Role_3", 28, 26);
		Character_PlayExpression_Up_Queued("Role_3", 902, 907, 1);
		Character_PlayExpression_Down_Queued("Role_3", 914, 913, 3);
		ShowSubtitleMacro(3,16077);
		Character_PlayExpression_Up_Queued("Role_3", 908, 907, 3);
		Character_PlayExpression_Down_Queued("Role_3", 954, 913, 1);
		Sleep(1);
		Character_PlayExpression_Down_Queued("Role_3", 914, 913, 3);
		ShowSubtitleMacro(3,16078);
		Character_PlayExpression_Macro("Role_3", 907, 913);
		//19
		Character_Look_Character("Role_5", "Role_1");
		Character_Look_Character("Role_4", "Role_1");
		CameraEnable("Camera_15");
		MoveCamera("Camera_15", "C15p2", 10);
		Character_PlayAnimation_Queued_Macro("Role_1", 24, 20);
		Character_PlayExpression_Up_Queued("Role_1", 902, 918, 3);
		Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3);
		ShowSubtitleMacro(1,16079);
		Character_PlayExpression_Up_Queued("Role_3", 942, 901, 2);
		Character_PlayExpression_Down_Queued("Role_3", 944, 904, 2);
		Character_TurnHead("Role_1", 3, 2, 4);
		BackWaitAnyKey();
		Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3);
		ShowSubtitleMacro(1,16080);
		Character_PlayExpression_Macro("Role_1", 918, 922);
		//20
		CharacterPlayAnimation("Role_3", 26);
		CameraEnable("Camera_16");
		MoveCamera("Camera_16", "C16p2", 15);
		Character_PlayExpression_Up_Queued("Role_3", 902, 901, 1);
		// Here Role_3's expressions are set with single non-queued Down calls (944 before the
		// subtitle, 904 after) instead of a queue followed by a macro.
		Character_PlayExpression_Down("Role_3", 944);
		ShowSubtitleMacro(3,16081);
		Character_PlayExpression_Down("Role_3", 904);
		Character_TurnHead("Role_3", 2, 0.4f, 4);
		Character_PlayExpression_Up("Role_3", 909);
		Character_PlayExpression_Up_Queued("Role_3", 910, 909, 2);
		ShowSubtitleMacro(3,16082);
		Character_PlayExpression_Down("Role_3", 913);
		Sleep(1);
		Character_Look_Character("Role_3", "Role_1");
		Character_PlayAnimation_Queued_Macro("Role_3", 28, 26);
		Character_PlayExpression_Down_Queued("Role_3", 914, 913, 3);
		ShowSubtitleMacro(3,16083);
		Character_Look_Character("Role_1", "Role_3");
		Character_PlayAnimation_Queued_Macro("Role_3", 29, 26);
		Character_PlayExpression_Down_Queued("Role_3", 914, 913, 3);
		ShowSubtitleMacro(3,16084);
		Character_PlayExpression_Macro("Role_3", 909, 913);
		Character_PlayExpression_Macro("Role_1", 901, 904);
		//21
		CameraEnable("Camera_17");
		// Camera_17 gets no look-at target or move. Role_5's macro returns to animation 1.
		Character_PlayAnimation_Queued_Macro("Role_5", 56, 1);
		Character_PlayExpression_Up_Queued("Role_5", 902, 942, 2);
		Character_PlayExpression_Down_Queued("Role_5", 945, 944, 3);
		ShowSubtitleMacro(5,16085);
		Character_Look_Character("Role_5", "Role_1");
		Character_PlayExpression_Up_Queued("Role_5", 902, 924, 1);
		Character_PlayExpression_Down_Queued("Role_5", 926, 925, 3);
		ShowSubtitleMacro(5,16086);
		Character_PlayExpression_Macro("Role_5", 924, 925);
		//22
		BackWaitAnyKey();
		Character_Look_Character("Role_1", "Role_5");
		Character_Look_Character("Role_2", "Role_5");
		Character_Look_Character("Role_3", "Role_5");
		Character_Look_Character("Role_4", "Role_5");
		Character_Look_Character("Role_5", "Role_1");
		CameraEnable("Camera_18");
		CameraStartToLookAtPoint("Camera_18", "C18T1");
		MoveCamera("Camera_18", "C18p2", 10);
		Character_PlayExpression_Up_Queued("Role_1", 902, 901, 1);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3);
		ShowSubtitleMacro(1,16087);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3);
		ShowSubtitleMacro(1,16088);
		Character_PlayExpression_Macro("Role_1", 901, 904);
		// Role_5 is moved to R5p3 after Role_1's lines and before Camera_19 is enabled.
		CharacterTeleport("Role_5", "R5p3");
		Character_TurnHead("Role_3", 3, 0.2f, 4);
		Character_Look_Character("Role_5", "Role_3");
		//23
		CameraEnable("Camera_19");
		CameraStartToLookAtPoint("Camera_19", "C19T1");
		MoveCamera("Camera_19", "C19p2", 20);
		Character_PlayAnimation_Queued_Macro("Role_3", 28, 26);
		Character_PlayExpression_Down_Queued("Role_3", 914, 913, 3);
		ShowSubtitleMacro(3,16089);
		Character_TurnHead("Role_3", 2, 0.4f, 4);
		Character_PlayExpression_Up("Role_3", 910);
		Character_PlayExpression_Down_Queued("Role_3", 914, 913, 3);
		ShowSubtitleMacro(3,16090);
		Character_TurnHead("Role_3", 3, 0.2f, 4);
		Character_PlayExpression_Up("Role_3", 909);
		Character_PlayAnimation_Queued_Macro("Role_3", 29, 26);
		Character_PlayExpression_Down_Queued("Role_3", 914, 913, 3);
		ShowSubtitleMacro(3,16091);
		Character_PlayExpression_Macro("Role_3", 909, 913);
		Character_PlayAnimation_Queued_Macro("Role_5", 58, 1);
		Character_PlayExpression_Down_Queued("Role_5", 926, 925, 3);
		ShowSubtitleMacro(5,16092);
		Character_PlayExpression_Macro("Role_5", 924, 925);
		//24
		CameraEnable("Camera_20");
		CameraStartToLookAtPoint("Camera_20", "C20T1");
		MoveCamera("Camera_20", "C20p2", 20);
		Character_Look_Character("Role_2", "Role_5");
		Character_Look_Character("Role_5", "Role_2");
		Character_Look_Character("Role_3", "Role_2");
		Character_PlayAnimation_Queued_Macro("Role_2", 23, 20);
		Character_PlayExpression_Up_Queued("Role_2", 902, 901, 1);
		Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3);
		ShowSubtitleMacro(2,16093);
		Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3);
		ShowSubtitleMacro(2,16094);
		Character_PlayAnimation_Queued_Macro("Role_2", 24, 20);
		Character_PlayExpression_Up_Queued("Role_2", 902, 901, 1);
		Character_PlayExpression_Down_Queued("Role_2", 914, 913, 3);
		ShowSubtitleMacro(2,16095);
		Character_PlayExpression_Macro("Role_2", 907, 913);
		// Animation 102 and the rotation to 325 are issued back to back, before Role_5's
		// expression queues.
		Character_PlayAnimation_Queued_Macro("Role_5", 102, 1);
		CharacterRotateToAngle("Role_5", 325, 1);
		Character_PlayExpression_Up_Queued("Role_5", 902, 918, 3);
		Character_PlayExpression_Down_Queued("Role_5", 926, 925, 3);
		ShowSubtitleMacro(5,16096);
		Character_PlayExpression_Down_Queued("Role_5", 933, 932, 3);
		ShowSubtitleMacro(5,16097);
		Character_PlayExpression_Macro("Role_5", 918, 932);
		Character_PlayExpression_Up_Queued("Role_2", 908, 907, 1);
		Character_PlayExpression_Down_Queued("Role_2", 955, 913, 1);
		Sleep(1);
		Character_PlayAnimation_Queued_Macro("Role_2", 22, 20);
		Character_PlayExpression_Down_Queued("Role_2", 914, 913, 3);
		ShowSubtitleMacro(2,16098);
		Character_PlayExpression_Macro("Role_2", 907, 913);
		// All five head turns are cleared here, before Role_5's last two subtitles.
		Character_TurnHead("Role_1", 0);
		Character_TurnHead("Role_2", 0);
		Character_TurnHead("Role_3", 0);
		Character_TurnHead("Role_4", 0);
		Character_TurnHead("Role_5", 0);
		Character_PlayAnimation_Queued_Macro("Role_5", 25, 26);
		Character_PlayExpression_Up_Queued("Role_5", 903, 901, 2);
		Character_PlayExpression_Down("Role_5", 904);
		ShowSubtitleMacro(5,16099);
		Character_Look_Character("Role_5", "Role_3");
		ShowSubtitleMacro(5,16100);
		Character_PlayExpression_Macro("Role_5", 901, 904);
		Character_Look_Character("Role_5", "Role_1");
		// Role_5 goes back to R5p1 at the end of section 24.
		CharacterTeleport("Role_5", "R5p1");
		//25
		CharacterTeleport("Role_4", "R4p2");
		CharacterTeleport("Role_2", "R2p5");
		// This queue passes 0.3f as its last argument, where the later Role_4 queue in the same
		// section passes 2.
		Character_PlayExpression_Up_Queued("Role_4", 935, 934, 0.3f);
		CameraCrossFade("Camera_20", "Camera_21", 0.5f);
		CameraStartToLookAtPoint("Camera_21", "C21T1");
		Character_TurnHead("Role_4", 2, 0.4f, 4);
		Sleep(1);
		Character_PlayExpression_Up_Queued("Role_4", 935, 934, 2);
		Sleep(2);
		// Sleep(1) plus Sleep(2) gives three waits between the Camera_21 cross-fade and Role_4's
		// first subtitle.
		ShowSubtitleMacro(4, 16101);
		Character_Look_Character("Role_4", "Role_2");
		Sleep(1);
		MoveCamera("Camera_21", "C21p2", 5);
		Sleep(2);
		ShowSubtitleMacro(4, 16102);
		Sleep(1);
		CharacterTeleport("Role_4", "R4p1");
		CharacterTeleport("Role_2", "R2p1");
		CameraCrossFade("Camera_21", "Camera_22", 0.5f);
		MoveCamera("Camera_22", "C22p2", 10);
		Sleep(2);
		
		// Role_4 gets effects 2001 and 2002 with the strings FU-Bone002 and FU-Bone004. No later
		// call in the method names these effects.
		CreateEffect_Character("Role_4", 2001, "FU-Bone002");
		CreateEffect_Character("Role_4", 2002, "FU-Bone004");
		Character_TurnHead("Role_4", 2, 0.4f, 4);
		Character_PlayExpression_Up_Queued("Role_4", 935, 934, 0.3f);
		Sleep(1);
		ShowSubtitleMacro(4, 16103);
		Character_PlayExpression_Up_Queued("Role_4", 919, 918, 2);
		Character_PlayExpression_Down_Queued("Role_4", 955, 904, 1);
		Sleep(1);
		ShowSubtitleMacro(4, 16104);
		// The cross-fade to Camera_24 sits between two Role_4 subtitles, and its move to C24p2 is
		// issued after the second one.
		CameraCrossFade("Camera_22", "Camera_24", 0.5f);
		ShowSubtitleMacro(4, 16105);
		MoveCamera("Camera_24", "C24p2", 10);
		//26
		Sleep(3);
		CameraFadeTo(1, 1);
		Sleep(1);
		// ChangeMapToExplore is the last call. Anything added after it would be issued only once
		// this call has been made.
		ChangeMapToExplore(7001, 50, 8.1f, -50, 230);
    }
}
