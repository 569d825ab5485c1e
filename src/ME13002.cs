/// <summary>
/// Plays one scripted cutscene as a single straight run of calls into M_StoryBase helpers, with no
/// branches or loops. Characters Role_1, Role_52 and Role_53 are driven through Character* calls,
/// while Role_6 is moved only through StoryObject_* calls. Cameras, look targets and waypoints are
/// all named by string keys. Spoken lines come from subtitle IDs 4011 to 4057, which run without
/// gaps in call order. Each step depends on state left by earlier ones, such as enabled actors,
/// shown items, teleported positions and looping animations. The scene ends by handing control to
/// story ME13003.
/// </summary>
public class ME13002 : M_StoryBase
{
    /// <summary>
    /// Overrides the base story hook. Nothing here checks whether a key exists, so every string
    /// used below must match a camera, actor or point in the scene. Role_52 is disabled near the
    /// end, and no Role_52 call follows that point.
    /// </summary>
    override protected void InitStories()
	{

		//Preset Begin
		ChangeAmbientLight(45,60,80);
		Story_Music_Off(1,0.0f);
		// Duration 0 makes this fade take effect at once, before any actor is placed. The
		// CameraFadeTo(0, 1) further down then runs with a one-second duration.
		CameraFadeTo(1,0);
		CameraEnable("Camera_1");
		EnableCharacter("Role_1");
		// Role_6 is enabled as a story object, not a character, and every later call on it in this
		// method uses the StoryObject_ family.
		StoryObject_Enable("Role_6");
		EnableCharacter("Role_52");
		EnableCharacter("Role_53");
		CharacterPlayAnimation("Role_1",108);
		CharacterPlayAnimation("Role_52",108);
		StoryObject_PlayAnim("Role_6",1);
		// Role_53 is held on clip 129 with the clamp call. The same call with the same clip is
		// issued again after its teleport further down.
		CharacterPlayAnimationClampForever("Role_53",129);
		Character_Show_Item("Role_53",653,"1006");

		// This item is shown here, hidden on both actors before they walk, then shown again on
		// Role_52 when it blocks Role_1 and on Role_1 after the second fade.
		Character_Show_Item("Role_1",13,"wpa");
		Character_Show_Item("Role_52",13,"wpa");
		CharacterRotateToCharacter("Role_1","Role_52",0);
		CharacterRotateToCharacter("Role_52","Role_1",0);
		Character_Look_Character("Role_1","Role_52");
		Character_Look_Character("Role_52","Role_1");

	    // Each spoken line below follows the same shape: a Down_Queued expression call, then the
	    // subtitle, then an Expression_Macro call with the pair the speaker keeps until their next
	    // change.
	    Character_PlayExpression_Macro("Role_1", 901, 904);
		Character_PlayExpression_Macro("Role_52", 901, 904);
		Character_PlayExpression_Macro("Role_53", 918, 922);

		CameraStartToLookAtPoint("Camera_1", "C1T1");
		MoveCamera("Camera_1","C1p2", 20);
		CameraFadeTo(0, 1);
		// The one-second sleep matches the one-second fade just started.
		Sleep(1);

		//慢慢走进云棋城，坐在云棋城门口的歪脖树下。
		Sleep(2);

		Character_PlayAnimation_Queued_Macro("Role_1",109,1);
		Character_PlayAnimation_Queued_Macro("Role_52",109,1);

		Character_PlayExpression_Down_Queued("Role_1",914, 913, 3.0f);
		// The first argument matches the speaker's role number: 1 for Role_1, 52 for Role_52 and
		// 53 for Role_53. The same holds throughout the scene.
		ShowSubtitleMacro(1,4011);
		Character_PlayExpression_Macro("Role_1", 907, 913);

		Character_PlayExpression_Down_Queued("Role_52",914, 913, 3.0f);
		ShowSubtitleMacro(52,4012);
		Character_PlayExpression_Macro("Role_52", 907, 913);

		Character_PlayExpression_Up_Queued("Role_53", 919, 918, 1.0f);
		Character_PlayAnimation_Queued_Macro("Role_53",133,129);
		Character_PlayExpression_Down_Queued("Role_53",944,922, 3.0f);
		ShowSubtitleMacro(53,4013);
		Character_PlayExpression_Macro("Role_53", 918, 922);
		Sleep(1);

		//走到小伙计（村民NPC 53）面有惊色前一步
		StoryObject_Teleport("Role_6","R6p2");
		// Role_6 and Role_53 are both repositioned before Role_1 and Role_52 start walking.
		// Role_53's clamp is issued again right after its teleport.
		CharacterTeleport("Role_53", "R53p2");
		CharacterPlayAnimationClampForever("Role_53",129);

		Character_Hide_Item("Role_1",13,"wpa");
		Character_Hide_Item("Role_52",13,"wpa");
		Character_TurnHead("Role_1",0);
		Character_TurnHead("Role_52",0);

		//走到小伙计（村民NPC 53）面有惊色前一步
		CharacterMove("Role_1", "R1p2", 5, 0.5f);
		// Both actors use the same move arguments, 5 and 0.5f, toward their own waypoints.
		CharacterMove("Role_52", "R52p2", 5, 0.5f);
		CameraEnable("Camera_2");
		MoveCamera("Camera_2","C2p2", 15);
		// Role_1 is waited on, turned and posed before the wait on Role_52. This sets the order in
		// which the two settle facing Role_53.
		WaitCharacterMove("Role_1", "R1p2");
		CharacterRotateToCharacter("Role_1", "Role_53",1);
		Character_Look_Character("Role_1","Role_53");
		CharacterPlayAnimation("Role_1",1);
		WaitCharacterMove("Role_52", "R52p2");
		CharacterRotateToCharacter("Role_52", "Role_53",1);
		Character_Look_Character("Role_52","Role_53");
		CharacterPlayAnimation("Role_52",1);
		Character_Look_Character("Role_53","Role_52");

		Character_PlayExpression_Down_Queued("Role_53",923,922, 3.0f);
		ShowSubtitleMacro(53,4014);

		Character_Look_Character("Role_1","Role_52");
		Character_PlayExpression_Macro("Role_52", 921, 913);
		Character_PlayAnimation_Queued_Macro("Role_52",66,67);//疑惑

		Character_PlayExpression_Down_Queued("Role_53",923,922, 3.0f);
		ShowSubtitleMacro(53,4015);
		Character_PlayExpression_Macro("Role_52", 901, 904);

		Character_Look_Character("Role_1","Role_53");
		Character_TurnHead("Role_53",0);
		Character_PlayAnimation_Queued_Macro("Role_53",133,129);
		Play_SoundEffect(5021,1);
		Character_PlayExpression_Down_Queued("Role_53",923,922, 3.0f);
		ShowSubtitleMacro(53,4016);
		Character_PlayExpression_Macro("Role_53", 918, 922);

		Character_PlayAnimation_Queued_Macro("Role_52",68,1);//摇尾
		//摇尾告诉小伙计之后，走近他。
		CameraEnable("Camera_3");
		// Camera_3 is enabled on the line above, then gets its look-at point before its move, the
		// same order used for Camera_6 and the Camera_7 variants.
		CameraStartToLookAtPoint("Camera_3","C3T1");
		MoveCamera("Camera_3","C3p2", 20);

		Character_PlayExpression_Up("Role_52",901);
		Character_PlayExpression_Down_Queued("Role_52",945,944, 2.0f);
		ShowSubtitleMacro(52,4017);

		Character_PlayExpression_Up_Queued("Role_52", 902, 901, 1.0f);
		Character_PlayExpression_Down_Queued("Role_52",945,904, 3.0f);
		// Takes the Queued_Macro arguments (role and two clips) followed by the ShowSubtitleMacro
		// arguments (speaker and ID) in a single call.
		Character_PlayAnimationQueued_Subtitle_Macro("Role_52",56,1,52,4018);
		Character_PlayExpression_Macro("Role_52", 901, 904);


		Character_PlayExpression_Up_Queued("Role_53", 919, 918, 3.0f);
		Character_PlayExpression_Down_Queued("Role_53",923,922, 2.0f);
		ShowSubtitleMacro(53,4019);
		Character_PlayExpression_Up("Role_53",907);
		Character_PlayExpression_Down_Queued("Role_53",933,932, 3.0f);
		ShowSubtitleMacro(53,4020);
		Character_PlayExpression_Macro("Role_53", 920, 932);

		Character_Look_Character("Role_1","Role_52");
		Character_PlayExpression_Up_Queued("Role_52",942, 901, 3.0f);
		Character_PlayExpression_Down_Queued("Role_52",945, 944, 2.0f);
		Character_PlayAnimationQueued_Subtitle_Macro("Role_52",113,1,52,4021);
		Character_PlayAnimationQueued_Subtitle_Macro("Role_52",52,53,52,4022);
		Character_PlayAnimation_Queued_Macro("Role_52",54,1);


		Character_PlayExpression_Up_Queued("Role_1",912, 911, 1.0f);

		Character_TurnHead("Role_52",0);
		// No WaitCharacterMove follows this move. After one second Role_52 is teleported to R52p4,
		// so the run toward R52p3 is cut off wherever it has reached.
		CharacterMove("Role_52", "R52p3", 6, 1.0f);//跑向Role_1
		Sleep(1);

		// Role_6 is set to angle 270 with 0 as the last argument, then moved to R6p2-2 with
		// animation 1.
		StoryObject_RotateTo_Angle("Role_6",270,0);
		StoryObject_Move_PlayAnim("Role_6","R6p2-2",1,1);

		CharacterTeleport("Role_52","R52p4");//挡住Role_1
		Character_Show_Item("Role_52",13,"wpa");
		// This loop stays on Role_52 through the following dialogue until it is replaced by loop
		// 629 further down.
		CharacterPlayAnimationLoop("Role_52",659);//等待开门

		// Both Role_52 and Role_1 are repositioned before Camera_5 is enabled.
		CharacterTeleport("Role_1","R1p3");

		CameraEnable("Camera_5");
		MoveCamera("Camera_5","C5p2", 15);

		Character_Look_Character("Role_53","Role_1");
		Character_PlayExpression_Down_Queued("Role_53",905,904, 3.0f);
		ShowSubtitleMacro(53,4023);
		Character_PlayExpression_Macro("Role_53", 901, 904);

		Character_Look_Character("Role_1","Role_53");
		Character_PlayExpression_Macro("Role_1", 901, 904);

		Character_PlayExpression_Up("Role_53",901);
		Character_PlayExpression_Down_Queued("Role_53",905,904, 3.0f);
		ShowSubtitleMacro(53,4024);

		Character_PlayExpression_Up_Queued("Role_53",903,901, 1.0f);
		Character_PlayExpression_Down_Queued("Role_53",905,904, 3.0f);
		ShowSubtitleMacro(53,4025);
		Character_PlayExpression_Macro("Role_53", 901, 904);

		Character_PlayAnimation_Queued_Macro("Role_53",133,129);
		Character_PlayExpression_Down_Queued("Role_53",944,904, 3.0f);

		// Role_6 teleports sit next to each camera cut, here and before Camera_7 and Camera_7-5.
		StoryObject_Teleport("Role_6","R6p2-3");
		CameraEnable("Camera_6");
		CameraStartToLookAtPoint("Camera_6","C6T1");
		MoveCamera("Camera_6","C6p2", 15);

		Character_PlayExpression_Macro("Role_1", 942, 944);
		ShowSubtitleMacro(1,4026);

		// This head turn on Role_6 stays in effect until StoryObject_TurnHead("Role_6",0) after
		// Role_1's lines.
		StoryObject_TurnHead("Role_6",3,0.4f,4);

		Character_PlayExpression_Up_Queued("Role_1", 912, 911, 1.0f);
		Character_PlayExpression_Down_Queued("Role_1",914, 913, 3.0f);
		ShowSubtitleMacro(1,4027);

		StoryObject_PlayAnimation_Queued_Macro("Role_6",3001,1);//开门
		// Role_1's head turn set here is only cleared by the TurnHead call with 0 after the second
		// fade to black.
		Character_TurnHead("Role_1",2,0.4f,3);

		Character_PlayExpression_Up_Queued("Role_1", 902, 953, 1.0f);
		Character_PlayExpression_Down("Role_1",913);
		Character_PlayAnimation_Queued_Macro("Role_1",69,1);//抚摸工作室的门—望

		ShowSubtitleMacro(1,4028);
		ShowSubtitleMacro(1,4029);

		Character_PlayExpression_Macro("Role_1", 901, 913);
		Character_PlayExpression_Up_Queued("Role_1", 912, 911, 1.0f);
		Character_PlayAnimation_Wait_PlayAnimation_Macro("Role_1",112,1);

		StoryObject_TurnHead("Role_6",0);
		StoryObject_Teleport("Role_6","R6p3-2");

		CameraEnable("Camera_7");
		CameraStartToLookAtPoint("Camera_7","C7T1");
		MoveCamera("Camera_7","C7p2", 15);

		Character_PlayExpression_Up("Role_53",920);
		Character_PlayExpression_Down_Queued("Role_53",933,932, 3.0f);
		ShowSubtitleMacro(53,4030);

		Character_Look_Character("Role_1","Role_53");
		Character_PlayExpression_Down_Queued("Role_53",905,904, 3.0f);
		ShowSubtitleMacro(53,4031);

		Character_PlayExpression_Up_Queued("Role_53",903,901, 1.0f);
		Character_PlayExpression_Down_Queued("Role_53",905,904, 3.0f);
		ShowSubtitleMacro(53,4032);
		Character_PlayExpression_Macro("Role_53", 901, 904);


		Character_PlayExpression_Up_Queued("Role_1",902,901, 1.0f);
		Character_PlayExpression_Down_Queued("Role_1",954,904, 1.0f);
		// The one-second sleep matches the 1.0f duration of the Down_Queued call above. The same
		// pairing is used for Role_53 at three points further down.
		Sleep(1);

		Character_PlayExpression_Down_Queued("Role_1",905,904, 3.0f);
		Character_PlayAnimationQueued_Subtitle_Macro("Role_1",52,53,1,4033);

		Character_PlayExpression_Macro("Role_1", 901, 904);
		Character_PlayAnimation_Queued_Macro("Role_1",54,1);


		CameraEnable("Camera_7-2");
		MoveCamera("Camera_7-2","C7-2p2", 15);

		Character_PlayExpression_Up_Queued("Role_53",903,901, 1.0f);
		Character_PlayExpression_Down_Queued("Role_53",954,913, 1.0f);
		Sleep(1);
		Character_PlayExpression_Down_Queued("Role_53",914,913, 3.0f);
		ShowSubtitleMacro(53,4034);

		Character_PlayExpression_Down_Queued("Role_53",914,913, 3.0f);
		ShowSubtitleMacro(53,4035);

		Character_PlayExpression_Down_Queued("Role_53",914,913, 3.0f);
		ShowSubtitleMacro(53,4036);

		Character_PlayExpression_Up_Queued("Role_53",908,907, 3.0f);
		Character_PlayExpression_Down_Queued("Role_53",914,913, 3.0f);
		Character_PlayAnimation_Queued_Macro("Role_53",133,129);//左右摇摆一下
		Play_SoundEffect(5021,1);
		ShowSubtitleMacro(53,4037);
		Character_PlayExpression_Macro("Role_53", 907, 913);


		CameraEnable("Camera_7-1");
		CameraStartToLookAtPoint("Camera_7-1","C7-1T1");
		MoveCamera("Camera_7-1","C7-1p2", 15);

		Character_PlayExpression_Up("Role_1",907);
		Character_PlayExpression_Down_Queued("Role_1",914, 913, 3.0f);
		Character_PlayAnimationQueued_Subtitle_Macro("Role_1",52,53,1,4038);

		Character_PlayExpression_Macro("Role_1", 907, 913);
		Character_PlayAnimation_Queued_Macro("Role_1",54,1);


		Character_PlayExpression_Down_Queued("Role_53",917,913, 2.0f);
		Character_PlayAnimation_Queued_Macro("Role_53",110,129);
		ShowSubtitleMacro(53,4039);
		Character_PlayExpression_Macro("Role_53", 907, 913);


		Character_PlayExpression_Down_Queued("Role_1",914, 913, 3.0f);
		ShowSubtitleMacro(1,4040);
		Character_PlayExpression_Macro("Role_1", 907, 913);

		CameraEnable("Camera_7-3");
		CameraStartToLookAtPoint("Camera_7-3","C7-3T1");
		MoveCamera("Camera_7-3","C7-3p2", 20);

		Character_PlayExpression_Down_Queued("Role_53",905,904, 3.0f);
		ShowSubtitleMacro(53,4041);

		Character_PlayExpression_Up_Queued("Role_53",901,903, 2.0f);
		Character_PlayExpression_Down_Queued("Role_53",905,904, 3.0f);
		ShowSubtitleMacro(53,4042);

		// Role_6's queued animation is issued before Role_1's step animations and Role_53's lines,
		// so it starts first.
		StoryObject_PlayAnimation_Queued_Macro("Role_6",3019,3020);
		Character_PlayExpression_Up_Queued("Role_53",902,924, 3.0f);
		Character_PlayExpression_Down_Queued("Role_53",905,904, 3.0f);

		Character_PlayAnimation_Wait_PlayAnimation_Macro("Role_1",10,11);//走1个左脚，1个右脚
		ShowSubtitleMacro(53,4043);
		Character_PlayExpression_Down_Queued("Role_53",926,925, 3.0f);
		ShowSubtitleMacro(53,4044);
		Character_PlayExpression_Macro("Role_53", 924, 925);

		Character_Look_Character("Role_1","Role_53");
		Character_PlayAnimation_Wait_PlayAnimation_Macro("Role_1",12,1);
		StoryObject_PlayAnimation_Queued_Macro("Role_6",3021,1);

		Sleep(1);
		// Replaces Role_52's waiting loop 659. Role_52 keeps this loop until it is disabled during
		// the fade.
		CharacterPlayAnimationLoop("Role_52",629);
		StoryObject_Teleport("Role_6","R6p4");

		CameraEnable("Camera_7-5");
		CameraStartToLookAtPoint("Camera_7-5","C7-5T1");
		MoveCamera("Camera_7-5","C7-5p2", 20);

		Character_PlayExpression_Up_Queued("Role_1",942, 901, 1.0f);
		Character_PlayExpression_Down_Queued("Role_1",905,904, 3.0f);
		Character_PlayAnimationQueued_Subtitle_Macro("Role_1",66,67,1,4045);
		Character_PlayAnimation_Queued_Macro("Role_1",68,1);
		Character_PlayExpression_Macro("Role_1", 901, 904);


		Character_PlayExpression_Up_Queued("Role_53",919, 918, 1.0f);
		Character_PlayExpression_Down_Queued("Role_53",955,904, 1.0f);
		Sleep(1);
		Character_PlayExpression_Down_Queued("Role_53",923,922, 3.0f);
		ShowSubtitleMacro(53,4046);

		Character_PlayExpression_Up("Role_53",901);
		Character_PlayExpression_Down_Queued("Role_53",905,904, 3.0f);
		ShowSubtitleMacro(53,4047);

		ShowSubtitleMacro(53,4048);
		Character_PlayExpression_Down_Queued("Role_53",914,913, 3.0f);
		ShowSubtitleMacro(53,4049);
		Character_PlayExpression_Macro("Role_53", 901, 913);

		Character_PlayExpression_Down_Queued("Role_1",914,913, 3.0f);
		Character_PlayAnimation_Wait_Subtitle_Macro("Role_1",52,53,1,4050);
		Character_PlayExpression_Macro("Role_1", 907, 913);



		// Fades over one second and then sleeps two. The full-screen subtitle and all resets that
		// follow happen while the scene is faded.
		CameraFadeTo(1, 1);
		Sleep(2);
		ShowFullScreenSubtitleMacro(4051,2,2);
		Character_TurnHead("Role_1",0);
		Character_TurnHead("Role_53",0);

		Character_Show_Item("Role_1",13,"wpa");
		Play_SoundEffect(5088,1);
		CharacterPlayAnimationLoop("Role_1",726);

		Character_PlayExpression_Macro("Role_1", 901, 904);
		Character_PlayExpression_Macro("Role_53", 901, 904);

		// Role_52 is disabled here, and no later call in the scene uses it.
		DisableCharacter("Role_52");

		CameraEnable("Camera_8");
		MoveCamera("Camera_8","C8p2", 20);
		// The five-second sleep matches this five-second fade back in.
		CameraFadeTo(0, 5);
		Sleep(5);

		Character_PlayAnimation_Queued_Macro("Role_1",637,1);
		Character_PlayExpression_Up_Queued("Role_53",908, 907, 1.0f);
		Character_PlayExpression_Down_Queued("Role_53",954,904, 1.0f);
		Sleep(1);
		Character_PlayExpression_Down_Queued("Role_53",914,913, 3.0f);
		ShowSubtitleMacro(53,4052);

		Character_PlayExpression_Down_Queued("Role_53",914,913, 3.0f);
		ShowSubtitleMacro(53,4053);
		Character_PlayExpression_Macro("Role_53", 901, 913);

		Character_Look_Character("Role_1","Role_53");
		Character_PlayExpression_Macro("Role_1", 942, 944);
		// The extra fifth argument is 129, the same clip Role_53 is clamped to. This move is
		// waited on only after Camera_9 is set up.
		CharacterMove("Role_53", "R53p3",5, 0.5f, 129);

		Sleep(1);
		StoryObject_RotateTo_Character("Role_6","Role_53",1);
		CharacterRotateToCharacter("Role_1","Role_53",0);

		CameraEnable("Camera_9");
		CameraStartToLookAtPoint("Camera_9","C9T1");
		MoveCamera("Camera_9","C9p2", 20);
		WaitCharacterMove("Role_53", "R53p3");

		Character_PlayExpression_Up("Role_1",901);
		Character_PlayExpression_Down_Queued("Role_1",905,904, 3.0f);
		ShowSubtitleMacro(1,4054);

		// Role_53's head turn is cleared after one line with TurnHead(0).
		Character_TurnHead("Role_53",4);
		Character_PlayExpression_Up_Queued("Role_53",919, 918, 1.0f);
		Character_PlayExpression_Down_Queued("Role_53",923,922, 3.0f);
		ShowSubtitleMacro(53,4055);
		Character_TurnHead("Role_53",0);
		Character_PlayExpression_Down_Queued("Role_53",923,922, 3.0f);
		ShowSubtitleMacro(53,4056);
		Character_PlayExpression_Macro("Role_53", 918, 922);
		// Not waited on. The two-second sleep and the fade below follow while Role_53 may still be
		// walking.
		CharacterMove("Role_53", "R53p4",5, 0.5f);


		Sleep(2);
		CameraFadeTo(1, 1);
		// Turns music off with a 2-second value, unlike the first call, which used 1 and 0.0f.
		Story_Music_Off(0,2f);

		Sleep(2);
		Story_Music(51,51,2,2,0,1);
		ShowFullScreenSubtitleMacro(4057,2,2);

		// This is the last call and hands control to story ME13003 with 3001, so anything this
		// scene needs must be issued before it.
		PlayStory(3001,"ME13003");

	}
}
