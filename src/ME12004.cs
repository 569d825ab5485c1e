/// <summary>
/// Scripts one cutscene as a single straight-line InitStories override. It stages the cast and
/// props between CameraFadeTo(1,0) and CameraFadeTo(0,1), then runs shot after shot. Each shot
/// opens with CameraEnable, often followed by MoveCamera, and is filled with expression, animation
/// and subtitle calls. Subtitle ids run 2093 to 2128 in order, and most spoken lines pair a queued
/// down-expression with one ShowSubtitleMacro, followed by a Character_PlayExpression_Macro on the
/// same role. State carries between shots only through the scene objects themselves: a role that is
/// enabled, turned or given an item stays so until a later call changes it. The scene ends by
/// opening a fight list, running Fight(102) and handing off to ME12005 through PlayStory.
/// </summary>
public class ME12004 : M_StoryBase
{
	protected override void InitStories()
	{	ChangeAmbientLight(85,112,130);
		Story_Music(121,121, 2,0,0,1);
		// Every call from here to CameraFadeTo(0,1) builds the opening pose of the cast; that
		// later fade passes these two values swapped.
		CameraFadeTo(1,0);		
		EnableCharacter("Role_1");	StoryObject_Enable("Role_6");	EnableCharacter("Role_52");
		// Each role is enabled before its first animation call, an order every role in this method
		// follows, including Role_5 and Role_446 later on.
		CharacterPlayAnimation("Role_1",108);				StoryObject_PlayAnim("Role_6",1);	CharacterPlayAnimation("Role_52",2);
		Character_PlayExpression_Macro("Role_1",920,932);	Character_PlayExpression_Macro("Role_52",918,922);
		// Item 13 in slot "wpa" stays on Role_1 until Character_Hide_Item removes it after
		// Role_446 arrives, and is shown again after subtitle 2127; ME12005 starts with it shown
		// to match.
		Character_Show_Item("Role_1",13,"wpa");
		// Two groups are enabled. Roles 215 to 219 are turned, animated and aimed at Role_1 below,
		// while the 700-range roles only get animation 1 until they all turn to Role_5 later.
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
		CharacterPlayAnimation ("Role_215",608);
		CharacterPlayAnimation ("Role_216",608);
		CharacterPlayAnimation ("Role_217",608);
		CharacterPlayAnimation ("Role_218",608);
		CharacterPlayAnimation ("Role_219",608);
		Character_Look_Character("Role_215","Role_1");
		Character_Look_Character("Role_216","Role_1");
		Character_Look_Character("Role_217","Role_1");
		Character_Look_Character("Role_218","Role_1");
		Character_Look_Character("Role_219","Role_1");
		CharacterPlayAnimation ("Role_701",1);
		CharacterPlayAnimation ("Role_702",1);
		CharacterPlayAnimation ("Role_703",1);
		CharacterPlayAnimation ("Role_704",1);
		CharacterPlayAnimation ("Role_705",1);
		CharacterPlayAnimation ("Role_706",1);
		CharacterPlayAnimation ("Role_707",1);
		CharacterPlayAnimation ("Role_710",1);
		CharacterPlayAnimation ("Role_714",1);
		// Camera_1 is enabled before MoveCamera names it, the order every moving shot here
		// follows.
		CameraEnable ("Camera_1");		MoveCamera ("Camera_1","C1p2",5);
		
		// Sleep(1) matches the 1 passed to this fade, so the first line of dialogue waits for that
		// length.
		CameraFadeTo (0,1);
		Sleep(1);
		// Spoken-line pattern used throughout: an up-expression, a queued down-expression
		// (trailing 2 here, 1 or 3 elsewhere), then ShowSubtitleMacro with the speaker's number
		// and the next id, here 215 and 2093; the Macro call after it reuses up code 929 and the
		// second down code 949.
		Character_PlayExpression_Up("Role_215",929);
		Character_PlayExpression_Down_Queued("Role_215",950,949,2);	ShowSubtitleMacro(215,2093);
		
		Character_PlayExpression_Macro("Role_215",929,949);
		
		Character_PlayExpression_Down_Queued("Role_1",933,932,3);
		Character_PlayAnimationQueued_Subtitle_Macro("Role_1",109,1,1,2094);	Character_PlayExpression_Macro("Role_1",920,932);
		
		CameraEnable("Camera_1-1");		MoveCamera("Camera_1-1","C1-1p2",8);
		// Role_446 is enabled only now, just before its two waited moves, so it is absent from the
		// opening shot.
		StoryObject_Enable("Role_446");
		
		// Both moves use the waiting form, so the object reaches R446p2 before heading to R446p3,
		// and the rotation to 240 and animation 1 apply only once it has stopped.
		Play_SoundEffect(4501,1);	StoryObject_Move_PlayAnim_Wait("Role_446","R446p2",6,2.5f);	StoryObject_Move_PlayAnim_Wait("Role_446","R446p3",6,2.5f);	
		StoryObject_RotateTo_Angle("Role_446",240,0);	StoryObject_PlayAnim("Role_446",1);
		Character_Hide_Item("Role_1",13,"wpa");
		
		// Role_5 joins here; in this class its lines pass -5 as the first ShowSubtitleMacro
		// argument, while other speakers pass their plain role number.
		EnableCharacter("Role_5");
		Character_PlayExpression_Macro("Role_5",901,904);	CharacterPlayAnimation("Role_5",1);
		// Role_446 is repositioned between shots by teleport, to R446p3-1 here and R446p3-2 below,
		// with no animation.
		StoryObject_Teleport("Role_446","R446p3-1");
		CameraEnable("Camera_2");
		Sleep(0.5f);
		
		Character_PlayExpression_Down_Queued("Role_5",905,904,3);	ShowSubtitleMacro(-5,2095);
		Character_PlayExpression_Macro("Role_5",901,904);
		StoryObject_Teleport("Role_446","R446p3-2");
		CharacterTeleport("Role_5","R5p2");
		// Head turn 0 clears the look at Role_1 from setup before Role_218 turns; Role_215 gets
		// the same reset before its own turn later.
		Character_TurnHead("Role_218",0);
		CameraEnable("Camera_2-1");	MoveCamera("Camera_2-1","C2-1p2",8);
		// Animation 195 plays during the 0.5 turn, the Sleep(0.5f) lets that turn run its length,
		// and 194 follows; Role_215 repeats this 195, 0.5, 194 sequence later.
		CharacterPlayAnimation("Role_218",195);	CharacterRotateToCharacter("Role_218","Role_5",0.5f);	
		Sleep(0.5f);
		CharacterPlayAnimation("Role_218",194);
		
		Character_PlayExpression_Up("Role_218",901);
		Character_PlayExpression_Down_Queued("Role_218",905,904,1);	ShowSubtitleMacro(218,2096);
		Character_PlayExpression_Down_Queued("Role_218",905,904,3);	ShowSubtitleMacro(218,2097);
		Character_PlayExpression_Macro("Role_218",901,904);
		
		CameraEnable("Camera_2-2");	 MoveCamera("Camera_2-2","C2-2p2",8);
		Character_PlayExpression_Up("Role_5",920);
		Character_PlayExpression_Down_Queued("Role_5",933,932,3);
		ShowSubtitleMacro(-5,2098);
		Character_PlayExpression_Macro("Role_5",901,904);
		CharacterTeleport("Role_5","R5p3");
		// All five roles jump to their p2 spots, and the turns toward Role_1 are issued again
		// after the teleports so each facing is taken from the new position.
		CharacterTeleport("Role_215","R215p2");
		CharacterTeleport("Role_216","R216p2");
		CharacterTeleport("Role_217","R217p2");
		CharacterTeleport("Role_218","R218p2");
		CharacterTeleport("Role_219","R219p2");
		CharacterPlayAnimation("Role_215",194);
		CharacterPlayAnimation("Role_216",194);
		CharacterPlayAnimation("Role_217",194);
		CharacterPlayAnimation("Role_218",194);
		CharacterPlayAnimation("Role_219",194);
		CharacterRotateToCharacter ("Role_215","Role_1",0);
		CharacterRotateToCharacter ("Role_216","Role_1",0);
		CharacterRotateToCharacter ("Role_217","Role_1",0);
		CharacterRotateToCharacter ("Role_218","Role_1",0);
		CharacterRotateToCharacter ("Role_219","Role_1",0);
		
		CameraEnable("Camera_3");	MoveCamera("Camera_3","C3p2",10);
		// The waited move comes first, so every turn toward Role_5 below aims at R5p4, where it
		// stops.
		CharacterMoveAndWait("Role_5","R5p4",5,0.5f);
		CharacterRotateToCharacter("Role_5","Role_1",0);
		CharacterRotateToCharacter("Role_1","Role_5",0);		
		
		StoryObject_RotateTo_Character("Role_6","Role_5",0);
		CharacterRotateToCharacter("Role_52", "Role_5",0);
		
		CharacterRotateToCharacter("Role_701","Role_5",0);
		CharacterRotateToCharacter("Role_702","Role_5",0);
		CharacterRotateToCharacter("Role_703","Role_5",0);
		CharacterRotateToCharacter("Role_704","Role_5",0);
		CharacterRotateToCharacter("Role_705","Role_5",0);
		CharacterRotateToCharacter("Role_706","Role_5",0);
		CharacterRotateToCharacter("Role_707","Role_5",0);
		CharacterRotateToCharacter("Role_710","Role_5",0);
		CharacterRotateToCharacter("Role_714","Role_5",0);
		
		// Camera_4 is given a look-at point before MoveCamera, the same order used for Camera_6
		// and Camera_10.
		CameraEnable("Camera_4");	CameraStartToLookAtPoint("Camera_4","C4T1");	MoveCamera("Camera_4","C4p2",10);
		
		Character_PlayExpression_Up("Role_5",920);
		Character_PlayExpression_Down_Queued("Role_5",923,922,3);	ShowSubtitleMacro(-5,2099);
		Character_TurnHead("Role_215",0);	CharacterPlayAnimation ("Role_215",195);
		CharacterRotateToAngle("Role_215",140,0.5f);
		Sleep(0.5f);	CharacterPlayAnimation ("Role_215",194);
		Character_Look_Character("Role_215","Role_5");
		Character_PlayExpression_Macro("Role_5",920,904);
		
		Character_PlayExpression_Up("Role_215",901);
		Character_PlayExpression_Down_Queued("Role_215",905,904,2);	ShowSubtitleMacro(215,2100);
		Character_PlayExpression_Macro("Role_215",901,904);
		
		Character_PlayExpression_Up("Role_5",918);
		Character_PlayExpression_Down_Queued("Role_5",923,922,3);
		Character_Look_Character("Role_5","Role_215");	ShowSubtitleMacro(-5,2101);
		Character_PlayExpression_Macro("Role_5",918,922);
		
		Character_PlayAnimation_Queued_Macro("Role_215",52,53);
		Character_PlayExpression_Up("Role_215",901);
		Character_PlayExpression_Down_Queued("Role_215",905,904,1);	ShowSubtitleMacro(215,2102);
		Character_PlayExpression_Macro("Role_215",901,904);
		
		Character_PlayExpression_Down_Queued("Role_5",923, 922,3);
		Character_TurnHead("Role_5",0);	ShowSubtitleMacro(-5,2103);
		Character_PlayExpression_Macro("Role_5",918,922);
		
		// Role_215 returns to animation 194, looking at and facing Role_1, as it was after the
		// teleports.
		CharacterPlayAnimation("Role_215",194);	Character_Look_Character("Role_215","Role_1");
		CharacterRotateToCharacter("Role_215","Role_1",0);		
		CameraEnable("Camera_4-1");	 MoveCamera("Camera_4-1","C4-1p2",10);
		
		Character_PlayExpression_Up("Role_1",901);
		Character_PlayExpression_Down_Queued("Role_1",933,932,3);	ShowSubtitleMacro(1,2104);
		Character_PlayExpression_Down_Queued("Role_1",933,932,3);	ShowSubtitleMacro(1,2105);
		Character_PlayExpression_Macro("Role_1",901,932);
				
		CameraEnable("Camera_5");	 MoveCamera("Camera_5","C5p2",8);
		Character_PlayExpression_Up_Queued("Role_5",902,901,1);
		Character_PlayExpression_Down_Queued("Role_5",905,904,3);	ShowSubtitleMacro(-5,2106);
		Character_PlayExpression_Macro("Role_5",901,904);
		
		
		// Camera_4-1 is enabled again without MoveCamera, reusing the shot from Role_1's previous
		// lines; Camera_8 and Camera_7-1 are reused the same way below.
		CameraEnable("Camera_4-1");
		Character_PlayExpression_Up("Role_1",918); Character_PlayExpression_Down_Queued("Role_1",914,913,3);
		Character_PlayAnimation_Queued_Macro("Role_1",13,14);	ShowSubtitleMacro(1,2107);
		Character_PlayExpression_Macro("Role_1",918,913);
		
		CameraEnable("Camera_6");	CameraStartToLookAtPoint("Camera_6","C6T1");	MoveCamera("Camera_6","C6p2",10);
		
		Character_Look_Character("Role_52", "Role_1");
		Character_PlayExpression_Up_Queued("Role_52",919,918,0.3f); Character_PlayExpression_Down_Queued("Role_52",955,904,1);
		// Subtitles 2108 and 2109 play back to back after a single queued down-expression.
		ShowSubtitleMacro(52,2108);	ShowSubtitleMacro(52,2109);
		
		Character_PlayExpression_Up_Queued("Role_52",919,918,2); ShowSubtitleMacro(52,2110);
		Character_PlayExpression_Macro("Role_52",918,922);  Character_TurnHead("Role_52",0);
		
		CameraEnable("Camera_7");	MoveCamera("Camera_7","C7p2",10);
		
		// Role_5 walks to R5p5, settles on animation 1, turns to Role_1 with no delay, and
		// Sleep(1) holds the pose before its next three lines.
		CharacterMoveAndWait("Role_5","R5p5",5,0.5f);	CharacterPlayAnimation("Role_5",1);	CharacterRotateToCharacter("Role_5","Role_1",0);	Sleep(1);
		Character_PlayExpression_Up("Role_5",918);
		Character_PlayExpression_Down_Queued("Role_5",933,932,3);	ShowSubtitleMacro(-5,2111);
		Character_PlayExpression_Down_Queued("Role_5",914,913,3);	ShowSubtitleMacro(-5,2112);
		Character_PlayExpression_Down_Queued("Role_5",914,913,3);	ShowSubtitleMacro(-5,2113);
		Character_PlayExpression_Macro("Role_5",901,913);
		
		CameraEnable("Camera_8");	MoveCamera("Camera_8","C8p2",10);
		Character_PlayExpression_Up("Role_1",918);
		Character_PlayExpression_Down_Queued("Role_1",933,932,3);
		Character_PlayAnimation_Queued_Macro("Role_1",15,1);	ShowSubtitleMacro(1,2114);
		Character_PlayExpression_Down_Queued("Role_1",923,922,3);
		Character_PlayAnimation_Queued_Macro("Role_1",16,17);	ShowSubtitleMacro(1,2115);
		Character_PlayExpression_Macro("Role_1",918,922);  Character_PlayAnimation_Queued_Macro("Role_1",18,1);
		CameraEnable("Camera_7-1");	MoveCamera("Camera_7-1","C7-1p2",10);
		
		Character_PlayExpression_Up_Queued("Role_5",903,901,1);
		Character_PlayExpression_Down_Queued("Role_5",954,932,1);	Sleep (1);	Character_PlayExpression_Down_Queued("Role_5",933,932,3);	
		ShowSubtitleMacro(-5,2116);	Character_PlayExpression_Down_Queued("Role_5",933,932,3);	ShowSubtitleMacro(-5,2117);
		Character_PlayExpression_Up("Role_5",918);
		// Role_5 takes item 93 in slot "wpb" and ends on animation 521; ME12005 opens with both
		// already set.
		Character_Show_Item("Role_5",93,"wpb");
		Character_PlayAnimation_Queued_Macro("Role_5",341,521);
		Character_PlayExpression_Down_Queued("Role_5",914,913,3);	ShowSubtitleMacro(-5,2118);
		Character_PlayExpression_Macro("Role_5",918,913);
		
		CameraEnable("Camera_8");
		Character_PlayExpression_Up("Role_1",918);
		Character_PlayExpression_Down_Queued("Role_1",914,913,3); 	ShowSubtitleMacro(1,2119);
		Character_PlayExpression_Down_Queued("Role_1",933,932,3);	ShowSubtitleMacro(1,2120);
		Character_PlayExpression_Macro("Role_1",918,932);	
		// BackWaitAnyKey is called only here, between subtitles 2120 and 2121.
		BackWaitAnyKey();
		
		CameraEnable("Camera_7-1");
		Character_PlayExpression_Down_Queued("Role_5",914,913,3);	ShowSubtitleMacro(-5,2121);	
		Character_PlayExpression_Down_Queued("Role_5",914,913,3);	ShowSubtitleMacro(-5,2122);
		Character_PlayExpression_Macro("Role_5",918,913);
		
		// Role_52 and Role_702 are set to fixed angles 70 and 95 before they look at Role_1 for
		// the Camera_10 shot.
		CharacterRotateToAngle("Role_52",70,0);	CharacterRotateToAngle("Role_702",95,0);
		Character_Look_Character("Role_52","Role_1");
		Character_Look_Character("Role_702","Role_1");
		
		CameraEnable("Camera_10");
		CameraStartToLookAtPoint("Camera_10","C10T1");	MoveCamera("Camera_10","C10p2",15);
		Character_PlayExpression_Up("Role_52",918);	Character_PlayExpression_Down_Queued("Role_52",955,922,2);	Sleep(1);
		Character_PlayAnimation_Queued_Macro("Role_52",56,1);
		Character_PlayExpression_Down_Queued("Role_52",923,922,3);	ShowSubtitleMacro(52,2123);
		Character_PlayExpression_Down_Queued("Role_52",923,922,3);
		Character_PlayAnimation_Queued_Macro("Role_52",13,14);	ShowSubtitleMacro(52,2124);
		Character_PlayExpression_Macro("Role_52",918,922);
		
		Character_Look_Character("Role_702","Role_1");
		Character_PlayExpression_Up("Role_702",936);
		Character_PlayExpression_Down_Queued("Role_702",941,940,2);	ShowSubtitleMacro(702,2125);
		Character_PlayExpression_Down_Queued("Role_702",941,940,2);	ShowSubtitleMacro(702,2126);
		Character_PlayExpression_Macro("Role_702",924,940);
		
		Character_Look_Character("Role_1","Role_52");
		Character_PlayExpression_Up("Role_1",918);
		Character_PlayExpression_Down_Queued("Role_1",923,922,3);	ShowSubtitleMacro(1,2127);
		Character_PlayExpression_Macro("Role_1",918,922);	Character_Show_Item("Role_1",13,"wpa");
		
		Character_TurnHead("Role_702",0);
		Character_PlayAnimation_Queued_Macro("Role_52",15,1);
		// Role_52, Role_702 and Role_1 all look at Role_5 for the last shot.
		Character_Look_Character("Role_52","Role_5");	Character_Look_Character("Role_702","Role_5");	Character_Look_Character("Role_1","Role_5");
		CameraEnable("Camera_11");	
		Character_PlayAnimation_Queued_Macro("Role_1",107,108);
		Character_PlayExpression_Down_Queued("Role_1",923, 922, 3);	ShowSubtitleMacro(1,2128);
		Character_PlayExpression_Macro("Role_1",918,922);
		
		// The fight list is shown and waited on before Fight(102); PlayStory then names ME12005,
		// the class below, as the next story, with 2001 as its first argument.
		ShowFightList(0,0,0);	WaitFightListClose();
		Fight(102);PlayStory(2001,"ME12005");
	}
}
