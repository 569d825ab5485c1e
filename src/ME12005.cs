/// <summary>
/// Continues the ME12004 scene as a second InitStories override. It first rebuilds by literal calls
/// the state ME12004 left: Role_1 holding item 13 in "wpa", Role_5 holding item 93 in "wpb" on
/// animation 521, and roles 215 to 219 on animation 194 facing Role_1. Ten Story_arrow objects are
/// enabled, Story_arrow_01 last and after the fade-in, and all ten are disabled with Role_446 once
/// Role_5 and roles 215 to 219 leave and are disabled. The shots that follow use the same pattern
/// as ME12004, with subtitles running 2129 to 2146 in order, and the method ends by stopping the
/// music, fading out and calling BackToExplore instead of chaining to another story.
/// </summary>
public class ME12005 : M_StoryBase
{
	protected override void InitStories()
	{	ChangeAmbientLight(85,112,130);
		// This music call is replaced by Story_Music(51,51,...) just before Role_5's first line.
		Story_Music(189,100, 2,2,0,1);
		
		CameraFadeTo(1,0);		CameraEnable("Camera_1");	
		EnableCharacter("Role_1");
		EnableCharacter("Role_5");
		StoryObject_Enable("Role_6");
		EnableCharacter("Role_52");
		StoryObject_Enable("Role_446");	
		// These animations and items copy the end state of ME12004 rather than reading it, so a
		// change to how ME12004 ends needs the same change here.
		CharacterPlayAnimation("Role_1",108);	CharacterPlayAnimation("Role_5",521);
		StoryObject_PlayAnim("Role_6",1);	CharacterPlayAnimation("Role_52",1);
		Character_PlayExpression_Macro("Role_1",918,922);	
		Character_PlayExpression_Macro("Role_5",918,922);	Character_PlayExpression_Macro("Role_52",918,922);
		Character_Show_Item("Role_1",13,"wpa");
		Character_Show_Item("Role_5",93,"wpb");
		CharacterRotateToCharacter("Role_5","Role_1",0);
		CharacterRotateToCharacter("Role_1","Role_5",0);
		
		StoryObject_Enable("Story_arrow_02");
		StoryObject_Enable("Story_arrow_03");
		StoryObject_Enable("Story_arrow_04");
		StoryObject_Enable("Story_arrow_05");
		StoryObject_Enable("Story_arrow_06");
		StoryObject_Enable("Story_arrow_07");
		StoryObject_Enable("Story_arrow_08");
		StoryObject_Enable("Story_arrow_09");
		StoryObject_Enable("Story_arrow_10");
		
		EnableCharacter("Role_215");
		EnableCharacter("Role_216");
		EnableCharacter("Role_217");
		EnableCharacter("Role_218");
		EnableCharacter("Role_219");
		EnableCharacter("Role_701");
		EnableCharacter("Role_702");
		EnableCharacter("Role_703");
		EnableCharacter("Role_704");
		EnableCharacter("Role_705");
		EnableCharacter("Role_706");
		EnableCharacter("Role_707");
		EnableCharacter("Role_710");
		EnableCharacter("Role_714");
		CharacterRotateToCharacter ("Role_215","Role_1",0);
		CharacterRotateToCharacter ("Role_216","Role_1",0);
		CharacterRotateToCharacter ("Role_217","Role_1",0);
		CharacterRotateToCharacter ("Role_218","Role_1",0);
		CharacterRotateToCharacter ("Role_219","Role_1",0);
		CharacterPlayAnimation ("Role_215",194);
		CharacterPlayAnimation ("Role_216",194);
		CharacterPlayAnimation ("Role_217",194);
		CharacterPlayAnimation ("Role_218",194);
		CharacterPlayAnimation ("Role_219",194);
		CharacterPlayAnimation ("Role_701",1);
		CharacterPlayAnimation ("Role_702",1);
		CharacterPlayAnimation ("Role_703",1);
		CharacterPlayAnimation ("Role_704",1);
		CharacterPlayAnimation ("Role_705",1);
		CharacterPlayAnimation ("Role_706",1);
		CharacterPlayAnimation ("Role_707",1);
		CharacterPlayAnimation ("Role_710",1);
		CharacterPlayAnimation ("Role_714",1);
		// The sound effect starts before MoveCamera and the fade-in, so it is already under way as
		// the shot appears.
		Play_SoundEffect(5017,1);
		
		MoveCamera ("Camera_1","C1p2",5);
		CameraFadeTo (0,1);
		// Story_arrow_01 is enabled one second after the fade-in call, apart from the other nine,
		// and Sleep(3) then holds the shot before the first line.
		Sleep(1);	StoryObject_Enable("Story_arrow_01");
		Sleep(3);
		
		Character_PlayExpression_Down_Queued("Role_1",914,913,3);	ShowSubtitleMacro(1,2129);
		Character_PlayExpression_Macro("Role_1",918,913);
		
		Story_Music(51,51, 2,0,0,1);
		// This is the only CameraCrossFade in the two scenes; every other change of shot uses
		// CameraEnable.
		CameraCrossFade ("Camera_1","Camera_2",0.5f);	MoveCamera("Camera_2","C2p2",10);
		Character_PlayAnimation_Queued_Macro("Role_5",342,1);
		Character_PlayExpression_Up_Queued("Role_5",902,901,1);
		Character_PlayExpression_Down_Queued("Role_5",933,932,3);	ShowSubtitleMacro(-5,2130);
		Character_PlayExpression_Down_Queued("Role_5",905,904,3);	ShowSubtitleMacro(-5,2131);
		Character_PlayExpression_Macro("Role_1",918,922);	Character_PlayAnimation_Queued_Macro("Role_1",109,1);
		// Item 93 leaves Role_5 after its two lines; this scene does not show it again.
		Character_Hide_Item("Role_5",93,"wpb");
		
		CameraEnable("Camera_3");	CameraStartToLookAtPoint("Camera_3","C3T1");	MoveCamera("Camera_3","C3p2",10);
		Character_PlayExpression_Down_Queued("Role_5",914,913,3);	ShowSubtitleMacro(-5,2132);
		Character_PlayExpression_Down_Queued("Role_5",914,913,3);	ShowSubtitleMacro(-5,2133);
		Character_PlayExpression_Macro("Role_5",901,913);
		
		// All five turn to Role_5 before Camera_4 is enabled, so that shot opens with them already
		// facing it.
		CharacterRotateToCharacter("Role_215","Role_5",0);	CharacterRotateToCharacter("Role_216","Role_5",0);	CharacterRotateToCharacter("Role_217","Role_5",0);	CharacterRotateToCharacter("Role_218","Role_5",0);	CharacterRotateToCharacter("Role_219","Role_5",0);	
		CameraEnable("Camera_4");
		
		CharacterRotateToAngleMacro("Role_5",25,1,5);	Character_PlayAnimation_Queued_Macro("Role_5",13,14);
		Character_PlayExpression_Up("Role_5",918);
		Character_PlayExpression_Down_Queued("Role_5",923,922,3);	ShowSubtitleMacro(5,2134);
		Character_PlayExpression_Macro("Role_5",918,922);
		
		Character_PlayExpression_Up("Role_215",942);
		Character_PlayExpression_Down_Queued("Role_215",945,944,2);	ShowSubtitleMacro(215,2135);
		Character_PlayExpression_Macro("Role_215",942,944);
		
		Character_PlayExpression_Down_Queued("Role_5",926,925,3);	ShowSubtitleMacro(5,2136);
		Character_PlayAnimation_Queued_Macro("Role_5",15,1);
		Character_PlayExpression_Down_Queued("Role_5",926,925,3);	ShowSubtitleMacro(5,2137);
		Character_PlayExpression_Macro("Role_5",924,925);
		
		MoveCamera("Camera_4","C4p2",10);
		
		// Role_5 sets off first, unwaited; the others start after Sleep(1), in two groups 0.5
		// apart, each passing 195 and 194 like the turn sequences in ME12004.
		CharacterMove("Role_5","R5p2",5,1,1);
		Sleep(1);
		CharacterMove("Role_217","R217p2",195,1,194);
		CharacterMove("Role_218","R218p2",195,1,194);
		CharacterMove("Role_219","R218p2",195,1,194);
		Sleep(0.5f);
		CharacterMove("Role_215","R215p2",195,1,194);
		CharacterMove("Role_216","R216p2",195,1,194);
		Sleep(0.5f);
		// No wait call comes between the moves and these disables; only the two Sleep calls
		// separate them.
		DisableCharacter("Role_5");
		DisableCharacter("Role_215");
		DisableCharacter("Role_216");
		DisableCharacter("Role_217");
		DisableCharacter("Role_218");
		DisableCharacter("Role_219");
		
		StoryObject_Disable("Role_446");
		StoryObject_Disable("Story_arrow_01");
		StoryObject_Disable("Story_arrow_02");
		StoryObject_Disable("Story_arrow_03");
		StoryObject_Disable("Story_arrow_04");
		StoryObject_Disable("Story_arrow_05");
		StoryObject_Disable("Story_arrow_06");
		StoryObject_Disable("Story_arrow_07");
		StoryObject_Disable("Story_arrow_08");
		StoryObject_Disable("Story_arrow_09");
		StoryObject_Disable("Story_arrow_10");
		
		Character_PlayExpression_Macro("Role_1",901,904);
		Character_PlayExpression_Macro("Role_52",901,904);
		// Role_6 and Role_52 are placed at their p2 spots before Camera_5 is enabled, and walk to
		// p3 after Role_1's two lines.
		StoryObject_Teleport("Role_6","R6p2");
		CharacterTeleport("Role_52","R52p2");
		
		CameraEnable("Camera_5");
		CameraStartToLookAtPoint("Camera_5","C5T1");	MoveCamera("Camera_5","C5p2",10);
		
		Character_PlayExpression_Down_Queued("Role_1",914,913,3);	ShowSubtitleMacro(1,2138);
		Character_PlayExpression_Down_Queued("Role_1",914,913,3);	ShowSubtitleMacro(1,2139);
		Character_PlayExpression_Macro("Role_1",907,913);
		
		// Both moves start before either wait, so they travel together; Role_52's follow-up runs
		// once its wait returns, and Role_6's only after its own wait.
		CharacterMove("Role_52","R52p3",5,0.5f);	StoryObject_Move_PlayAnim("Role_6","R6p3",5,1);
		WaitCharacterMove("Role_52","R52p3");
		CharacterPlayAnimation("Role_52",1);	Character_Look_Character("Role_52","Role_1");
		Wait_StoryObject_Move("Role_6","R6p3");
		StoryObject_RotateTo_Character("Role_6","Role_1",0);	StoryObject_PlayAnim("Role_6",1);
		Character_PlayExpression_Up_Queued("Role_52",919,918,2);
		Character_PlayExpression_Down_Queued("Role_52",955,922,2);	Sleep(2);
		Character_Look_Character("Role_1","Role_52");
		Character_PlayExpression_Down_Queued("Role_52",923,922,3);	ShowSubtitleMacro(52,2140);
		Character_PlayExpression_Down_Queued("Role_52",923,922,3);	ShowSubtitleMacro(52,2141);
		Character_PlayExpression_Macro("Role_52",918,922);
		
		// Item 13 is hidden and Role_1 is set to angle 355 before the Camera_6 shot of its three
		// lines.
		Character_Hide_Item("Role_1",13,"wpa");	CharacterRotateToAngle("Role_1",355,0);
		
		CameraEnable("Camera_6");	CameraStartToLookAtPoint("Camera_6","C6T1");	MoveCamera("Camera_6","C6p2",10);
		Character_PlayExpression_Up_Queued("Role_1",908,907,2);
		Character_PlayExpression_Down_Queued("Role_1",914,913,2);	Character_Look_Character("Role_1","Role_52");
		ShowSubtitleMacro(1,2142);
		Character_PlayExpression_Down_Queued("Role_1",914,913,3);	ShowSubtitleMacro(1,2143);
		Character_PlayExpression_Down_Queued("Role_1",933,932,3);	ShowSubtitleMacro(1,2144);
		Character_PlayExpression_Macro("Role_1",907,932);
		
		Character_PlayExpression_Up_Queued("Role_52",919,934,1);
		Character_PlayExpression_Down_Queued("Role_52",955,904,1);	Sleep(1);	
		Character_PlayExpression_Down_Queued("Role_52",923,922,3);	ShowSubtitleMacro(52,2145);
		Character_TurnHead("Role_52",3,0.4f,4);
		Character_PlayExpression_Down_Queued("Role_52",923,922,3);	ShowSubtitleMacro(52,2146);
		Character_PlayExpression_Macro("Role_52",934,922);
		// The music stops, then the fade uses 1 and 1 and is followed by a Sleep(1) of matching
		// length before BackToExplore runs with its four literal values.
		Story_Music_Off(1,0);
		CameraFadeTo(1,1);	Sleep(1);
		BackToExplore(0,-3.2f,5,25);
		
		
	}
}
