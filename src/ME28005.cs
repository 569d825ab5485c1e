/// <summary>
/// Builds a cutscene in two halves, each set up behind a black screen and then faded in, as one
/// straight-line InitStories override. In the first half Role_1, Role_3 and Role_4 talk. Then
/// Role_1 walks to R1p2, which starts sound, character effects and animations on story objects
/// Role_266, Role_272 and Role_273. Under a fade to black the looping sound and effect are stopped,
/// and the three characters and Role_6 are teleported and reset. Role_76 is then enabled for the
/// second half. That half ends with a fight list, Fight(552), and a PlayStory call naming ME28006.
/// </summary>
public class ME28005 : M_StoryBase {
	public ME28005() {
	}
	
	protected override void InitStories() {
		//=======================================================================================
		// 剧情
		//=======================================================================================
		// 调整环境色
		ChangeAmbientLight(57, 74, 100);
		// The first of three Story_Music calls in this method. The others come at the second
		// half's setup and just before Role_1's reply to Role_76.
		Story_Music(92, 92, 2, 0, 0.0f, 1.0f);
		// 黑屏
		CameraFadeTo(1.0f, 0.0f);
		
		// 加载角色
		CameraEnable("Camera_1");
		EnableCharacter("Role_1");
		EnableCharacter("Role_3");
		EnableCharacter("Role_4");
		StoryObject_Enable("Role_6");
		
		// 播放动作
		CharacterPlayAnimation("Role_1", 1);
		CharacterPlayAnimation("Role_3", 1);
		CharacterPlayAnimation("Role_4", 1);
		StoryObject_PlayAnim("Role_6", 1);
		// 播放表情
		Character_PlayExpression_Macro("Role_1"  , 901, 904);
		Character_PlayExpression_Macro("Role_3"  , 901, 904);
		Character_PlayExpression_Macro("Role_4"  , 901, 904);
		
		// 调整朝向
		Character_TurnHead("Role_4", 1);
		// Camera_1 moves without a look-at point, unlike Camera_2, Camera_4 and Camera_5 in this
		// method.
		MoveCamera("Camera_1"	, "C1p2", 15.0f);
		CameraFadeTo(0.0f, 1.0f);
		
		
		//path:0-3 role_E22300400_1
		Sleep(1.0f);
		//path:0-4 role_E22300400_4
		Character_TurnHead("Role_1", 3);
		//path:0-5 role_E22300400_1
		Sleep(1.0f);
		//path:0-6 role_E22300400_1
		Character_TurnHead("Role_1", 4);
		//path:0-7 role_E22300400_1
		Sleep(1.0f);
		//path:0-8 role_E22300400_1
		Character_TurnHead("Role_1", 0);
		// C1T71
		Character_PlayExpression_Down_Queued("Role_1" , 905, 904, 2.0f);
		ShowSubtitleMacro(1, 28230);
		//path:0-17 role_E22300400_1
		CharacterRotateToAngle("Role_3", 245.0f, 0.0f);
		//path:0-18 role_E22300100_1
		CharacterRotateToAngle("Role_4", 290.0f, 0.0f);
		//path:0-27 boss
		StoryObject_Look_Character("Role_6", "Role_4");
		//path:0-28 role_E22300400_1
		Character_Look_Character("Role_4", "Role_1");
		Character_Look_Character("Role_1", "Role_4");
		//path:0-29 role_E22300400_10
		Character_Look_Character("Role_3", "Role_4");
		
		CameraEnable("Camera_2");
		CameraStartToLookAtPoint("Camera_2", "C2T1");
		MoveCamera("Camera_2"	, "C2p2", 20.0f);
		//path:1-0 role_E22300400_1
		Character_PlayAnimation_Queued_Macro("Role_1", 69 , 3);
		//path:1-1 role_E22300400_1
		// C2T75
		Character_PlayExpression_Down_Queued("Role_1" , 905, 904, 3.0f);
		ShowSubtitleMacro(1, 28231);
		Character_PlayExpression_Macro("Role_1"  , 901, 904);
		//path:1-3 role_E22300100_1
		Character_PlayExpression_Down_Queued("Role_4" , 954, 904, 2.0f);
		Sleep(1.0f);
		//path:1-3 role_E22300100_1
		// C2T79
		Character_PlayExpression_Down_Queued("Role_4" , 905, 904, 1.0f);
		ShowSubtitleMacro(4, 28232);
		//path:1-4 role_E22300100_1
		Character_PlayAnimation_Queued_Macro("Role_4", 102 , 1);
		//path:1-9 role_E22300100_1
		// C2T83
		Character_PlayExpression_Down_Queued("Role_4" , 905, 904, 2.0f);
		ShowSubtitleMacro(4, 28233);
		Character_PlayExpression_Macro("Role_4"  , 901, 904);
		
		//path:2-0 boss
		StoryObject_Look_Character("Role_6", "Role_1");
		//path:2-1 role_E22300400_1
		Character_TurnHead("Role_1", 0);
		//path:2-1 role_E22300400_13
		Character_Look_Character("Role_3", "Role_1");
		//path:2-2 role_E22300400_1
		CharacterMoveAndWait("Role_1", "R1p2", 5, 0.5f);
		//path:3-0 role_E22300100_1
		Play_SoundEffect(5038, 1);
		Character_PlayAnimation_Queued_Macro("Role_1", 375 , 376);
		Sleep(1.0f);
		//path:3-1 fx_scene_E22300100
		CreateEffect_Character("Role_1", 1117, string.Empty);
		Sleep(2.0f);
		// The looping sound 5039 and effect 1101 start together. They are ended together after the
		// fade to black, by Stop_SoundEffect and DestroyEffect_Character with the same ids.
		Play_SoundEffect_Loop(5039);
		CreateEffect_Character("Role_1", 1101, string.Empty);
		Sleep(1.0f);
		//path:3-2 boss
		CameraEnable("Camera_3");
		MoveCamera("Camera_3"	, "C3p2", 3.0f);
		//path:3-3 Mesh_E22300200_MeshObject069
		StoryObject_PlayAnim("Role_266", 2010);
		//path:4-17 Mesh_E22300200_MeshObject080
		StoryObject_Enable("Role_272");
		//path:4-18 Mesh_E22300200_MeshObject079
		StoryObject_Enable("Role_273");
		//path:4-19 Mesh_E22300200_MeshObject079
		StoryObject_PlayAnimation_Queued_Macro("Role_273", 2007 , 2009);
		Sleep(2.0f);
		// Fade to black over 1.0, with a 1.0 Sleep. The stops, teleports, animation resets and
		// effect changes below all happen before Camera_4 fades in.
		CameraFadeTo(1.0f, 1.0f);
		Sleep(1.0f);
		Stop_SoundEffect(5039);
		DestroyEffect_Character("Role_1", 1101, string.Empty);
		CharacterTeleport("Role_1", "R1p3");
		CharacterTeleport("Role_3", "R3p2");
		CharacterTeleport("Role_4", "R4p2");
		StoryObject_Teleport("Role_6", "R6p2");
		// All four are reset to animation 1, the setup value, after the gestures and animations of
		// the first half.
		CharacterPlayAnimation("Role_1", 1);
		CharacterPlayAnimation("Role_3", 1);
		CharacterPlayAnimation("Role_4", 1);
		StoryObject_PlayAnim("Role_6", 1);

		// 调整朝向
		Character_TurnHead("Role_1", 0);
		Character_TurnHead("Role_3", 0);
		Character_TurnHead("Role_4", 0);
		StoryObject_TurnHead("Role_6", 0, 0.4f, 4.0f);
		// Effect 1118 is put on all three characters here and removed from all three right after
		// Role_1's line at C4T176.
		CreateEffect_Character("Role_1", 1118, string.Empty);
		CreateEffect_Character("Role_3", 1118, string.Empty);
		CreateEffect_Character("Role_4", 1118, string.Empty);
		
		// 播放音乐
		Story_Music(190, 100, 2, 0, 0.0f, 1.0f);
		// 播放表情
		Character_PlayExpression_Macro("Role_1"  , 918, 904);
		Character_PlayExpression_Macro("Role_3"  , 918, 904);
		Character_PlayExpression_Macro("Role_4"  , 918, 904);
		
		// 加载角色
		EnableCharacter("Role_76");
		// 播放动作
		CharacterPlayAnimation("Role_76", 1);
		// 播放表情
		Character_PlayExpression_Macro("Role_76"  , 901, 904);
		
		// Role_76 is enabled only now, after the teleports, and is given animation 1 and
		// expression 901, 904 like the roles at the start.
		CameraEnable("Camera_4");
		CameraStartToLookAtPoint("Camera_4", "C4T1");
		MoveCamera("Camera_4"	, "C4p2", 15.0f);
		CameraFadeTo(0.0f, 1.0f);
		Sleep(1.0f);
		//path:0-2 role_E22300400_1
		Character_Show_Weapon("Role_1");
		//path:0-3 role_E22300400_13
		Character_Show_Weapon("Role_3");
		//path:0-4 role_E22300400_1
		Character_PlayAnimation_Queued_Macro("Role_1", 107 , 108);
		//path:0-5 role_E22300400_13
		Character_PlayAnimation_Queued_Macro("Role_3", 107 , 108);
		//path:0-6 role_E22300100_1
		Character_PlayAnimation_Queued_Macro("Role_4", 107 , 108);
		//path:0-9 role_E22300003_65
		// C4T175
		Character_PlayExpression_Down_Queued("Role_76" , 905, 904, 3.0f);
		ShowSubtitleMacro(-76, 28235);
		Character_PlayExpression_Macro("Role_76"  , 901, 904);
		//path:0-10 role_E22300400_1
		// C4T176
		Story_Music(121, 121, 2, 0, 0.0f, 1.0f);
		Character_PlayExpression_Down_Queued("Role_1" , 905, 904, 3.0f);
		ShowSubtitleMacro(1, 28236);
		Character_PlayExpression_Macro("Role_1"  , 918, 904);
		DestroyEffect_Character("Role_1", 1118, string.Empty);
		DestroyEffect_Character("Role_3", 1118, string.Empty);
		DestroyEffect_Character("Role_4", 1118, string.Empty);
		// Role_76 is set to animation 608. The later queued pair 659, 608 returns it to that
		// value.
		CharacterPlayAnimation("Role_76", 608);
		
		CameraEnable("Camera_5");
		CameraStartToLookAtPoint("Camera_5", "C5T1");
		MoveCamera("Camera_5", "C5p2", 20.0f);
		//path:1-6 role_E22300003_65
		// C5T180
		Character_PlayExpression_Down_Queued("Role_76" , 905, 904, 2.0f);
		ShowSubtitleMacro(-76, 28237);
		// C5T181
		Character_PlayExpression_Down_Queued("Role_76" , 905, 904, 3.0f);
		ShowSubtitleMacro(-76, 28238);
		// C5T182
		Character_PlayExpression_Down_Queued("Role_76" , 905, 904, 3.0f);
		ShowSubtitleMacro(76, 28239);
		Character_PlayExpression_Macro("Role_76"  , 901, 904);
		CameraEnable("Camera_6");
		MoveCamera("Camera_6"	, "C6p2", 0.05f);
		//path:2-0 role_E22300003_65
		Character_PlayAnimation_Queued_Macro("Role_76", 659 , 608);
		Sleep(0.5f);
		//path:2-10 Mesh_E22300200_MeshObject080
		HideSceneObject(272, false);
		//path:2-11 Mesh_E22300200_MeshObject079
		HideSceneObject(273, false);
		//path:2-12 Mesh_E22300200_MeshObject079
		PlaySceneObjectAnimation("NPC_273", 2009);
		//path:3-0 to 3-1
		ShowFightList(0, 0, 0);
		// Sits between ShowFightList and Fight(552), so the fight call comes only after this wait.
		// PlayStory for ME28006 comes after the fight.
		WaitFightListClose();
		//path:4-0 role_E22300400_1
		Fight(552);
		
		// 剧情结束
		PlayStory(15001, "ME28006");
	}
}
