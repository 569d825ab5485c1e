/// <summary>
/// Overrides InitStories with one long, strictly ordered list of base-class calls that stage a
/// scene around Role_1 and, later, Role_70. Cameras are switched with CameraEnable or
/// CameraCrossFade and then driven with MoveCamera or Camera_MovePath, with Sleep and
/// WaitCharacterAnimationStop calls between the steps. Full-screen subtitles 1 to 16 are shown in
/// ascending order, and ME11002 continues the numbering from 17. The list ends with Fight(11) and
/// then PlayStory, which names ME11002 by string, so renaming that class means editing the string
/// too.
/// </summary>
public class ME11001:M_StoryBase{
	protected override void InitStories() {
		// The opening block repeats ME11000's setup calls with the same values, ambient light
		// 48,63,85 and Camera_1, before Role_1 is enabled.
		Story_Music_Off(0);
		Map_Music_Off(0);
		ChangeAmbientLight (48,63,85);
		CameraFadeTo(1,0);
		CameraEnable("Camera_1");
		EnableCharacter("Role_1");
		Character_PlayExpression_Macro("Role_1",901,904);
		CharacterPlayAnimation("Role_1",1);
		Character_PlayExpression_Macro("Role_1",901,904);
		Character_Show_Item("Role_1",13,"wpa");
		Story_Music(265,265,2,2,0,1);
		
		// The fade call's first argument goes from 1, set with a zero second argument during
		// setup, to 0 here, after every setup call has run.
		CameraFadeTo(0,1.5f);
		Sleep(0.5f);
		
		ShowFullScreenSubtitle(1,1,2);
		// Each MoveCamera target is the camera's label with p2 appended, so Camera_4-1 goes to
		// C4-1p2; new cameras in this file follow the same pattern.
		MoveCamera("Camera_1","C1p2",1);
		Sleep(1.5f);
		Camera_MovePath("Camera_1","CameraPath_1");
		Sleep(2);
		
		ShowFullScreenSubtitle(2,1,2);
		Sleep(2);
		
		// Every cross-fade starts from the camera most recently enabled or faded to, so inserting
		// a camera step means updating the next fade's first argument.
		CameraCrossFade("Camera_1","Camera_2",1);
		Camera_MovePath("Camera_2","CameraPath_2");
		
		ShowFullScreenSubtitle(3,1,2);
		Sleep(1);
		CharacterPlayAnimation("Role_1",501);
		Sleep(2);
		ShowFullScreenSubtitle(4,1,2);
		Sleep(2);
		CameraCrossFade("Camera_2","Camera_4",1);
		
		HideFullScreenSubtitle();
		
		// Camera_4 through Camera_4-4 form a chain: each gets MoveCamera over 3 and a Sleep of
		// 1.5, then cross-fades over 0.8 to the next, with Camera_4-4 followed by CameraEnable of
		// Camera_5 instead.
		MoveCamera("Camera_4","C4p2",3);
		Sleep(1.5f);
		CameraCrossFade("Camera_4","Camera_4-1",0.8f);
		MoveCamera("Camera_4-1","C4-1p2",3);
		Sleep(1.5f);
		CameraCrossFade("Camera_4-1","Camera_4-2",0.8f);
		MoveCamera("Camera_4-2","C4-2p2",3);
		Sleep(1.5f);
		CameraCrossFade("Camera_4-2","Camera_4-3",0.8f);
		MoveCamera("Camera_4-3","C4-3p2",3);
		Sleep(1.5f);
		CameraCrossFade("Camera_4-3","Camera_4-4",0.8f);
		MoveCamera("Camera_4-4","C4-4p2",3);
		Sleep(1.5f);
		
		CharacterRotateToAngle("Role_1",90,0);
		
		CameraEnable("Camera_5");
		MoveCamera("Camera_5","C5p2",5);
		Play_SoundEffect(5002);
		CharacterPlayAnimation("Role_1",502);
		CreateEffect_Character("Role_1",1);
		Sleep(1.5f);
		
		CameraEnable("Camera_5-1");
		Camera_MovePath("Camera_5-1","CameraPath_4");
		Character_PlayExpression_Macro("Role_1",901,905);
		
		ShowFullScreenSubtitle(5,3,2);
		Sleep(2);
		Character_PlayExpression_Macro("Role_1",901,904);
		
		CameraEnable("Camera_6");
		MoveCamera("Camera_6","C6p2",1.5f);
		Sleep(0.5f);
		Character_PlayExpression_Macro("Role_1",901,940);
		ShowFullScreenSubtitle(6,3,2);
		Sleep(2);
		Fade_Story_Music(0,12);
		
		Scene_Sound(172,1,0.5f);
		HideFullScreenSubtitle();
		CreateEffect_Point("EffectPoint1",2);
		CameraEnable("Camera_7");
		MoveCamera("Camera_7","C7p2",0.5f);
		Play_SoundEffect(5003);
		Sleep(0.5f);
		// The Camera_7 shake comes after a sound and a 0.5 Sleep, then a second sound and a 1
		// Sleep; the Camera_9 block repeats this pattern with the same shake values.
		CameraShake("Camera_7",0.5f,0.5f,0.5f,1.0f);
		Play_SoundEffect(5004);
		Sleep(1);
		// Each WaitCharacterAnimationStop in this file names the id of the most recent
		// CharacterPlayAnimation for that role, here 502, so changing an animation id means
		// changing its wait too.
		WaitCharacterAnimationStop("Role_1",502);
		
		Character_PlayExpression_Macro("Role_1",901,904);
		CameraEnable("Camera_8");
		Play_SoundEffect(5005);
		CharacterPlayAnimation("Role_1",503);
		CreateEffect_Character("Role_1",3);
		Camera_MovePath("Camera_8","CameraPath_3");
		
		ShowFullScreenSubtitle(7,3,2);
		Sleep(1.5f);
		ShowFullScreenSubtitle(8,3,2);

		CreateEffect_Point("EffectPoint2",4);
		
		CameraCrossFade("Camera_8","Camera_9",0.3f);
		MoveCamera("Camera_9","C9p2",0.5f);
		Play_SoundEffect(5006);
		Sleep(0.5f);
		CameraShake("Camera_9",0.5f,0.5f,0.5f,1);
		Play_SoundEffect(5007);
		Sleep(1);
		HideFullScreenSubtitle();
		WaitCharacterAnimationStop("Role_1",503);
		
		CharacterRotateToAngle("Role_1",60,0);
		CharacterPlayAnimation("Role_1",504);
		CreateEffect_Point("EffectPoint4",6);
		
		// Looped sound 5008 is stopped by id after two Sleep(1) calls, before Camera_11 is
		// enabled.
		Play_SoundEffect_Loop(5008);
		
		CameraEnable("Camera_10");
		MoveCamera("Camera_10","C10p2",3);
		Sleep(1);
		Character_PlayExpression_Macro("Role_1",907,913);
		ShowFullScreenSubtitle(9,3,2);
		Sleep(1);
		Stop_SoundEffect(5008);
		
		CameraEnable("Camera_11");
		MoveCamera("Camera_11","C11p2",15);
		Character_PlayExpression_Macro("Role_1",907,914);
		ShowFullScreenSubtitle(10,3,2);
		Sleep(5.5f);
		HideFullScreenSubtitle();
		Character_PlayExpression_Macro("Role_1",907,913);
		Story_Music(251,251,2,2,0,1);
		StoryObject_Enable("Role_251");
		StoryObject_PlayAnim("Role_251",2007);
		
		WaitCharacterAnimationStop("Role_1",504);
		CharacterPlayAnimation("Role_1",505);
		Sleep(1);
		CameraEnable("Camera_12");
		MoveCamera("Camera_12","C12p2",10);
		Sleep(1);
		Scene_Sound_Off(1);
		Character_PlayExpression_Macro("Role_1",918,922);
		ShowFullScreenSubtitle(11,3,2);
		Sleep(1);
		Character_PlayExpression_Up_Queued("Role_1",919,918,2);
		Character_PlayExpression_Down("Role_1",923);
		ShowFullScreenSubtitle(12,3,2);
		Sleep(5.5f);
		Character_PlayExpression_Down("Role_1",922);
		Sleep(0.5f);
		Character_PlayExpression_Up("Role_1",924);
		Character_PlayExpression_Down_Queued("Role_1",923,922,1.5f);
		ShowFullScreenSubtitle(13,3,2);
		Sleep(1.5f);
		
		HideFullScreenSubtitle();
		Character_PlayExpression_Macro("Role_1",919,925);
		Story_Music(189,100,2,0,0,1);
		CameraEnable("Camera_13");
		MoveCamera("Camera_13","C13p2",1);
		
		CameraShake("Camera_7",0.1f,0.1f,0.1f,0.3f);
		
		CharacterPlayAnimation("Role_1",618);
		// EffectPoint3 with id 4 is created here and removed by DestroyEffect_Point with the same
		// two arguments once Role_70 is enabled.
		CreateEffect_Point("EffectPoint3",4);
		Play_SoundEffect(5003);
		
		Sleep(1.5f);
		CharacterTeleport("Role_1","R1p2");
		CharacterPlayAnimation("Role_1",1);	
		
		CharacterRotateToCharacter("Role_1","Role_70");
		CharacterPlayAnimation("Role_1",32);
		EnableCharacter("Role_70");		
		CharacterPlayAnimation("Role_70",1);
		Character_PlayExpression_Macro("Role_70",901,904);
		Character_Show_Item("Role_70",13,"wpa");
		
		DestroyEffect_Point("EffectPoint3",4);
		StoryObject_Disable("Role_251");
		
		CameraEnable("Camera_14");
		MoveCamera("Camera_14","C14p2",3);
		CharacterPlayAnimation("Role_1",506);
		
		Sleep(3);
		WaitCharacterAnimationStop("Role_1",506);
		CharacterPlayAnimation("Role_1",1);
		Character_PlayExpression_Macro("Role_70",931,932);
		CameraEnable("Camera_15");
		MoveCamera("Camera_15","C15p2",3);
		Sleep(2);
		CameraEnable("Camera_16");
		MoveCamera("Camera_16","C16p2",3);
		
		Character_PlayExpression_Macro("Role_70",901,904);
		CharacterPlayAnimation("Role_1",18);
		Character_PlayExpression_Macro("Role_1",939,940);
		ShowFullScreenSubtitle(14,3,2);
		Story_Music(45,45,2,0,0,1);
		Sleep(3);
		WaitCharacterAnimationStop("Role_1",18);
		CharacterPlayAnimation("Role_1",1);
		CharacterTeleport("Role_70","R70p2");
		CharacterPlayAnimation("Role_70",501);
		Play_SoundEffect(5001);
		
		HideFullScreenSubtitle();
		CameraCrossFade("Camera_16","Camera_17-1",0.5f);
		MoveCamera("Camera_17-1","C17-1p2",1.5f);
		Sleep(1.0f);
		CameraCrossFade("Camera_17-1","Camera_17-2",0.5f);
		MoveCamera("Camera_17-2","C17-2p2",1.5f);
		Play_SoundEffect(5001);
		Sleep(1.0f);
		CameraCrossFade("Camera_17-2","Camera_17-3",0.5f);
		MoveCamera("Camera_17-3","C17-3p2",1.5f);
		Sleep(1);
		
		Play_SoundEffect(5009);
		CharacterPlayAnimation("Role_1",507);
		CameraEnable("Camera_18");
		MoveCamera("Camera_18","C18p2",5);
		
		Character_PlayExpression_Up("Role_1",924);
		// The queued delay 6.3 equals the Sleep after subtitle 15; keep both values the same when
		// retiming this line.
		Character_PlayExpression_Down_Queued("Role_1",923,922,6.3f);
		ShowFullScreenSubtitle(15,3,2);
		Sleep(6.3f);
		Character_PlayExpression_Macro("Role_1",924,922);
		HideFullScreenSubtitle();
		
		WaitCharacterAnimationStop("Role_1",507);
		Character_PlayAnimation_Queued_Macro("Role_1",107,108);
		CameraEnable("Camera_18-1");
		MoveCamera("Camera_18-1","C18-1p2",4);
		
		Character_PlayExpression_Macro("Role_1",924,923);
		ShowFullScreenSubtitle(16,3,2);
		Sleep(5.5f);
		Character_PlayExpression_Macro("Role_1",924,922);
		HideFullScreenSubtitle();
		Sleep(0.5f);

		CharacterTeleport("Role_70","R70p3");
		CharacterPlayAnimation("Role_70",1);
		CameraEnable("Camera_18-2");
		MoveCamera("Camera_18-2","C18-2p2",2);
		CharacterPlayAnimation("Role_70",503);
		Play_SoundEffect(5009);
		Sleep(0.5f);
		CameraEnable("Camera_19");
		MoveCamera("Camera_19","C19p2",0.5f);
		Sleep(0.5f);
		
		// Fight(11) runs between the last camera move and PlayStory, so the hand-off to ME11002 is
		// issued only after this call returns.
		Fight(11);
		
		PlayStory(1003,"ME11002");
	}
}
