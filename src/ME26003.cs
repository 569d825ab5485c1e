/// <summary>
/// Scripts a longer cutscene the same way, as an ordered run of inherited calls in InitStories,
/// with subtitles 24041 through 24068. After an opening exchange the actors are cut between the p2
/// and p4 point sets around a fade. Effects 1117, 1101 and 1118 and the looping sound 5039 are
/// started and later stopped in matching pairs. Role_73 speaks before EnableCharacter is called for
/// it, and an effect is created at R73p1 just before it is enabled. The script then waits on
/// BackWaitAnyKey, shows and waits on a fight list, calls Fight(462) and finally hands over to
/// story ME26004 through PlayStory.
/// </summary>
public class ME26003 : M_StoryBase
{
	protected override void InitStories ()
	{
		ChangeAmbientLight(68, 89, 120);
		CameraFadeTo(1f, 0f);
		// This is the first of several four-argument Story_Music calls. Later calls with other
		// values come between dialogue steps, and no Story_Music_Off appears in this script.
		Story_Music(189, 100, 2, 2);
		CameraEnable("Camera_1");
		EnableCharacter("Role_1");
		EnableCharacter("Role_2");
		EnableCharacter("Role_3");
		EnableCharacter("Role_5");
		StoryObject_Enable("Role_6");
		CharacterPlayAnimation("Role_1",1);
		CharacterPlayAnimation("Role_2",1);
		CharacterPlayAnimation("Role_3",1);
		CharacterPlayAnimation("Role_5",1);
		StoryObject_PlayAnim("Role_6",1);
		Character_PlayExpression_Macro("Role_1",901,904);
		Character_PlayExpression_Macro("Role_2",901,904);
		Character_PlayExpression_Macro("Role_3",901,904);
		Character_PlayExpression_Macro("Role_5",901,904);
		MoveCamera("Camera_1","C1p2",15f);
		CameraFadeTo(0f,1f);
		Sleep(1f);
		Character_PlayAnimation_Queued_Macro("Role_5",16,17);
		Character_PlayExpression_Up_Queued("Role_5",902,901,0.5f);
		Character_PlayExpression_Down_Queued("Role_5",905,904,3);
		ShowSubtitleMacro(5,24041);
		Character_PlayExpression_Macro("Role_5",901,904);
		Character_PlayAnimation_Queued_Macro("Role_5",18,1);
		Story_Music(92, 92, 2, 2);
		Character_PlayAnimation_Queued_Macro("Role_1",69,1);
		Character_PlayExpression_Up_Queued("Role_1",919,918,1f);
		Character_PlayExpression_Down_Queued("Role_1",923,922,3);
		ShowSubtitleMacro(1,24042);
		Character_PlayExpression_Down_Queued("Role_1",923,922,3);
		ShowSubtitleMacro(1,24043);
		// The reset after Role_1's lines uses the second values of its Up pair 919,918 and Down
		// pair 923,922, giving 918,922. The same pattern recurs later for Role_1 and Role_5.
		Character_PlayExpression_Macro("Role_1",918,922);
		CameraEnable("Camera_2");
		Character_PlayAnimation_Queued_Macro("Role_3",7,8);
		Character_PlayExpression_Up_Queued("Role_3",902,901,0.5f);
		Character_PlayExpression_Down_Queued("Role_3",905,904,3);
		ShowSubtitleMacro(3,24044);
		Character_PlayExpression_Macro("Role_3",901,904);
		CameraStartToLookAtPoint("Camera_2","C2T1");
		MoveCamera("Camera_2","C2p2");
		Character_Look_Character("Role_1","Role_3");
		Character_Look_Character("Role_5","Role_3");
		Character_PlayAnimation_Queued_Macro("Role_2",10,11);
		Character_Look_Character("Role_2","Role_3");
		Character_PlayExpression_Up_Queued("Role_2",908,907,3);
		Character_PlayExpression_Down_Queued("Role_2",914,913,3);
		ShowSubtitleMacro(2,24045);
		Character_PlayExpression_Macro("Role_2",907,913);
		Character_PlayAnimation_Queued_Macro("Role_3",9,1);
		Character_Look_Character("Role_2","Role_1");
		Character_Look_Character("Role_5","Role_1");
		Character_Look_Character("Role_3","Role_1");
		StoryObject_Look_Character("Role_6","Role_1");
		Character_TurnHead("Role_1",0);
		Character_PlayAnimation_Queued_Macro("Role_1",69,1);
		Character_PlayExpression_Down_Queued("Role_1",923,922,3);
		ShowSubtitleMacro(1,24046);
		Character_PlayExpression_Down_Queued("Role_1",923,922,3);
		ShowSubtitleMacro(1,24047);
		Character_PlayExpression_Macro("Role_1",918,922);
		// Role_1 is moved toward R1p2 and, one Sleep later, teleported to that same point, so the
		// cut that follows does not depend on how far the move got.
		CharacterMove("Role_1","R1p2",5,0.5f,1);
		Sleep(1f);
		CharacterTeleport("Role_1","R1p2");
		CharacterTeleport("Role_2","R2p2");
		CharacterTeleport("Role_3","R3p2");
		CharacterTeleport("Role_5","R5p2");
		// All five actors are placed on p2 points and turned toward Role_1 with a 0f last
		// argument, which sets up the Camera_3 shot around Role_1.
		StoryObject_Teleport("Role_6","R6p2");
		CharacterRotateToCharacter("Role_2","Role_1",0f);
		CharacterRotateToCharacter("Role_3","Role_1",0f);
		CharacterRotateToCharacter("Role_5","Role_1",0f);
		CharacterPlayAnimation("Role_1",1);
		CameraEnable("Camera_3");
		CameraStartToLookAtPoint("Camera_3","C3T1");
		Play_SoundEffect(5038);
		Character_PlayAnimation_Queued_Macro("Role_1",375,376);
		Sleep(1f);
		// Effect 1117 is created here and destroyed only after the later fade, so it stays on
		// Role_1 across the p4 and p2 teleports.
		CreateEffect_Character("Role_1",1117);
		MoveCamera("Camera_3","C3p2",0.5f);
		Sleep(2f);
		// The looping sound 5039 started here is paired with the Stop_SoundEffect call that comes
		// after the scene fades back in.
		Play_SoundEffect_Loop(5039);
		CreateEffect_Character("Role_1",1101);
		// Role_268 and Role_269 get their animation before they are enabled. Role_269 then gets a
		// queued pair ending in 2009, the same number later passed to PlaySceneObjectAnimation for
		// NPC_269.
		StoryObject_PlayAnim("Role_268",2010);
		StoryObject_PlayAnim("Role_269",2010);
		StoryObject_Enable("Role_268");
		StoryObject_Enable("Role_269");
		StoryObject_PlayAnimation_Queued_Macro("Role_269",2007,2009);
		CameraEnable("Camera_4");
		MoveCamera("Camera_4","C4p2",8f);
		Sleep(3f);
		CameraEnable("Camera_5");
		Character_TurnHead("Role_1",0);
		Character_TurnHead("Role_2",0);
		Character_TurnHead("Role_3",0);
		Character_TurnHead("Role_5",0);
		StoryObject_TurnHead("Role_6",0);
		Character_PlayAnimation_Queued_Macro("Role_1",377,1);
		Sleep(1f);
		// Effect 1101 lasts only from its creation, just after the loop sound starts, until this
		// destroy. Effect 1118 then goes on all four Role_ characters.
		DestroyEffect_Character("Role_1",1101);
		CreateEffect_Character("Role_1",1118);
		CreateEffect_Character("Role_2",1118);
		CreateEffect_Character("Role_3",1118);
		CreateEffect_Character("Role_5",1118);
		Sleep(1f);
		// Actors are teleported to p4, held for one Sleep under Camera_6-1, then returned to p2.
		// They go back to p4 after the fade below.
		CharacterTeleport("Role_1","R1p4");
		CharacterTeleport("Role_2","R2p4");
		CharacterTeleport("Role_3","R3p4");
		CharacterTeleport("Role_5","R5p4");
		StoryObject_Teleport("Role_6","R6p4");
		CameraEnable("Camera_6-1");
		MoveCamera("Camera_6-1","C6-1p2",10);
		Sleep(1f);
		CharacterTeleport("Role_1","R1p2");
		CharacterTeleport("Role_2","R2p2");
		CharacterTeleport("Role_3","R3p2");
		CharacterTeleport("Role_5","R5p2");
		StoryObject_Teleport("Role_6","R6p2");
		Sleep(2f);
		Sleep(1f);
		// Between this fade call and CameraFadeTo(0f, 3f), the actors are reset to animation 1,
		// placed on p4 again and given a second round of effect 1118.
		CameraFadeTo(1f,2f);
		Sleep(3f);
		DestroyEffect_Character("Role_1",1117);
		CharacterPlayAnimation("Role_1",1);
		CharacterPlayAnimation("Role_2",1);
		CharacterPlayAnimation("Role_3",1);
		CharacterPlayAnimation("Role_5",1);
		StoryObject_PlayAnim("Role_6",1);
		Character_TurnHead("Role_3",0);
		Character_TurnHead("Role_2",0);
		Character_TurnHead("Role_5",0);
		CharacterTeleport("Role_1","R1p4");
		CharacterTeleport("Role_2","R2p4");
		CharacterTeleport("Role_3","R3p4");
		CharacterTeleport("Role_5","R5p4");
		StoryObject_Teleport("Role_6","R6p4");
		CreateEffect_Character("Role_1",1118);
		CreateEffect_Character("Role_2",1118);
		CreateEffect_Character("Role_3",1118);
		CreateEffect_Character("Role_5",1118);
		Story_Music(191, 100, 2, 2);
		CameraEnable("Camera_6");
		MoveCamera("Camera_6","C6p2",20f);
		CameraFadeTo(0f,3f);
		Sleep(3f);
		Sleep(1f);
		Stop_SoundEffect(5039);
		Character_PlayExpression_Macro("Role_2",942,944);
		Character_PlayExpression_Macro("Role_3",942,944);
		// Role_1's head turns go through 3, 4 and back to 0, and Role_2 and Role_3 get the same
		// three values interleaved.
		Character_TurnHead("Role_1",3);
		Character_TurnHead("Role_1",4);
		Character_TurnHead("Role_1",0);
		Character_TurnHead("Role_2",3);
		Character_TurnHead("Role_3",3);
		Character_TurnHead("Role_2",4);
		Character_TurnHead("Role_3",4);
		Character_TurnHead("Role_2",0);
		Character_TurnHead("Role_3",0);
		Character_PlayAnimation_Queued_Macro("Role_5",7,8);
		Character_PlayExpression_Up_Queued("Role_5",902,942,1f);
		Character_PlayExpression_Down_Queued("Role_5",945,944,2);
		ShowSubtitleMacro(5,24048);
		Character_PlayAnimation_Queued_Macro("Role_5",9,1);
		Character_PlayAnimation_Queued_Macro("Role_5",16,17);
		Character_PlayExpression_Down_Queued("Role_5",945,944,2);
		ShowSubtitleMacro(5,24049);
		Character_PlayExpression_Macro("Role_5",942,944);
		Character_PlayAnimation_Queued_Macro("Role_5",18,1);
		Character_PlayExpression_Macro("Role_2",918,904);
		Character_PlayExpression_Macro("Role_3",918,904);
		Story_Music(272, 272, 2, 2);
		// Effect 1118 was created twice on each of the four characters, so it is destroyed twice
		// on each here, one destroy for each create.
		DestroyEffect_Character("Role_1",1118);
		DestroyEffect_Character("Role_2",1118);
		DestroyEffect_Character("Role_3",1118);
		DestroyEffect_Character("Role_5",1118);
		DestroyEffect_Character("Role_1",1118);
		DestroyEffect_Character("Role_2",1118);
		DestroyEffect_Character("Role_3",1118);
		DestroyEffect_Character("Role_5",1118);
		CameraEnable("Camera_7");
		MoveCamera("Camera_7","C7p2",8);
		Sleep(3);
		CameraEnable("Camera_8");
		MoveCamera("Camera_8","C8p2",10);
		Sleep(1f);
		Character_PlayExpression_Up_Queued("Role_1",919,918,1f);
		Character_PlayExpression_Down_Queued("Role_1",923,922,3);
		ShowSubtitleMacro(1,24050);
		Character_PlayExpression_Macro("Role_1",918,922);
		Story_Music(123, 123, 2, 2);
		Character_PlayExpression_Up("Role_73",901);
		Character_PlayExpression_Down_Queued("Role_73",905,904,3);
		// Role_73 is passed as -73 here, before EnableCharacter("Role_73") is called further down,
		// and as 73 in the subtitles after that call.
		ShowSubtitleMacro(-73,24051);
		Character_PlayExpression_Down_Queued("Role_73",905,904,3);
		ShowSubtitleMacro(-73,24052);
		Character_PlayExpression_Macro("Role_73",901,904);
		// Weapons are shown on four characters, but only Role_1, Role_2 and Role_3 get the 107,108
		// animation pair.
		Character_Show_Weapon("Role_1");
		Character_Show_Weapon("Role_2");
		Character_Show_Weapon("Role_3");
		Character_Show_Weapon("Role_5");
		Character_PlayAnimation_Queued_Macro("Role_1",107,108);
		Character_PlayAnimation_Queued_Macro("Role_2",107,108);
		Character_PlayAnimation_Queued_Macro("Role_3",107,108);
		Character_PlayExpression_Up_Queued("Role_1",919,918,1f);
		Character_PlayExpression_Down_Queued("Role_1",923,922,2);
		ShowSubtitleMacro(1,24053);
		Character_PlayExpression_Macro("Role_1",918,922);
		// Role_73's clamped animation 608 is set before the character is enabled, and the queued
		// pair played after enabling also ends in 608.
		CharacterPlayAnimationClampForever("Role_73",608);
		CameraEnable("Camera_9");
		Play_SoundEffect(5046);
		// The sound and the effect at point R73p1 are started one Sleep before Role_73 is enabled.
		CreateEffect_Point("R73p1",1033);
		Sleep(1f);
		EnableCharacter("Role_73");
		Character_PlayAnimation_Queued_Macro("Role_73",668,608);
		Sleep(2f);
		Character_PlayExpression_Down_Queued("Role_73",905,904,3);
		ShowSubtitleMacro(73,24054);
		Character_PlayExpression_Macro("Role_73",901,904);
		Character_Look_Character("Role_1","Role_73");
		Character_Look_Character("Role_2","Role_73");
		Character_Look_Character("Role_3","Role_73");
		Character_Look_Character("Role_5","Role_73");
		StoryObject_Look_Character("Role_6","Role_73");
		CameraEnable("Camera_10");
		CameraStartToLookAtPoint("Camera_10","C10T1");
		MoveCamera("Camera_10","C10p2");
		Character_PlayExpression_Down_Queued("Role_1",923,922,2);
		ShowSubtitleMacro(1,24055);
		Character_PlayExpression_Down_Queued("Role_1",923,922,3);
		ShowSubtitleMacro(1,24056);
		Character_PlayExpression_Macro("Role_1",918,922);
		Play_SoundEffect(6552);
		StoryObject_PlayAnimation_Queued_Macro("Role_6",3011,3012);
		Character_PlayAnimation_Queued_Macro("Role_5",58,1);
		Character_PlayExpression_Up_Queued("Role_5",919,918,1f);
		Character_PlayExpression_Down_Queued("Role_5",923,922,2);
		ShowSubtitleMacro(5,24057);
		Character_PlayExpression_Down_Queued("Role_5",923,922,3);
		ShowSubtitleMacro(5,24058);
		Character_PlayExpression_Down_Queued("Role_5",923,922,2);
		ShowSubtitleMacro(5,24059);
		Character_PlayExpression_Macro("Role_5",918,922);
		// Camera_9 is enabled again without a new look-at or move, which returns to the shot used
		// when Role_73 was enabled.
		CameraEnable("Camera_9");
		Character_PlayExpression_Down_Queued("Role_73",905,904,2);
		ShowSubtitleMacro(73,24060);
		Character_PlayExpression_Down_Queued("Role_73",905,904,3);
		ShowSubtitleMacro(73,24061);
		Character_PlayExpression_Macro("Role_73",901,904);
		CameraEnable("Camera_11");
		MoveCamera("Camera_11","C11p2",10f);
		Character_PlayAnimation_Queued_Macro("Role_5",341,521);
		Character_PlayExpression_Down_Queued("Role_5",923,922,2);
		ShowSubtitleMacro(5,24062);
		Character_PlayExpression_Down_Queued("Role_5",923,922,2);
		ShowSubtitleMacro(5,24063);
		Character_PlayExpression_Macro("Role_5",918,922);
		CameraEnable("Camera_12");
		CameraStartToLookAtPoint("Camera_12","C12T1");
		MoveCamera("Camera_12","C12p2");
		Character_PlayExpression_Down_Queued("Role_73",905,904,2);
		ShowSubtitleMacro(73,24064);
		Character_PlayExpression_Down_Queued("Role_73",905,904,3);
		ShowSubtitleMacro(73,24065);
		Character_PlayExpression_Down_Queued("Role_73",905,904,3);
		ShowSubtitleMacro(73,24066);
		Character_PlayExpression_Macro("Role_73",901,904);
		// BackWaitAnyKey sits between Role_73's last lines and Role_5's reply.
		BackWaitAnyKey();
		Character_PlayExpression_Up_Queued("Role_5",919,918,1f);
		Character_PlayExpression_Down_Queued("Role_5",923,922,2);
		ShowSubtitleMacro(5,24067);
		Character_TurnHead("Role_5",3,0.4f,4);
		Character_PlayExpression_Down_Queued("Role_5",923,922,3);
		ShowSubtitleMacro(5,24068);
		Character_PlayExpression_Macro("Role_5",918,922);
		Character_TurnHead("Role_5",0);
		// Objects 268 and 269 are each passed to HideSceneObject with false before the fight list
		// is shown.
		HideSceneObject(268,false);
		HideSceneObject(269,false);
		PlaySceneObjectAnimation("NPC_269",2009);
		// The fight list is shown and its close is awaited before Fight(462). PlayStory with
		// ME26004 comes last, so the next story follows the fight.
		ShowFightList(0, 0, 0);
		WaitFightListClose();
		Fight(462);
		PlayStory(13001,"ME26004");
	}
}
