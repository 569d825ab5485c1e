/// <summary>
/// Overrides InitStories with an ordered list of base-class calls that continues the ME11001 scene:
/// it reuses ambient light 48,63,85, enables Role_1 and Role_70 again with the same item, and picks
/// up subtitle numbering at 17. Dialogue goes through ShowSubtitleMacro or ShowSubtitle, mostly
/// preceded by queued upper and lower expression calls for the speaker and followed by an
/// expression macro. Role_6 is a story object moved by StoryObject_Teleport between shots, while
/// Role_52 walks in with CharacterMove paired with WaitCharacterMove on the same point. The list
/// ends with a camera fade and ChangeMapToExplore.
/// </summary>
public class ME11002 : M_StoryBase {
	
	protected	override void InitStories(){
		// Unlike the two scripts before it, this one opens with no Story_Music_Off or
		// Map_Music_Off call and goes straight to lighting and Story_Music.
		ChangeAmbientLight (48,63,85);
		CameraFadeTo(1,0);
		CameraEnable("Camera_1");
		Story_Music(190,100,0,0,0,1);
		EnableCharacter("Role_1");
		EnableCharacter("Role_70");
		// Role_1 starts on animation 108, the second id of the queued macro (107,108) near the end
		// of ME11001, while Role_70 starts on 610.
		CharacterPlayAnimation("Role_1",108);
		CharacterPlayAnimation("Role_70",610);
		Character_PlayExpression_Macro("Role_1",924,922);
		Character_PlayExpression_Macro("Role_70",901,904);
		Character_Show_Item("Role_1",13,"wpa");
		Character_Show_Item("Role_70",13,"wpa");
		
		// Same fade pattern as ME11001: first argument 1 with 0 during setup, then 0 here once the
		// roles and items are in place.
		CameraFadeTo(0,1);
		Sleep(1);
		
		Sleep(1);
		// The item shown on Role_70 during setup is hidden with identical arguments before
		// animation 392.
		Character_Hide_Item("Role_70",13,"wpa");
		CharacterPlayAnimation("Role_70",392);
		CameraEnable("Camera_1-1");
		MoveCamera("Camera_1-1","C1-1p2",0.5f);
		CameraShake("Camera_1-1",0.05f,0.1f,0.05f,0.3f);
		// Looped sound 4508 runs until Stop_SoundEffect(4508) after Role_1's animation macro; both
		// calls use the same id.
		Play_SoundEffect_Loop(4508);
		// The effect is created at R70p1, the same point Role_1 is later turned toward with
		// Character_Look_Point.
		CreateEffect_Point("R70p1",5);

		Sleep(0.5f);

		CameraEnable("Camera_1-2");	
		Camera_MovePath("Camera_1-2","CameraPath_1");
		
		Sleep(1.5f);
		// Role_70 is disabled after the camera path and a 1.5 Sleep, and no later call in this
		// file addresses Role_70.
		DisableCharacter("Role_70");
		CameraCrossFade("Camera_1-2","Camera_3",0.5f);
		
		StoryObject_PlayAnim("Role_251",2008);
		Story_Music_Off(1);
		MoveCamera("Camera_3","C3p2",5);
		Character_PlayAnimation_Wait_PlayAnimation_Macro("Role_1",109,1);

		Stop_SoundEffect(4508);
		
		StoryObject_Enable("Role_6");
		StoryObject_PlayAnim("Role_6",1);
		StoryObject_Disable("Role_251");
		Character_Look_StoryObject("Role_1","Role_6");

		CameraEnable("Camera_4");
		MoveCamera("Camera_4","C4p2",5);
		Sleep(1);
		
		StoryObject_PlayAnimation_Wait_PlayAnimation_Macro("Role_6",3006,3007);
		
		Sleep(1);
		// The first argument of ShowSubtitleMacro matches the role number of whoever acts just
		// before it, 6 here and 1 or 52 later, apart from -52 at subtitle 28; the second argument
		// rises from 17 to 36 through the file.
		ShowSubtitleMacro(6,17);
		
		Scene_Sound(172,1,0.2f);
		
		CameraEnable("Camera_5");
		MoveCamera("Camera_5","C5p2",3);
		Play_SoundEffect(6519);
		StoryObject_PlayAnimation_Wait_PlayAnimation_Macro("Role_6",3005,3007);
		
		Sleep(1.5f);
		Character_Hide_Item("Role_1",13,"wpa");
		
		CameraEnable("Camera_6");
		MoveCameraAndLookAtTarget("Camera_6","C6p2","C6T1",5);
		Character_PlayAnimation_Queued_Macro("Role_1",13,14);
		Character_TurnHead("Role_1",2,0.3f,3);
		
		// Dialogue idiom: queued upper and lower expressions are set first, here with third
		// argument 3, then the subtitle, then a Macro call with a new upper and lower pair.
		Character_PlayExpression_Up_Queued("Role_1",919,918,3);
		Character_PlayExpression_Down_Queued("Role_1",923,922,3);
		ShowSubtitleMacro(1,18);
		
		Character_PlayExpression_Up("Role_1",907);
		Character_PlayExpression_Down_Queued("Role_1",914,913,3);
		ShowSubtitleMacro(1,19);
		Character_PlayExpression_Macro("Role_1",907,913);
		
		StoryObject_Teleport("Role_6","R6p2");
		Character_Look_StoryObject("Role_1","Role_6");
		CameraEnable("Camera_7");
		MoveCamera("Camera_7","C7p2",4);
		Sleep(1);
		// The moves to R6p3 and R6p4 use StoryObject_Move_PlayAnim_Wait, each followed by
		// StoryObject_RotateTo_Angle, while the final move to R6p11 uses StoryObject_Move_PlayAnim
		// without Wait.
		StoryObject_Move_PlayAnim_Wait("Role_6","R6p3",1,1);
		StoryObject_RotateTo_Angle("Role_6",220,0);
		
		CameraEnable("Camera_8");
		MoveCamera("Camera_8","C8p2",4);
		Play_SoundEffect(6501);
		StoryObject_PlayAnimation_Wait_PlayAnimation_Macro("Role_6",3018,1);
		
		Sleep(1);
		Character_TurnHead("Role_1",2,0.3f,3);
		CameraEnable("Camera_9");
		MoveCameraAndLookAtTarget("Camera_9","C9p2","C9T1",5);
		
		Character_PlayExpression_Up("Role_1",907);
		Character_PlayExpression_Down_Queued("Role_1",933,932,3);
		ShowSubtitleMacro(1,20);
		Character_PlayExpression_Macro("Role_1",907,932);
		
		StoryObject_PlayAnimation_Queued_Macro("Role_6",3006,3007);
		Character_PlayAnimation_Queued_Macro("Role_1",15,1);
		StoryObject_RotateTo_Angle("Role_6",175,0);
		
		CameraEnable("Camera_10");
		MoveCamera("Camera_10","C10p2",5);
		
		Character_Look_Point("Role_1","R70p1");
		Character_PlayExpression_Up("Role_1",901);
		Character_PlayExpression_Down_Queued("Role_1",905,904,3);
		ShowSubtitleMacro(1,21);
		Character_PlayExpression_Macro("Role_1",942,941);
		
		ShowSubtitleMacro(1,22);
		Character_PlayExpression_Down_Queued("Role_1",945,944,3);
		
		CameraEnable("Camera_11");
		MoveCamera("Camera_11","C11p2",0.5f);
		Sleep(0.5f);
		
		CharacterRotateToAngle("Role_1",30,0);
		
		CameraEnable("Camera_12");	
		MoveCamera("Camera_12","C12p2",5);
		
		Character_PlayExpression_Up("Role_1",924);
		Character_PlayExpression_Down_Queued("Role_1",926,925,3);
		ShowSubtitleMacro(1,23);
		Character_PlayExpression_Down_Queued("Role_1",926,925,3);
		ShowSubtitleMacro(1,24);
		Character_PlayExpression_Macro("Role_1",924,925);
		
		Character_PlayAnimation_Queued_Macro("Role_1",343,344);
			Sleep(1);
		StoryObject_Move_PlayAnim_Wait("Role_6","R6p4",1,1);
		StoryObject_RotateTo_Angle("Role_6",180,0);
		
		Play_SoundEffect(6508);
		StoryObject_PlayAnimation_Queued_Macro("Role_6",3006,3007);
		StoryObject_TurnHead("Role_6",1);
		Sleep(1);
		Character_TurnHead("Role_1",0);
		
		CameraEnable("Camera_13");
		MoveCamera("Camera_13","C13p2",4);
		Play_SoundEffect(6542,2);
		Sleep(1);
		CameraEnable("Camera_14");	
		MoveCamera("Camera_14","C14p2",4);
		Sleep(1);
		
		CameraEnable("Camera_13-1");
		MoveCamera("Camera_13-1","C13-1p2",4);
		Sleep(1);
		CameraEnable("Camera_14-1");	
		Character_PlayExpression_Macro("Role_1",919,922);
		MoveCamera("Camera_14-1","C14-1p2",4);
		
		Sleep(1);
		StoryObject_Teleport("Role_6","R6p5");
		
		CameraEnable("Camera_13-2");
		MoveCamera("Camera_13-2","C13-2p2",4);
		StoryObject_TurnHead("Role_6",0);
		Play_SoundEffect(6517);
		StoryObject_PlayAnimation_Queued_Macro("Role_6",3014,3015);
		Sleep(2);

		CameraEnable("Camera_14-2");	
		MoveCamera("Camera_14-2","C14-2p2",5);
		
		Character_PlayAnimation_Queued_Macro("Role_1",477,1);
		Character_PlayExpression_Up_Queued("Role_1",903,901,1);
		Character_PlayExpression_Down_Queued("Role_1",955,904,1);

		Sleep(1);
		Character_TurnHead("Role_1",2);
		BackWaitAnyKey();
		Character_PlayExpression_Up("Role_1",921);
		Character_PlayExpression_Down_Queued("Role_1",905,904,3);
		ShowSubtitleMacro(1,25);
		
		Character_PlayExpression_Up_Queued("Role_1",908,907,3);
		Character_PlayExpression_Down_Queued("Role_1",914,913,3);
		ShowSubtitleMacro(1,26);
		Character_PlayExpression_Macro("Role_1",907,913);
		
		StoryObject_Teleport("Role_6","R6p6");
		
		CameraEnable("Camera_15");
		MoveCamera("Camera_15","C15p2",0.5f);
		Play_SoundEffect(6507);
		
		StoryObject_PlayAnimation_Wait_PlayAnimation_Macro("Role_6",3011,3012);
		Sleep(1);
		Character_TurnHead("Role_1",0);
	
		// Animation 508 is started with CharacterPlayAnimationClampForever and waited on with the
		// same id after ShowSubtitle(1,27).
		CharacterPlayAnimationClampForever("Role_1",508);
		Play_SoundEffect(5082);
		StoryObject_PlayAnim("Role_6",551);
		
		
		StoryObject_Teleport("Role_6","R1p1");
		StoryObject_RotateTo_Angle("Role_6",0);
		
		CharacterRotateToAngle("Role_1",0);
		
		CameraEnable("Camera_16");
		Camera_MovePath("Camera_16","CameraPath_2");
		Play_SoundEffect(6504,2);
		
		Character_PlayExpression_Up("Role_1",911);
		Character_PlayExpression_Down_Queued("Role_1",915,904,3);
		// This one line uses ShowSubtitle and HideSubtitle instead of ShowSubtitleMacro, and
		// HideSubtitle is issued only after the wait for animation 508.
		ShowSubtitle(1,27);
		Character_PlayExpression_Macro("Role_1",911,915);
		WaitCharacterAnimationStop("Role_1",508);
		HideSubtitle();
		Character_PlayExpression_Macro("Role_1",907,913);
		
		Character_TurnHead("Role_1",0);
		StoryObject_Teleport("Role_6","R6p6-6");
		CameraEnable("Camera_17");
		
		Character_PlayAnimation_Queued_Macro("Role_1",44,45);
		StoryObject_PlayAnim("Role_6",1);
		
		ShowSubtitleMacro(-52,28);
		
		EnableCharacter("Role_52");
		CharacterPlayAnimation("Role_52",1);
		Character_PlayExpression_Macro("Role_52",901,904);
		// Each CharacterMove to R52p2 or R52p5 that is waited on pairs with a WaitCharacterMove
		// naming the same point; the exit move back to R52p2 is followed by Sleep(1) and
		// DisableCharacter instead.
		CharacterMove("Role_52","R52p2",5,1);
		CameraEnable("Camera_18");
		MoveCamera("Camera_18","C18p2",5);
		WaitCharacterMove("Role_52","R52p2");
		Character_PlayAnimation_Queued_Macro("Role_52",13,14);
		
		StoryObject_Teleport("Role_6","R6p8");
		StoryObject_RotateTo_Angle("Role_6",190,0);
		
		CharacterPlayAnimation("Role_1",1);
		CharacterRotateToAngle("Role_1",180,0);
		CameraEnable("Camera_19");
		Play_SoundEffect(6539);
		Character_PlayExpression_Up("Role_1",907);
		Character_PlayExpression_Down_Queued("Role_1",914,913,3);
		ShowSubtitleMacro(1,29);
		Character_PlayExpression_Macro("Role_1",907,913);
		
		CameraEnable("Camera_20");	
		MoveCamera("Camera_20","C20p2",4);
		Character_PlayExpression_Up("Role_52",918);
		Character_PlayExpression_Down_Queued("Role_52",923,922,3);
		ShowSubtitleMacro(52,30);
		Character_PlayExpression_Down_Queued("Role_52",923,922,3);
		ShowSubtitleMacro(52,31);
		Character_PlayExpression_Macro("Role_52",918,922);
		
		Character_PlayExpression_Macro("Role_1",901,904);
		CharacterTeleport("Role_1","R1p2");
		StoryObject_Teleport("Role_6","R6p9");
		CameraEnable("Camera_21");
		MoveCamera("Camera_21","C21p2",4);
		
		Character_PlayExpression_Up("Role_1",921);
		Character_PlayExpression_Down_Queued("Role_1",905,904,3);
		ShowSubtitleMacro(1,32);
		Character_PlayExpression_Macro("Role_1",921,904);
		Character_PlayExpression_Up_Queued("Role_1",942,901,3);
		Character_PlayExpression_Down_Queued("Role_1",945,904,3);
		ShowSubtitleMacro(1,33);
		Character_PlayExpression_Macro("Role_1",901,904);
		
		StoryObject_RotateTo_Angle("Role_6",223,0);
		CharacterTeleport("Role_52","R52p4");
		CharacterMove("Role_52","R52p5",5,0.5f,1);
		CharacterRotateToAngle("Role_1",220,0);
		Character_Look_Character("Role_1","Role_52");
		CameraEnable("Camera_22");
		MoveCamera("Camera_22","C22p2",4);
		WaitCharacterMove("Role_52","R52p5");
		// Once the move to R52p5 has been waited on, Role_52 turns to and looks at Role_1, while
		// Role_1 was set to look at Role_52 before that wait.
		CharacterRotateToCharacter("Role_52","Role_1",0);
		Character_Look_Character("Role_52","Role_1");
		
		Character_PlayExpression_Down_Queued("Role_52",923,922,3);
		ShowSubtitleMacro(52,34);
		Character_PlayExpression_Macro("Role_52",919,922);
		Character_PlayExpression_Up_Queued("Role_52",903,901,1);
		Character_PlayExpression_Down_Queued("Role_52",955,904,3);
		
		Sleep(1);
		Character_PlayExpression_Up("Role_52",901);
		Character_PlayExpression_Down_Queued("Role_52",905,904,3);
		ShowSubtitleMacro(52,35);
		Character_PlayExpression_Up("Role_52",907);
		Character_PlayExpression_Down_Queued("Role_52",914,913,3);
		ShowSubtitleMacro(52,36);
		Character_PlayExpression_Macro("Role_52",907,913);
		Character_PlayExpression_Macro("Role_1",901,904);
		
		Character_TurnHead("Role_52",0);
		CharacterMove("Role_52","R52p2",5,0.5f);
		Sleep(1);
		Character_TurnHead("Role_1",0);
		DisableCharacter("Role_52");
		CameraEnable("Camera_23");
		MoveCamera("Camera_23","C23p2",5);
		
		CharacterMoveAndWait("Role_1","R1p3",5,0.5f);
		// Animation 509 is clamped like 508, but nothing waits on it; Role_1 is rotated to 330 and
		// then 0, each time with a third argument of 1.
		CharacterPlayAnimationClampForever("Role_1",509);
		CharacterRotateToAngle("Role_1",330,1);
		StoryObject_Teleport("Role_6","R6p10");
		CameraEnable("Camera_24");
		MoveCamera("Camera_24","C24p2",5);
		Sleep(1);
		
		CharacterRotateToAngle("Role_1",0,1);
		Play_SoundEffect(6508);
		StoryObject_Move_PlayAnim("Role_6","R6p11",1,1);
		Sleep(0.5f);
		// The fade returns to first argument 1, as in setup, and the following Sleep(1) equals its
		// second argument.
		CameraFadeTo(1,1);
		Sleep(1);
		// ChangeMapToExplore takes 1003, the same first argument ME11000 and ME11001 pass to
		// PlayStory, followed by four more numbers.
		ChangeMapToExplore(1003,-6,30,60,180);
	}
}
