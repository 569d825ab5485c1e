/// <summary>
/// Scripts the following cutscene the same way, as one unbranched call sequence in InitStories,
/// with the same ambient values and fade pattern as ME27001. Role_1, Role_2, Role_3 and story
/// object Role_6 talk while effects and sounds are created on Role_1. Role_75 is then enabled and
/// trades lines with the group, who show weapons. The looping sound 5039 and the effects 1101 and
/// 1118 are each ended later by a call with the same id. The script finishes by showing a fight
/// list, waiting for it to close, calling Fight(493) and then PlayStory(14001, "ME27003").
/// </summary>
public class ME27002 : M_StoryBase
{
	public ME27002()
	{
	}

	protected override void InitStories()
	{
		ChangeAmbientLight(74, 97, 130);
		CameraFadeTo(1f, 0f);
		Story_Music(92, 92, 2, 2, 0f, 1f);
		CameraEnable("Camera_2");
		EnableCharacter("Role_1");
		EnableCharacter("Role_2");
		EnableCharacter("Role_3");
		StoryObject_Enable("Role_6");
		CharacterPlayAnimation("Role_1", 1);
		CharacterPlayAnimation("Role_2", 2);
		CharacterPlayAnimation("Role_3", 3);
		StoryObject_PlayAnim("Role_6", 1);
		MoveCamera("Camera_2", "C2p2", 20f);
		CameraFadeTo(0f, 1f);
		Sleep(1f);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
		ShowSubtitleMacro(1, 26033);
		Character_PlayExpression_Macro("Role_1", 901, 904);
		Sleep(1f);
		// The listeners and Role_6 face Role_1 for this line, and the TurnHead(..., 0) calls after
		// it reset all four before the camera cut.
		Character_Look_Character("Role_2", "Role_1");
		Character_Look_Character("Role_3", "Role_1");
		StoryObject_Look_Character("Role_6", "Role_1");
		Character_PlayAnimation_Queued_Macro("Role_1", 69, 1);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
		ShowSubtitleMacro(1, 26034);
		Character_PlayExpression_Macro("Role_1", 901, 904);
		Character_TurnHead("Role_1", 0);
		Character_TurnHead("Role_2", 0);
		Character_TurnHead("Role_3", 0);
		StoryObject_TurnHead("Role_6", 0);
		CharacterPlayAnimation("Role_1", 1);
		CameraEnable("Camera_1");
		MoveCamera("Camera_1", "C1p2", 20f);
		// Timed chain: effect 1117 comes one second after the 375/376 animation is queued, then
		// after two more seconds the loop 5039 and effect 1101 start, three seconds in.
		Play_SoundEffect(5038, 1);
		Character_PlayAnimation_Queued_Macro("Role_1", 375, 376);
		Sleep(1f);
		CreateEffect_Character("Role_1", 1117);
		Sleep(2f);
		// Stop_SoundEffect(5039) after the next fade is the only matching stop call in this
		// script, so its id must stay equal to this one.
		Play_SoundEffect_Loop(5039);
		CreateEffect_Character("Role_1", 1101);
		Sleep(1f);
		CameraEnable("Camera_2-1");
		MoveCamera("Camera_2-1", "C2-1p2", 3f);
		StoryObject_PlayAnim("Role_266", 2010);
		// Role_270 and Role_271 are enabled here, and Role_271 queues 2007 then 2009; the end of
		// the script reuses 270, 271 and 2009.
		StoryObject_Enable("Role_270");
		StoryObject_Enable("Role_271");
		StoryObject_PlayAnimation_Queued_Macro("Role_271", 2007, 2009);
		Sleep(2f);
		// Everything up to the next CameraFadeTo(0f, 1f) runs with the fade at 1f: the loop is
		// stopped, 1101 is destroyed, poses are reset, the cast is teleported to p2 points and
		// effect 1118 is added to all three characters.
		CameraFadeTo(1f, 1f);
		Sleep(1f);
		Stop_SoundEffect(5039);
		DestroyEffect_Character("Role_1", 1101);
		CharacterPlayAnimation("Role_1", 1);
		CharacterPlayAnimation("Role_2", 1);
		CharacterPlayAnimation("Role_3", 1);
		StoryObject_PlayAnim("Role_6", 1);
		CharacterTeleport("Role_1", "R1p2");
		CharacterTeleport("Role_2", "R2p2");
		CharacterTeleport("Role_3", "R3p2");
		StoryObject_Teleport("Role_6", "R6p2");
		CreateEffect_Character("Role_1", 1118);
		CreateEffect_Character("Role_2", 1118);
		CreateEffect_Character("Role_3", 1118);
		CameraEnable("Camera_3");
		MoveCamera("Camera_3", "C3p2", 20f);
		CameraFadeTo(0f, 1f);
		Sleep(1f);
		// Same glance as Role_5 in ME27001: head turns 3, then 4, then 0, each one second apart.
		Character_TurnHead("Role_2", 3, 0.4f, 4f);
		Sleep(1f);
		Character_TurnHead("Role_2", 4, 0.4f, 4f);
		Sleep(1f);
		Character_TurnHead("Role_2", 0, 0.4f, 4f);
		Character_PlayAnimation_Queued_Macro("Role_2", 56, 1);
		Character_PlayExpression_Up_Queued("Role_2", 919, 918, 1f);
		Character_PlayExpression_Down_Queued("Role_2", 905, 904, 2f);
		ShowSubtitleMacro(2, 26035);
		CharacterTeleport("Role_1", "R1p2-1");
		CharacterTeleport("Role_2", "R2p2-1");
		CharacterTeleport("Role_3", "R3p2-1");
		StoryObject_Teleport("Role_6", "R6p2");
		CameraCrossFade("Camera_3", "Camera_3-1", 0.5f);
		CameraStartToLookAtPoint("Camera_3-1", "C3-1T1");
		MoveCamera("Camera_3-1", "C3-1p2", 20f);
		StoryObject_Look_Character("Role_6", "Role_2");
		Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
		ShowSubtitleMacro(2, 26036);
		Character_PlayExpression_Macro("Role_2", 918, 904);
		Character_Look_Character("Role_1", "Role_2");
		Character_Look_Character("Role_3", "Role_2");
		Character_Look_Character("Role_2", "Role_1");
		StoryObject_Look_Character("Role_6", "Role_1");
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
		ShowSubtitleMacro(1, 26037);
		Character_PlayExpression_Macro("Role_1", 901, 904);
		// Destroys 1118 on the same three roles it was created on, one call for each create.
		DestroyEffect_Character("Role_1", 1118);
		DestroyEffect_Character("Role_2", 1118);
		DestroyEffect_Character("Role_3", 1118);
		CameraEnable("Camera_4");
		CameraStartToLookAtPoint("Camera_4", "C4T1");
		MoveCamera("Camera_4", "C4p2", 20f);
		StoryObject_Look_Character("Role_6", "Role_2");
		Character_PlayAnimation_Queued_Macro("Role_2", 10, 11);
		Character_PlayExpression_Down_Queued("Role_2", 905, 904, 2f);
		ShowSubtitleMacro(2, 26038);
		Character_PlayExpression_Macro("Role_2", 918, 904);
		StoryObject_Look_Character("Role_6", "Role_1");
		Character_PlayExpression_Up_Queued("Role_1", 908, 907, 1f);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
		ShowSubtitleMacro(1, 26039);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
		ShowSubtitleMacro(1, 26040);
		Character_TurnHead("Role_1", 0, 0.4f, 4f);
		Character_PlayAnimation_Queued_Macro("Role_1", 69, 1);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		ShowSubtitleMacro(1, 26041);
		Character_PlayExpression_Macro("Role_1", 907, 904);
		Character_PlayAnimation_Queued_Macro("Role_2", 12, 1);
		Character_TurnHead("Role_1", 0);
		Character_TurnHead("Role_2", 0);
		Character_TurnHead("Role_3", 0);
		StoryObject_TurnHead("Role_6", 0);
		// R1p3 is the point the later WaitCharacterMove waits on; the sound, animations, Role_3's
		// line and the Camera_4-2 shot are placed between the two calls.
		CharacterMove("Role_1", "R1p3", 6, 1.3f, 1);
		Play_SoundEffect(6506, 1);
		StoryObject_PlayAnimation_Queued_Macro("Role_6", 3011, 3012);
		Character_PlayAnimation_Queued_Macro("Role_3", 7, 8);
		Character_PlayExpression_Macro("Role_3", 942, 904);
		Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3f);
		// Plain ShowSubtitle again, followed later by WaitAnyKey and HideSubtitle, as in ME27001.
		ShowSubtitle(3, 26042);
		Character_PlayExpression_Macro("Role_3", 942, 904);
		Sleep(1f);
		CameraEnable("Camera_4-2");
		// The 0.5f move is matched by Sleep(0.5f) after effect 1615 is placed at effectp1; 1615 is
		// used again on Role_75 before the fight.
		MoveCamera("Camera_4-2", "C4-2p2", 0.5f);
		Play_SoundEffect(5132, 1);
		CreateEffect_Point("effectp1", 1615);
		Sleep(0.5f);
		WaitCharacterMove("Role_1", "R1p3");
		Character_PlayAnimation_Queued_Macro("Role_1", 7, 8);
		Story_Music(46, 46, 2, 0, 0f, 1f);
		Sleep(1f);
		WaitAnyKey();
		HideSubtitle();
		Character_PlayAnimation_Queued_Macro("Role_3", 9, 1);
		Character_PlayExpression_Up_Queued("Role_3", 902, 901, 1f);
		Play_SoundEffect(6552, 1);
		BackWaitAnyKey();
		Character_PlayAnimation_Queued_Macro("Role_1", 9, 1);
		Character_PlayExpression_Up_Queued("Role_1", 919, 918, 1f);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
		ShowSubtitleMacro(1, 26044);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
		ShowSubtitleMacro(1, 26045);
		Character_PlayExpression_Macro("Role_1", 918, 904);
		// Role_75 enters mid-scene: it is enabled and posed, then 0.7 seconds pass before Camera_5
		// is enabled.
		EnableCharacter("Role_75");
		CharacterPlayAnimation("Role_75", 1);
		Sleep(0.7f);
		CameraEnable("Camera_5");
		MoveCamera("Camera_5", "C5p2", 10f);
		Character_PlayExpression_Up("Role_75", 907);
		Character_PlayExpression_Down_Queued("Role_75", 914, 913, 2f);
		// Role_75's lines pass -75 up to 26053 and 75 from 26054 on; keep each sign as written.
		ShowSubtitleMacro(-75, 26046);
		Character_PlayExpression_Macro("Role_75", 907, 913);
		CharacterTeleport("Role_75", "R75p2");
		// Animation 607 is queued ahead of 608, and WaitCharacterAnimationStop below waits on 607,
		// so Camera_6-1 is enabled only after that step, with the two subtitles in between.
		Character_PlayAnimation_Queued_Macro("Role_75", 607, 608);
		CameraEnable("Camera_6");
		CameraStartToLookAtPoint("Camera_6", "C6T1");
		MoveCamera("Camera_6", "C6p2", 3f);
		Character_PlayExpression_Down_Queued("Role_75", 914, 913, 3f);
		ShowSubtitleMacro(-75, 26047);
		Character_PlayExpression_Down_Queued("Role_75", 914, 913, 2f);
		ShowSubtitleMacro(-75, 26048);
		WaitCharacterAnimationStop("Role_75", 607);
		CameraEnable("Camera_6-1");
		MoveCamera("Camera_6-1", "C6-1p2", 10f);
		Character_PlayExpression_Down_Queued("Role_75", 914, 913, 3f);
		ShowSubtitleMacro(-75, 26049);
		Character_PlayExpression_Macro("Role_75", 907, 913);
		// Weapons are shown and the group is moved to p3 points facing Role_75 before Camera_7-1,
		// where all three queue 107 then 108.
		Character_Show_Weapon("Role_1");
		Character_Show_Weapon("Role_2");
		Character_Show_Weapon("Role_3");
		CharacterTeleport("Role_2", "R2p3");
		CharacterTeleport("Role_3", "R3p3");
		StoryObject_Teleport("Role_6", "R6p3");
		Character_Look_Character("Role_1", "Role_75");
		Character_Look_Character("Role_2", "Role_75");
		Character_Look_Character("Role_3", "Role_75");
		StoryObject_Look_Character("Role_6", "Role_75");
		CameraEnable("Camera_7-1");
		CameraStartToLookAtPoint("Camera_7-1", "C7-1T1");
		MoveCamera("Camera_7-1", "C7-1p2", 15f);
		Character_PlayAnimation_Queued_Macro("Role_1", 107, 108);
		Character_PlayAnimation_Queued_Macro("Role_2", 107, 108);
		Character_PlayAnimation_Queued_Macro("Role_3", 107, 108);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		ShowSubtitleMacro(1, 26050);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
		ShowSubtitleMacro(1, 26051);
		Character_PlayExpression_Macro("Role_1", 918, 904);
		CharacterTeleport("Role_75", "R75p3");
		// Camera_8 is enabled without a MoveCamera call, unlike the other shots in this script.
		CameraEnable("Camera_8");
		Character_PlayExpression_Down_Queued("Role_75", 914, 913, 2f);
		ShowSubtitleMacro(-75, 26052);
		Character_PlayExpression_Down_Queued("Role_75", 914, 913, 3f);
		ShowSubtitleMacro(-75, 26053);
		Character_PlayExpression_Down_Queued("Role_75", 914, 913, 3f);
		ShowSubtitleMacro(75, 26054);
		Character_PlayExpression_Macro("Role_75", 907, 913);
		CameraEnable("Camera_7");
		MoveCamera("Camera_7", "C7p2", 25f);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		ShowSubtitleMacro(1, 26055);
		Character_PlayExpression_Macro("Role_1", 918, 904);
		Character_Look_Character("Role_1", "Role_3");
		Character_Look_Character("Role_2", "Role_3");
		Character_Look_Character("Role_3", "Role_1");
		Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3f);
		ShowSubtitleMacro(3, 26056);
		Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3f);
		ShowSubtitleMacro(3, 26057);
		Character_PlayExpression_Macro("Role_3", 901, 904);
		Character_Look_Character("Role_1", "Role_75");
		Character_Look_Character("Role_2", "Role_75");
		Character_Look_Character("Role_3", "Role_75");
		CharacterPlayAnimation("Role_75", 1);
		CameraEnable("Camera_8-1");
		CameraStartToLookAtPoint("Camera_8-1", "C8-1T1");
		MoveCamera("Camera_8-1", "C8-1p2", 25f);
		Character_PlayExpression_Down_Queued("Role_75", 914, 913, 3f);
		ShowSubtitleMacro(75, 26058);
		Character_PlayExpression_Down_Queued("Role_75", 914, 913, 2f);
		ShowSubtitleMacro(75, 26059);
		Character_PlayExpression_Down_Queued("Role_75", 914, 913, 3f);
		ShowSubtitleMacro(75, 26060);
		Character_PlayExpression_Down_Queued("Role_75", 914, 913, 3f);
		ShowSubtitleMacro(75, 26061);
		Character_PlayExpression_Down_Queued("Role_75", 914, 913, 2f);
		ShowSubtitleMacro(75, 26062);
		Character_PlayExpression_Macro("Role_75", 907, 913);
		CameraCrossFade("Camera_8-1", "Camera_8-2", 0.5f);
		CameraStartToLookAtPoint("Camera_8-2", "C8-2T1");
		MoveCamera("Camera_8-2", "C8-2p2", 2f);
		// Effect 1616 and the 678/608 animation start along with sound 5133; two seconds later
		// effect 1615 is added, then one more second passes before Camera_9.
		Play_SoundEffect(5133, 1);
		CreateEffect_Character("Role_75", 1616);
		Character_PlayAnimation_Queued_Macro("Role_75", 678, 608);
		Sleep(2f);
		CreateEffect_Character("Role_75", 1615);
		Sleep(1f);
		CameraEnable("Camera_9");
		// The 0.5f move is matched by Sleep(0.5f), so the scene-object calls come after that
		// shot's move time.
		MoveCamera("Camera_9", "C9p2", 0.5f);
		Sleep(0.5f);
		// False is passed for both objects, and NPC_271 is given 2009, the last animation queued
		// on Role_271.
		HideSceneObject(270, false);
		HideSceneObject(271, false);
		PlaySceneObjectAnimation("NPC_271", 2009);
		// WaitFightListClose comes between ShowFightList and Fight(493); PlayStory then names
		// ME27003 with 14001, the value ME27001 passed to ChangeMapToExplore.
		ShowFightList(0, 0, 0);
		WaitFightListClose();
		Fight(493);
		PlayStory(14001, "ME27003");
	}
}
