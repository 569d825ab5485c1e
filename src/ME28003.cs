/// <summary>
/// Builds one cutscene by overriding InitStories with a straight-line run of calls inherited from
/// M_StoryBase, so the order of the lines is the order of the scene. It sets lighting, music and a
/// black screen, enables Role_1, Role_2, Role_3 and the story objects Role_6 and C5-1T1, then fades
/// in. Dialogue follows as a chain of beats, each pairing queued expressions and gestures with a
/// ShowSubtitleMacro line. The view passes from Camera_1 to Camera_7 through CameraCrossFade or
/// CameraEnable. It ends with a fade to black and a PlayStory call naming ME28004, the scene in the
/// next file.
/// </summary>
public class ME28003 : M_StoryBase {
	public ME28003() {
	}
	
	protected override void InitStories() {
		//=======================================================================================
		// 剧情
		//=======================================================================================
		// 调整环境色
		ChangeAmbientLight(80, 104, 140);
		// 播放音乐
		Story_Music(40, 3, 2, 2, 0.0f, 1.0f);
		// 黑屏
		CameraFadeTo(1.0f, 0.0f);
		
		// 加载角色
		CameraEnable("Camera_1");
		// Each Role_N string enabled here is the handle that every later call in this method uses.
		// C5-1T1 is enabled now but is only used near the end, where Camera_5-1 looks at it while
		// it is moved.
		EnableCharacter("Role_1");
		EnableCharacter("Role_2");
		EnableCharacter("Role_3");
		StoryObject_Enable("Role_6");
		StoryObject_Enable("C5-1T1");
		
		// 播放动作
		CharacterPlayAnimation("Role_1", 1);
		CharacterPlayAnimation("Role_2", 1);
		// Role_3 starts on animation 60, while Role_1 and Role_2 start on 1, the value the later
		// queued animation pairs end on.
		CharacterPlayAnimation("Role_3", 60);
		StoryObject_PlayAnim("Role_6", 3020);
		
		// 播放表情
		Character_PlayExpression_Macro("Role_1"  , 901, 904);
		Character_PlayExpression_Macro("Role_2"  , 901, 904);
		Character_PlayExpression_Macro("Role_3"  , 903, 904);
		
		// 调整朝向
		Character_Look_Character("Role_2", "Role_1");
		
		// Starts Role_2 walking to marker R2p2 and does not wait, so the walk overlaps the camera
		// move and the fade-in below. The WaitCharacterMove call with the same marker comes before
		// the first dialogue beat.
		CharacterMove("Role_2", "R2p2", 5, 0.5f, 1);
		// 调整镜头
		MoveCamera("Camera_1"	, "C1p2", 20.0f);
		
		// The second argument (1.0) matches the Sleep(1.0f) that follows, so the first beat comes
		// after the fade-in. The opening CameraFadeTo(1.0f, 0.0f) has 0 as its second argument,
		// which gives a black first frame.
		CameraFadeTo(0.0f, 1.0f);
		Sleep(1.0f);
		// 角色移动
		WaitCharacterMove("Role_2", "R2p2");
		
		// 调整朝向
		CharacterRotateToCharacter("Role_2", "Role_1", 0.0f);
		
		//path:0-22 role_E21200404_1
		Character_PlayAnimation_Queued_Macro("Role_2", 56 , 1);
		//path:0-23 role_E21200404_1
		// C1T8
		Character_PlayExpression_Down_Queued("Role_2" , 905, 904, 2.0f);
		// Each beat follows the same pattern: a Down_Queued expression with a hold time, then
		// ShowSubtitleMacro. The first argument of ShowSubtitleMacro is the speaker's role number
		// (2 for Role_2 here). The second argument rises by one per beat, from 28181 up to 28210
		// in this method.
		ShowSubtitleMacro(2, 28181);
		
		// 调整朝向
		CharacterRotateToCharacterMacro("Role_1", "Role_2", 0.5f, 5);
		// The rotation and the look-at together leave Role_1's body and gaze on Role_2 before
		// Role_2's next line.
		Character_Look_Character("Role_1", "Role_2");
		//path:1-0 role_E21200404_1
		// C1T12
		Character_PlayExpression_Down_Queued("Role_2" , 905, 904, 3.0f);
		ShowSubtitleMacro(2, 28182);
		Character_PlayExpression_Macro("Role_2"  , 901, 904);
		
		//path:2-0 role_E21200404_1
		// C1T17
		Character_PlayExpression_Down_Queued("Role_1" , 905, 904, 3.0f);
		ShowSubtitleMacro(1, 28183);
		Character_PlayExpression_Macro("Role_1"  , 901, 904);
		//path:2-1 role_E21200404_1
		CameraCrossFade("Camera_1", "Camera_2", 0.5f);
		// Camera_2 is given its look-at point before it starts moving, so it keeps C2T1 framed
		// during the MoveCamera below.
		CameraStartToLookAtPoint("Camera_2", "C2T1");
		//path:2-1 role_E21200404_1
		MoveCamera("Camera_2"	, "C2p2", 20.0f);
		// C2T22
		Character_PlayExpression_Down_Queued("Role_2" , 954, 904, 2.0f);
		// Expression 954 is queued with no subtitle and a 1.0 pause, so this beat is a silent
		// reaction. The same 954-plus-Sleep pattern is used for Role_1 later.
		Sleep(1.0f);
		Character_Look_Character("Role_2", "Role_1");
		//path:2-5 role_E21200404_1
		Character_PlayAnimation_Queued_Macro("Role_2", 56 , 1);
		// C2T24
		Character_PlayExpression_Up_Queued("Role_2" , 910, 909, 1.0f);
		Character_PlayExpression_Down_Queued("Role_2" , 905, 904, 3.0f);
		ShowSubtitleMacro(2, 28184);
		// 909 is the second argument of the Up_Queued call above, and the Macro keeps that value
		// after the line ends.
		Character_PlayExpression_Macro("Role_2"  , 909, 904);
		
		//path:3-0 role_E21200404_1
		Character_Look_Character("Role_1", "Role_2");
		// Gestures come in pairs: a start pair before the subtitle (7, 8 here), and a pair ending
		// in 1 after it (9, 1 below). That returns the role to its setup animation.
		Character_PlayAnimation_Queued_Macro("Role_1", 7 , 8);
		// C2T26
		Character_PlayExpression_Up_Queued("Role_1" , 903, 942, 1.0f);
		Character_PlayExpression_Down_Queued("Role_1" , 905, 904, 3.0f);
		ShowSubtitleMacro(1, 28185);
		Character_PlayExpression_Macro("Role_1"  , 942, 904);
		Character_PlayAnimation_Queued_Macro("Role_1", 9 , 1);
		//path:3-0 role_E21200404_1
		Character_PlayAnimation_Queued_Macro("Role_2", 52 , 53);
		// C2T31
		Character_PlayExpression_Down_Queued("Role_2" , 905, 904, 3.0f);
		ShowSubtitleMacro(2, 28186);
		Character_PlayExpression_Macro("Role_2"  , 909, 904);
		Character_PlayAnimation_Queued_Macro("Role_2", 54 , 1);
		
		//path:3-2 role_E21200404_1
		Character_PlayAnimation_Queued_Macro("Role_1", 56 , 1);
		// C2T35
		Character_PlayExpression_Up_Queued("Role_1" , 902, 921, 1.0f);
		Character_PlayExpression_Down_Queued("Role_1" , 905, 904, 3.0f);
		ShowSubtitleMacro(1, 28187);
		// C2T37
		Character_PlayExpression_Down_Queued("Role_1" , 905, 904, 2.0f);
		ShowSubtitleMacro(1, 28188);
		Character_PlayExpression_Macro("Role_1"  , 921, 904);
		//path:3-17 role_E21200404_1
		// C2T39
		Character_PlayExpression_Down_Queued("Role_2" , 905, 904, 3.0f);
		ShowSubtitleMacro(2, 28189);
		// C2T41
		Character_PlayExpression_Down_Queued("Role_2" , 905, 904, 3.0f);
		ShowSubtitleMacro(2, 28190);
		Character_PlayExpression_Macro("Role_2"  , 909, 904);
		//path:3-17 role_E21200404_1
		Character_PlayAnimation_Queued_Macro("Role_1", 56 , 1);
		// C2T44
		Character_PlayExpression_Down_Queued("Role_1" , 905, 904, 3.0f);
		ShowSubtitleMacro(1, 28191);
		Character_PlayExpression_Macro("Role_1"  , 921, 904);
		
		//path:3-29 role_E21200404_1
		CameraCrossFade("Camera_2", "Camera_3", 0.5f);
		// C2T50
		MoveCamera("Camera_3"	, "C3p2", 20.0f);
		Character_PlayAnimation_Queued_Macro("Role_2", 10 , 11);
		// C2T52
		Character_PlayExpression_Down_Queued("Role_2" , 905, 904, 3.0f);
		ShowSubtitleMacro(2, 28192);
		// C2T53
		Character_PlayExpression_Down_Queued("Role_2" , 905, 904, 3.0f);
		ShowSubtitleMacro(2, 28193);
		// C2T54
		Character_PlayExpression_Down_Queued("Role_2" , 905, 904, 3.0f);
		ShowSubtitleMacro(2, 28194);
		Character_PlayExpression_Macro("Role_2"  , 909, 904);
		//path:3-37 Camera_4-1
		CameraEnable("Camera_4-1");
		MoveCamera("Camera_4-1"	, "C4-1p2", 20.0f);
		//path:4-16 role_E21200002_2
		// C4-1T4
		Character_PlayExpression_Down_Queued("Role_1" , 955, 904, 2.0f);
		Sleep(1.0f);
		// C4-1T5
		Character_PlayExpression_Down_Queued("Role_1" , 905, 904, 3.0f);
		ShowSubtitleMacro(1, 28195);
		// C4-1T7
		Character_PlayExpression_Down_Queued("Role_1" , 905, 904, 3.0f);
		ShowSubtitleMacro(1, 28196);
		Character_PlayExpression_Macro("Role_1"  , 921, 904);
		//path:4-17 role_E21200404_1
		CameraEnable("Camera_4");
		CameraStartToLookAtPoint("Camera_4", "C4T1");
		// C4T9
		MoveCamera("Camera_4"	, "C4p2", 30.0f);
		Character_PlayAnimation_Queued_Macro("Role_1", 52 , 53);
		// C4T10
		Character_PlayExpression_Down_Queued("Role_1" , 905, 904, 3.0f);
		ShowSubtitleMacro(1, 28197);
		// C4T11
		Character_PlayExpression_Down_Queued("Role_1" , 905, 904, 3.0f);
		ShowSubtitleMacro(1, 28198);
		// C4T13
		Character_PlayExpression_Down_Queued("Role_1" , 905, 904, 3.0f);
		ShowSubtitleMacro(1, 28199);
		Character_PlayExpression_Macro("Role_1"  , 921, 904);
		Character_PlayAnimation_Queued_Macro("Role_1", 54 , 1);
		//path:4-30 role_E21200404_1
		Character_PlayAnimation_Queued_Macro("Role_2", 52 , 53);
		// C4T19
		Character_PlayExpression_Down_Queued("Role_2" , 914, 913, 3.0f);
		ShowSubtitleMacro(2, 28200);
		Character_PlayAnimation_Queued_Macro("Role_2", 54 , 1);
		//path:4-31 role_E21200404_1
		Character_Look_Character("Role_2", "Role_3");
		// C4T21
		Character_PlayExpression_Down_Queued("Role_2" , 914, 913, 3.0f);
		ShowSubtitleMacro(2, 28201);
		Character_PlayExpression_Macro("Role_2"  , 909, 913);
		
		// Both speakers turn to Role_3. After a 1.0 pause they are teleported to R1p2 and R2p3,
		// just before the crossfade to Camera_5-1.
		Character_Look_Character("Role_1", "Role_3");
		Character_Look_Character("Role_2", "Role_3");
		Sleep(1.0f);
		CharacterTeleport("Role_1", "R1p2");
		CharacterTeleport("Role_2", "R2p3");
		//path:4-33 role_E21200400_1
		CameraCrossFade("Camera_4", "Camera_5-1", 0.5f);
		//path:4-33 role_E21200404_1
		CameraStartToLookAtObject("Camera_5-1", "C5-1T1");
		// Camera_5-1 was told to look at C5-1T1 on the line above, so it follows that object as it
		// moves to C5-1T1p2.
		StoryObject_Move("C5-1T1", "C5-1T1p2", 15.0f);
		Sleep(1.0f);
		//path:4-34 role_E21200400_1
		Character_Look_Character("Role_1", "Role_2");
		Character_Look_Character("Role_2", "Role_1");
		// C5-1T26
		Character_PlayExpression_Down_Queued("Role_2" , 914, 913, 2.0f);
		ShowSubtitleMacro(2, 28202);
		Character_PlayExpression_Macro("Role_2"  , 909, 913);
		
		Character_PlayExpression_Down_Queued("Role_1" , 954, 904, 2.0f);
		Sleep(1.0f);
		//path:4-22 role_E21200400_1
		// C5-1T30
		Character_PlayExpression_Down_Queued("Role_1" , 905, 904, 2.0f);
		ShowSubtitleMacro(1, 28203);
		Character_PlayExpression_Macro("Role_1"  , 921, 904);
		//path:4-23 role_E21200404_1
		// C5-1T32
		Character_PlayExpression_Down_Queued("Role_2" , 914, 913, 3.0f);
		ShowSubtitleMacro(2, 28204);
		Character_PlayExpression_Macro("Role_2"  , 909, 913);
		//path:4-24 role_E21200400_1
		Character_PlayAnimation_Queued_Macro("Role_1", 66 , 67);
		// C5-1T34
		Character_PlayExpression_Down_Queued("Role_1" , 905, 904, 3.0f);
		ShowSubtitleMacro(1, 28205);
		Character_PlayExpression_Macro("Role_1"  , 921, 904);
		//path:4-26 role_E21200400_1
		Character_PlayAnimation_Queued_Macro("Role_1", 68 , 1);
		// Role_1's 68, 1 closes the 66, 67 gesture opened before its last line. Role_2 gets 110, 1
		// with an unqueued upper expression, 911.
		Character_PlayAnimation_Queued_Macro("Role_2", 110 , 1);
		Character_PlayExpression_Up("Role_2" , 911);
		// C5-1T37
		Character_PlayExpression_Down_Queued("Role_2" , 915, 913, 3.0f);
		ShowSubtitleMacro(2, 28206);
		// C5-1T39
		Character_PlayExpression_Down_Queued("Role_2" , 914, 913, 3.0f);
		ShowSubtitleMacro(2, 28207);
		Character_PlayExpression_Macro("Role_2"  , 909, 913);
		//path:4-33 role_E21200400_1
		Character_TurnHead("Role_2", 0);
		// C5-1T42
		Character_PlayExpression_Down_Queued("Role_1" , 905, 904, 2.0f);
		ShowSubtitleMacro(1, 28208);
		// Role_2's walk to R2p4, below, has no wait call, so the Sleep and the two crossfades run
		// while it is still moving.
		Character_PlayExpression_Macro("Role_1"  , 921, 904);
		//path:4-35 role_E21200404_1
		CharacterMove("Role_2", "R2p4", 5, 0.5f, 1);
		//path:4-35 role_E21200400_1
		
		Sleep(1.0f);
		//path:4-37 role_E21200400_1
		CameraCrossFade("Camera_5-1", "Camera_6", 1.5f);
		// The 1.5 crossfade and this move are followed by a 2.0 Sleep, which holds the Camera_6
		// shot before the cut to Camera_7.
		MoveCamera("Camera_6"	, "C6p2", 20.0f);
		Sleep(2.0f);
		//path:5-1 xiao9
		CameraCrossFade("Camera_6", "Camera_7", 1.5f);
		MoveCamera("Camera_7"	, "C7p2", 20.0f);
		
		Character_PlayAnimation_Queued_Macro("Role_1", 52 , 53);
		// C5T48
		Character_PlayExpression_Down_Queued("Role_1" , 905, 904, 2.0f);
		ShowSubtitleMacro(1, 28209);
		// C5T49
		Character_PlayExpression_Down_Queued("Role_1" , 905, 904, 3.0f);
		ShowSubtitleMacro(1, 28210);
		Character_PlayExpression_Macro("Role_1"  , 921, 904);
		Sleep(1.0f);
		
		//path:6-7 role_E21100100_13
		CameraFadeTo(1.0f, 1.0f);
		Sleep(1.0f);
		
		// 剧情结束
		PlayStory(11001, "ME28004");
	}
}
