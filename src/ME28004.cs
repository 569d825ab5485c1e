/// <summary>
/// Builds the cutscene that ME28003's PlayStory call names, as one straight-line InitStories
/// override whose call order is the scene order. It sets up Role_1, Role_3, Role_4 and the story
/// object Role_6 behind a black screen. It shows a full-screen subtitle, then fades in and runs
/// dialogue beats while the view moves from Camera_1 through Camera_5. This scene does not chain to
/// another story: it fades out, switches the music off and ends with ChangeMapToExplore.
/// </summary>
public class ME28004 : M_StoryBase {
	public ME28004() {
	}
	
	protected override void InitStories() {
		//=======================================================================================
		// 剧情
		//=======================================================================================
		// 调整环境色
		ChangeAmbientLight(57, 74, 100);
		// 播放音乐
		Story_Music(3, 3, 2, 2, 0.0f, 1.0f);
		// 黑屏
		CameraFadeTo(1.0f, 0.0f);
		
		// 加载角色
		CameraEnable("Camera_1");
		EnableCharacter("Role_1");
		EnableCharacter("Role_3");
		EnableCharacter("Role_4");
		// Role_6 is a story object, so it is driven with StoryObject_* calls
		// (StoryObject_Look_Character, StoryObject_TurnHead) rather than the Character_* calls
		// used for the roles.
		StoryObject_Enable("Role_6");
		
		// 播放动作
		CharacterPlayAnimation("Role_1", 1);
		CharacterPlayAnimation("Role_3", 1);
		CharacterPlayAnimation("Role_4", 1);
		StoryObject_PlayAnim("Role_6", 1);
		// 播放表情
		Character_PlayExpression_Macro("Role_1"  , 901, 904);
		Character_PlayExpression_Macro("Role_3"  , 934, 904);
		Character_PlayExpression_Macro("Role_4"  , 921, 904);
		
		// 调整朝向
		Character_Look_Character("Role_3", "Role_1");
		Character_Look_Character("Role_4", "Role_1");
		
		// 字幕
		ShowFullScreenSubtitleMacro(28211, 2, 2);
		
		CameraStartToLookAtPoint("Camera_1", "C1T1");
		MoveCamera("Camera_1"	, "C1p2", 15.0f);
		// The 1.0 fade is matched by Sleep(1.0f). The Sleep(2.0f) below then adds a silent pause
		// before Role_1's first queued expression and gesture.
		CameraFadeTo(0.0f, 1.0f);
		Sleep(1.0f);
		
		
		//path:0-4 xiao9
		Sleep(2.0f);
		//path:0-6 role_E21300100_1
		// C1T0
		Character_PlayExpression_Down_Queued("Role_1" , 905, 904, 3.0f);
		Character_PlayAnimation_Queued_Macro("Role_1", 56 , 1);
		// Role_1's beat here has an expression and a gesture but no subtitle, and this 2.0 Sleep
		// gives it time on screen.
		Sleep(2.0f);
		//path:0-7 xiao9
		// 0006
		
		CameraCrossFade("Camera_1", "Camera_2", 0.5f);
		CameraStartToLookAtPoint("Camera_2", "C2T1");
		MoveCamera("Camera_2"	, "C2p2", 20.0f);
		//path:1-0 xiao9
		Character_PlayExpression_Macro("Role_4"  , 942, 944);
		// Role_4's animation is set directly rather than through a queued pair, so no closing pair
		// follows it.
		CharacterPlayAnimation("Role_4", 2);
		//path:1-1 xiao9
		Character_PlayExpression_Macro("Role_3"  , 942, 944);
		Character_PlayAnimation_Queued_Macro("Role_3", 7 , 8);
		Sleep(1.0f);
		//path:1-3 boss
		StoryObject_Look_Character("Role_6", "Role_3");
		//path:1-4 role_E21300100_1
		Character_Look_Character("Role_1", "Role_3");
		//path:1-5 role_E21300100_14
		Character_PlayExpression_Up_Queued("Role_3" , 903, 942, 1.0f);
		// C2T1
		Character_PlayExpression_Down_Queued("Role_3" , 905, 904, 2.0f);
		ShowSubtitleMacro(3, 28212);
		// C2T2
		Character_PlayExpression_Down_Queued("Role_3" , 905, 904, 2.0f);
		ShowSubtitleMacro(3, 28213);
		Character_PlayExpression_Macro("Role_3"  , 942, 904);
		//path:1-8 role_E21300100_14
		Character_PlayAnimation_Queued_Macro("Role_3", 9 , 1);
		
		//path:2-1 xiao9
		Character_Look_Character("Role_1", "Role_4");
		// C2T4
		//path:2-2 boss
		StoryObject_Look_Character("Role_6", "Role_4");
		Character_PlayExpression_Up_Queued("Role_4" , 903, 921, 1.0f);
		Character_PlayExpression_Down_Queued("Role_4" , 905, 904, 3.0f);
		ShowSubtitleMacro(4, 28214);
		Character_PlayExpression_Macro("Role_4"  , 921, 904);
		StoryObject_Look_Character("Role_6", "Role_1");
		//path:2-4 role_E21300100_16
		// C2T7
		Character_Look_Character("Role_1", "Role_4");
		Character_PlayExpression_Down_Queued("Role_1" , 955, 904, 2.0f);
		Sleep(1.0f);
		//path:2-4 role_E21300100_16
		// C2T9
		Character_PlayAnimation_Queued_Macro("Role_1", 56 , 1);
		Character_PlayExpression_Down_Queued("Role_1" , 905, 904, 3.0f);
		ShowSubtitleMacro(1, 28215);
		// C2T12
		Character_PlayExpression_Down_Queued("Role_1" , 905, 904, 3.0f);
		ShowSubtitleMacro(1, 28216);
		Character_TurnHead("Role_1", 1, 0.6f, 3.0f);
		// C2T17
		Character_PlayExpression_Down_Queued("Role_1" , 905, 904, 3.0f);
		ShowSubtitleMacro(1, 28217);
		Character_PlayExpression_Macro("Role_1"  , 901, 904);
		//path:2-5 xiao9
		// C2T18 NA
		CreateEffect_Character("Role_4", 2001, "FU-Bone002");
		// Two effects are attached to Role_4. The third argument is a bone-name string, not the
		// string.Empty that ME28005 passes.
		CreateEffect_Character("Role_4", 2002, "FU-Bone004");
		Character_Look_Character("Role_1", "Role_4");
		
		Character_PlayExpression_Up_Queued("Role_4" , 935, 934, 0.3f);
		//path:2-5 xiao9
		CameraEnable("Camera_3");
		// Camera_3 is cut to with CameraEnable instead of a crossfade, and it is aimed at C3T1
		// before it moves.
		CameraStartToLookAtPoint("Camera_3", "C3T1");
		MoveCamera("Camera_3", "C3p2", 20.0f);
		Character_PlayExpression_Down_Queued("Role_4" , 905, 904, 3.0f);
		ShowSubtitleMacro(4, 28218);
		// C2T20
		Character_PlayExpression_Down_Queued("Role_4" , 905, 904, 3.0f);
		ShowSubtitleMacro(4, 28219);
		Character_TurnHead("Role_4", 2, 0.4f, 2.0f);
		// C2T74
		Character_PlayExpression_Up_Queued("Role_4" , 935, 934, 3.0f);
		Character_PlayExpression_Down_Queued("Role_4" , 905, 904, 3.0f);
		ShowSubtitleMacro(4, 28220);
		Character_PlayExpression_Macro("Role_4"  , 934, 904);
		
		//path:2-13 role_E21300100_14
		Character_Look_Character("Role_3", "Role_4");
		StoryObject_TurnHead("Role_6", 0);
		Character_PlayExpression_Macro("Role_3"  , 901, 904);
		
		
		
		
		
		// Camera_4 is also reached by a cut. Its look-at point is set before MoveCamera, as with
		// the other cameras.
		CameraEnable("Camera_4");
		CameraStartToLookAtPoint("Camera_4", "C4T1");
		MoveCamera("Camera_4", "C4p2", 20.0f);		
		//path:3-0 role_E21300100_16
		// C3T0
		Character_PlayAnimation_Queued_Macro("Role_1", 56 , 1);
		Character_PlayExpression_Down_Queued("Role_1" , 905, 904, 3.0f);
		ShowSubtitleMacro(1, 28221);
		
		Character_Look_Character("Role_4", "Role_1");
		// C3T9
		Character_PlayExpression_Down_Queued("Role_1" , 905, 904, 3.0f);
		ShowSubtitleMacro(1, 28222);
		// C3T11
		Character_PlayExpression_Down_Queued("Role_1" , 905, 904, 3.0f);
		ShowSubtitleMacro(1, 28223);
		Character_PlayExpression_Macro("Role_1"  , 901, 904);
		
		
		//path:3-5 xiao9
		Character_Look_Character("Role_3", "Role_1");
		Character_PlayAnimation_Queued_Macro("Role_3", 69 , 3);
		Character_PlayExpression_Up_Queued("Role_3" , 908, 907, 1.0f);
		// C3T13
		Character_PlayExpression_Down_Queued("Role_3" , 914, 913, 2.0f);
		ShowSubtitleMacro(3, 28224);
		Character_Look_Character("Role_3", "Role_4");
		// Role_3's gaze and body are both turned toward Role_4 before Role_4 looks back and Role_3
		// speaks again.
		CharacterRotateToCharacterAndWait("Role_3", "Role_4", 0.5f, 5, 1);
		Character_Look_Character("Role_4", "Role_3");
		// C3T21
		Character_PlayExpression_Down_Queued("Role_3" , 914, 913, 3.0f);
		ShowSubtitleMacro(3, 28225);
		Character_PlayAnimation_Queued_Macro("Role_3", 56 , 1);
		// C3T23
		Character_PlayExpression_Down_Queued("Role_3" , 914, 913, 3.0f);
		ShowSubtitleMacro(3, 28226);
		Character_PlayExpression_Macro("Role_3"  , 907, 913);
		//path:3-13 xiao9
		Character_TurnHead("Role_4", 2, 0.4f, 4.0f);
		// C3T29
		Character_PlayExpression_Down_Queued("Role_4" , 938, 937, 3.0f);
		ShowSubtitleMacro(4, 28227);
		// The upper expression is set directly. The 954 queued with a 1.0 Sleep and no subtitle is
		// another silent reaction.
		Character_PlayExpression_Up("Role_4" , 935);
		Character_PlayExpression_Down_Queued("Role_4" , 954, 904, 2.0f);
		Sleep(1.0f);
		//path:3-14 role_E21300100_14
		Character_TurnHead("Role_4", 0);
		//path:3-16 role_E21300100_14
		CameraCrossFade("Camera_4", "Camera_5", 1.5f);		
		// C3T33
		MoveCamera("Camera_5"	, "C5p2", 20.0f);
		Character_PlayAnimation_Queued_Macro("Role_4", 79 , 80);
		Character_PlayExpression_Down_Queued("Role_4" , 938, 937, 3.0f);
		ShowSubtitleMacro(4, 28228);
		// These two Down_Queued calls keep 937 as the second argument, and the Macro after the
		// second line also ends on 937.
		Character_PlayExpression_Down_Queued("Role_4" , 954, 937, 2.0f);
		Sleep(1.0f);
		Character_PlayExpression_Down_Queued("Role_4" , 938, 937, 3.0f);
		ShowSubtitleMacro(4, 28229);
		Character_PlayExpression_Macro("Role_4"  , 934, 937);
		// C3T40
		//path:3-29 role_E21300100_14
		MoveCamera("Camera_5"	, "C5p3", 20.0f);
		Sleep(2.0f);
		//path:3-29 xiao9
		CameraFadeTo(1.0f, 2.0f);
		//path:3-30 xiao9
		Sleep(2.0f);
		//path:3-31 xiao9
		Story_Music_Off(1, 20.0f);
		// ChangeMapToExplore is the last call, and there is no PlayStory, so the chain of scenes
		// started in ME28003 ends here.
		ChangeMapToExplore(1000, 392.0f, 19.1f, 622.0f, 270.0f);
	}
}
