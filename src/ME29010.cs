/// <summary>
/// Plays one scripted scene by calling, in a fixed order, the staging methods inherited from
/// M_StoryBase. These cover lighting and music, camera switches and moves, enabling characters and
/// objects, animations, expressions, looks, teleports, walks, effects and subtitles. All of the
/// work sits in the InitStories override, which runs as one straight sequence with no branches or
/// loops. Actors, cameras and spots are named only by string literals such as "Role_1", "Camera_3"
/// or "C3p2", so renaming one means changing every string that uses it. The sequence opens and
/// closes with CameraFadeTo calls and ends by calling ChangeMapToExplore.
/// </summary>
public class ME29010 : M_StoryBase
{
	/// <summary>
	/// Does no work; every staging step lives in InitStories.
	/// </summary>
	public ME29010()
	{
	}
	/// <summary>
	/// Steps run strictly top to bottom. Most lines of dialogue follow one pattern: an optional
	/// queued animation for the speaker, then a Character_PlayExpression_Down_Queued with a
	/// duration, then a ShowSubtitleMacro whose first argument is the speaker's number (1 for
	/// "Role_1", 61 for "Role_61"), then a Character_PlayExpression_Macro that sets the speaker's
	/// pair again, for example 901 and 904. New lines keep this order so each speaker's expression
	/// is set back before the next speaker starts.
	/// </summary>
	protected override void InitStories()
	{
		// The three integers are passed as given. This is the only ChangeAmbientLight call, made
		// before anything is enabled.
		base.ChangeAmbientLight(57, 74, 100);
		// Only Role_1, Role_3, Role_4 and Role_5 get this call. Role_61 is enabled below without
		// it, and Role_6 is handled as a story object rather than a character.
		base.DisableCharacterHairLight("Role_1");
		base.DisableCharacterHairLight("Role_3");
		base.DisableCharacterHairLight("Role_4");
		base.DisableCharacterHairLight("Role_5");
		// Music is turned off first and the new track is started on the next line. Later
		// Story_Music calls switch tracks without another off call.
		base.Story_Music_Off(1, 0f);
		base.Story_Music(169, 169, 2, 0, 0f, 1f);
		// Pairs with CameraFadeTo(0f, 2) further down. The 1f value with 0 is set first, every
		// actor, pose and camera is placed, and only then does the fade go back to 0f, followed by
		// a matching Sleep(2f).
		base.CameraFadeTo(1f, 0);
		// Camera_1 is the first shot. Each later shot starts with a CameraEnable or a
		// CameraCrossFade that names the next camera.
		base.CameraEnable("Camera_1");
		base.EnableCharacter("Role_1");
		base.EnableCharacter("Role_3");
		base.EnableCharacter("Role_4");
		base.EnableCharacter("Role_5");
		// Role_6 and C21T1 go through StoryObject_Enable, and every later call on them uses the
		// StoryObject_ methods, never the Character ones.
		base.StoryObject_Enable("Role_6");
		base.StoryObject_Enable("C21T1");
		// Role_61 is enabled last. Its pose 197 here is also the second number of the (196, 197)
		// queued pair it gets twice later.
		base.EnableCharacter("Role_61");
		base.CharacterPlayAnimation("Role_1", 1);
		base.CharacterPlayAnimation("Role_3", 2);
		base.CharacterPlayAnimation("Role_4", 1);
		base.CharacterPlayAnimation("Role_5", 3);
		base.StoryObject_PlayAnim("Role_6", 1);
		base.CharacterPlayAnimation("Role_61", 197);
		// All five characters start on 901 and 904. Role_1 is switched to 918 and 922 just after
		// the fade, and its resets then follow whichever pair it was last given, such as 918 and
		// 922 or 920 and 932.
		base.Character_PlayExpression_Macro("Role_1", 901, 904);
		base.Character_PlayExpression_Macro("Role_3", 901, 904);
		base.Character_PlayExpression_Macro("Role_4", 901, 904);
		base.Character_PlayExpression_Macro("Role_5", 901, 904);
		base.Character_PlayExpression_Macro("Role_61", 901, 904);
		// These setup turns pass 0 as the third argument; the closing turns near the end pass 0.5f
		// instead.
		base.CharacterRotateToCharacter("Role_1", "Role_61", 0);
		base.CharacterRotateToCharacter("Role_3", "Role_61", 0);
		base.CharacterRotateToCharacter("Role_4", "Role_61", 0);
		base.StoryObject_RotateTo_Character("Role_6", "Role_61", 0);
		// Role_5 and Role_61 only get look targets here, while the other three are rotated toward
		// Role_61.
		base.Character_Look_Character("Role_5", "Role_1");
		base.Character_Look_Character("Role_61", "Role_1");
		// Most shots pass 20 as the last argument. The exceptions are Camera_12 with 30 and
		// Camera_19 with 1, and Camera_29 uses the overload that takes offsets.
		base.MoveCamera("Camera_1", "C1p2", 20);
		base.CameraFadeTo(0f, 2);
		// The first subtitle comes after this Sleep of 2f, the same value as the fade's second
		// argument just above.
		base.Sleep(2f);
		base.Character_PlayExpression_Macro("Role_1", 918, 922);
		// Two subtitles in a row with no expression call between them leave Role_1 on the 918/922
		// pair set just above.
		base.ShowSubtitleMacro(1, 30266);
		base.ShowSubtitleMacro(1, 30267);
		// Each shot change pairs CameraEnable with MoveCamera toward that camera's own "p2" point,
		// as Camera_2 goes to "C2p2". Shots that also call CameraStartToLookAtPoint aim at the
		// matching "T1" point first.
		base.CameraEnable("Camera_2");
		base.MoveCamera("Camera_2", "C2p2", 20);
		base.Character_PlayAnimation_Queued_Macro("Role_5", 56, 1);
		base.Character_PlayExpression_Down_Queued("Role_5", 905, 904, 3f);
		base.ShowSubtitleMacro(5, 30268);
		base.Character_PlayExpression_Macro("Role_5", 901, 904);
		// Role_61 gets a fresh Down_Queued call before each of its subtitles and a single 901/904
		// reset after the last one. A subtitle added in the middle needs its own Down_Queued call
		// too.
		base.Character_PlayAnimation_Queued_Macro("Role_61", 198, 26);
		base.Character_PlayExpression_Down_Queued("Role_61", 905, 904, 2f);
		base.ShowSubtitleMacro(61, 30269);
		base.Character_PlayExpression_Down_Queued("Role_61", 905, 904, 2f);
		base.ShowSubtitleMacro(61, 30270);
		base.Character_PlayExpression_Macro("Role_61", 901, 904);
		base.Character_PlayAnimation_Queued_Macro("Role_61", 29, 26);
		base.Character_PlayExpression_Down_Queued("Role_61", 905, 904, 3f);
		base.ShowSubtitleMacro(61, 30271);
		base.Character_PlayExpression_Macro("Role_61", 901, 904);
		base.CameraEnable("Camera_3");
		base.CameraStartToLookAtPoint("Camera_3", "C3T1");
		base.MoveCamera("Camera_3", "C3p2", 20);
		base.Character_PlayAnimation_Queued_Macro("Role_1", 56, 1);
		base.Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3f);
		base.ShowSubtitleMacro(1, 30272);
		base.Character_PlayExpression_Macro("Role_1", 918, 922);
		base.Character_PlayAnimation_Queued_Macro("Role_1", 73, 74);
		base.Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3f);
		base.ShowSubtitleMacro(1, 30273);
		base.Character_PlayExpression_Macro("Role_1", 918, 922);
		base.CameraEnable("Camera_4");
		base.MoveCamera("Camera_4", "C4p2", 20);
		// Expression 955 is queued with no subtitle, and the Sleep(1f) that follows spaces it from
		// the 905/904 talking pattern. The same no-subtitle-plus-sleep step recurs with 954.
		base.Character_PlayExpression_Down_Queued("Role_61", 955, 904, 2f);
		base.Sleep(1f);
		base.Character_PlayExpression_Down_Queued("Role_61", 905, 904, 3f);
		base.ShowSubtitleMacro(61, 30274);
		base.Character_PlayExpression_Macro("Role_61", 901, 904);
		base.Character_PlayAnimation_Queued_Macro("Role_61", 28, 26);
		base.Character_PlayExpression_Down_Queued("Role_61", 905, 904, 3f);
		base.ShowSubtitleMacro(61, 30275);
		base.Character_PlayExpression_Down_Queued("Role_61", 905, 904, 3f);
		base.ShowSubtitleMacro(61, 30276);
		base.Character_PlayExpression_Macro("Role_61", 901, 904);
		base.Character_PlayAnimation_Queued_Macro("Role_61", 29, 26);
		base.Character_PlayExpression_Down_Queued("Role_61", 905, 904, 3f);
		base.ShowSubtitleMacro(61, 30277);
		base.Character_PlayExpression_Macro("Role_61", 901, 904);
		base.CameraEnable("Camera_5");
		base.CameraStartToLookAtPoint("Camera_5", "C5T1");
		base.MoveCamera("Camera_5", "C5p2", 20);
		// Role_1's look moves to Role_5 for the first subtitle and back to Role_61 after the
		// second. The same look-away-and-back pair recurs later in the scene.
		base.Character_PlayAnimation_Queued_Macro("Role_1", 75, 1);
		base.Character_Look_Character("Role_1", "Role_5");
		base.ShowSubtitleMacro(1, 30278);
		base.ShowSubtitleMacro(1, 30279);
		base.Character_Look_Character("Role_1", "Role_61");
		base.Character_PlayAnimation_Queued_Macro("Role_61", 28, 26);
		base.Character_PlayExpression_Down_Queued("Role_61", 905, 904, 3f);
		base.ShowSubtitleMacro(61, 30280);
		base.Character_PlayExpression_Down_Queued("Role_61", 905, 904, 3f);
		base.ShowSubtitleMacro(61, 30281);
		base.Character_PlayExpression_Macro("Role_61", 901, 904);
		base.CameraEnable("Camera_6");
		base.CameraStartToLookAtPoint("Camera_6", "C6T1");
		base.MoveCamera("Camera_6", "C6p2", 20);
		base.Character_PlayAnimation_Queued_Macro("Role_61", 196, 197);
		base.Character_PlayExpression_Down_Queued("Role_61", 905, 904, 3f);
		base.ShowSubtitleMacro(61, 30282);
		base.Character_PlayExpression_Macro("Role_61", 901, 904);
		base.Character_PlayExpression_Down_Queued("Role_61", 905, 904, 3f);
		base.ShowSubtitleMacro(61, 30283);
		base.Character_PlayExpression_Down_Queued("Role_61", 905, 904, 3f);
		base.ShowSubtitleMacro(61, 30284);
		base.Character_PlayExpression_Macro("Role_61", 901, 904);
		base.Character_PlayAnimation_Queued_Macro("Role_61", 198, 26);
		base.Character_PlayExpression_Down_Queued("Role_61", 905, 904, 3f);
		// The first two Story_Music arguments are equal in some calls (169, 131, 11) and differ in
		// others (189 with 100, 195 with 100, 6 with 169). This track change sits between
		// Role_61's Down_Queued call and its subtitle, and another follows once the expression is
		// set back.
		base.Story_Music(189, 100, 2, 0, 0f, 1f);
		base.ShowSubtitleMacro(61, 30285);
		base.Character_PlayExpression_Macro("Role_61", 901, 904);
		base.Story_Music(131, 131, 2, 0, 0f, 1f);
		// Hyphenated names such as "Camera_7-1" and "C7-1T1" are passed as written. No Camera_7 or
		// Camera_8 call appears in this scene.
		base.CameraEnable("Camera_7-1");
		base.CameraStartToLookAtPoint("Camera_7-1", "C7-1T1");
		base.MoveCamera("Camera_7-1", "C7-1p2", 20);
		base.ShowSubtitleMacro(1, 30286);
		base.Character_Look_Character("Role_1", "Role_5");
		base.ShowSubtitleMacro(1, 30287);
		base.Character_Look_Character("Role_1", "Role_61");
		base.Character_PlayAnimation_Queued_Macro("Role_61", 29, 26);
		base.Character_PlayExpression_Down_Queued("Role_61", 905, 904, 3f);
		base.ShowSubtitleMacro(61, 30288);
		base.Character_PlayExpression_Macro("Role_61", 901, 904);
		base.Character_PlayAnimation_Queued_Macro("Role_1", 56, 1);
		base.Character_PlayExpression_Down_Queued("Role_1", 923, 922, 2f);
		base.ShowSubtitleMacro(1, 30289);
		base.Character_PlayExpression_Macro("Role_1", 918, 922);
		base.Character_PlayAnimation_Queued_Macro("Role_5", 73, 74);
		base.Character_PlayExpression_Down_Queued("Role_5", 905, 904, 3f);
		base.ShowSubtitleMacro(5, 30290);
		base.Character_PlayExpression_Down_Queued("Role_5", 905, 904, 3f);
		base.ShowSubtitleMacro(5, 30291);
		base.Character_PlayExpression_Macro("Role_5", 901, 904);
		// Role_3 is placed at "R3p1-1" here and comes back to "R3p1" after the C21T1 object is
		// moved. It is later placed at "R3p4" before its closing move to "R3p5".
		base.CharacterTeleport("Role_3", "R3p1-1");
		base.Character_Look_Character("Role_3", "Role_1");
		base.CameraEnable("Camera_9");
		base.CameraStartToLookAtPoint("Camera_9", "C9T1");
		base.MoveCamera("Camera_9", "C9p2", 20);
		// Role_3 is set to 921 and 904, the pair its later resets after its own subtitles use.
		base.Character_PlayExpression_Macro("Role_3", 921, 904);
		// TurnHead takes a small integer (4, 3, 2 and 0 appear in this scene) and, in some calls,
		// two extra floats. Role_1's head is turned between its three subtitles, and the last of
		// these calls passes 0.4f and 6f.
		base.Character_TurnHead("Role_1", 4);
		base.CharacterPlayAnimation("Role_1", 2);
		base.Character_PlayExpression_Macro("Role_1", 924, 925);
		base.ShowSubtitleMacro(1, 30292);
		base.Character_TurnHead("Role_1", 3);
		base.ShowSubtitleMacro(1, 30293);
		// An Up_Queued call with 919 and 918 for 3f sits before this subtitle, where most blocks
		// use a Down_Queued call.
		base.Character_PlayExpression_Up_Queued("Role_1", 919, 918, 3f);
		base.Character_TurnHead("Role_1", 2, 0.4f, 6f);
		base.ShowSubtitleMacro(1, 30294);
		base.Character_PlayExpression_Macro("Role_1", 918, 922);
		// Role_3's three subtitles run with no Down_Queued call, so the 921/904 pair set above
		// stays in place while they play.
		base.Character_PlayAnimation_Queued_Macro("Role_3", 13, 14);
		base.ShowSubtitleMacro(3, 30295);
		base.ShowSubtitleMacro(3, 30296);
		base.Character_TurnHead("Role_3", 2, 0.4f, 2f);
		base.ShowSubtitleMacro(3, 30297);
		base.Character_PlayAnimation_Queued_Macro("Role_5", 75, 1);
		base.CameraEnable("Camera_10");
		base.CameraStartToLookAtPoint("Camera_10", "C10T1");
		base.MoveCamera("Camera_10", "C10p2", 20);
		// Role_3 and Role_4 turn their looks to Role_5 for its lines, then to Role_1, then to
		// Role_61, following the speaker.
		base.Character_Look_Character("Role_3", "Role_5");
		base.Character_Look_Character("Role_4", "Role_5");
		base.Character_PlayAnimation_Queued_Macro("Role_5", 56, 1);
		// Expression_Up with 918 comes before Role_5's first Down_Queued here. Its pairs switch
		// from 905/904 to 923/922 for these three lines, with resets to 918/922.
		base.Character_PlayExpression_Up("Role_5", 918);
		base.Character_PlayExpression_Down_Queued("Role_5", 923, 922, 3f);
		base.ShowSubtitleMacro(5, 30298);
		base.Character_PlayExpression_Down_Queued("Role_5", 923, 922, 3f);
		base.ShowSubtitleMacro(5, 30299);
		base.Character_PlayExpression_Macro("Role_5", 918, 922);
		base.Character_PlayAnimation_Queued_Macro("Role_5", 102, 1);
		base.Character_PlayExpression_Down_Queued("Role_5", 923, 922, 3f);
		base.ShowSubtitleMacro(5, 30300);
		base.Character_PlayExpression_Macro("Role_5", 918, 922);
		base.Character_Look_Character("Role_3", "Role_1");
		base.Character_Look_Character("Role_4", "Role_1");
		base.Character_PlayExpression_Up_Queued("Role_1", 919, 918, 2f);
		base.ShowSubtitleMacro(1, 30301);
		base.CameraEnable("Camera_11");
		base.MoveCamera("Camera_11", "C11p2", 20);
		base.Character_Look_Character("Role_3", "Role_61");
		base.Character_Look_Character("Role_4", "Role_61");
		base.Character_PlayExpression_Down_Queued("Role_61", 954, 904, 3f);
		base.Sleep(1f);
		base.Character_PlayExpression_Down_Queued("Role_61", 905, 904, 2f);
		base.ShowSubtitleMacro(61, 30302);
		base.Character_PlayExpression_Macro("Role_61", 901, 904);
		base.Character_PlayAnimation_Queued_Macro("Role_61", 29, 26);
		base.Character_PlayExpression_Down_Queued("Role_61", 905, 904, 3f);
		base.ShowSubtitleMacro(61, 30303);
		base.Character_PlayExpression_Down_Queued("Role_61", 905, 904, 3f);
		base.ShowSubtitleMacro(61, 30304);
		base.Character_PlayExpression_Macro("Role_61", 901, 904);
		base.Character_PlayAnimation_Queued_Macro("Role_61", 196, 197);
		base.Character_PlayExpression_Down_Queued("Role_61", 905, 904, 3f);
		base.ShowSubtitleMacro(61, 30305);
		base.Character_PlayExpression_Macro("Role_61", 901, 904);
		// Role_5 is placed at "R5p1-1" and Role_4 given pose 2 before Camera_12 is enabled.
		base.CharacterTeleport("Role_5", "R5p1-1");
		base.CharacterPlayAnimation("Role_4", 2);
		base.CameraEnable("Camera_12");
		base.CameraStartToLookAtPoint("Camera_12", "C12T1");
		// This is the only move with 30 as the last argument. It is followed by two sleeps that
		// time Role_1's looks: to Role_5 after 2f, and back to Role_61 after 1f more.
		base.MoveCamera("Camera_12", "C12p2", 30);
		base.Sleep(2f);
		base.Character_Look_Character("Role_1", "Role_5");
		base.Sleep(1f);
		base.Character_Look_Character("Role_1", "Role_61");
		base.ShowSubtitleMacro(1, 30306);
		base.Character_Look_Character("Role_3", "Role_1");
		base.ShowSubtitleMacro(3, 30307);
		base.ShowSubtitleMacro(3, 30308);
		base.ShowSubtitleMacro(3, 30309);
		base.Character_TurnHead("Role_1", 2);
		base.ShowSubtitleMacro(1, 30310);
		base.Character_Look_Character("Role_1", "Role_61");
		base.Character_PlayAnimation_Queued_Macro("Role_1", 112, 1);
		// From here Role_1 uses 920 with 933/932 in its Down_Queued calls, and its resets use 920
		// and 932.
		base.Character_PlayExpression_Up("Role_1", 920);
		base.Character_PlayExpression_Down_Queued("Role_1", 933, 932, 3f);
		base.ShowSubtitleMacro(1, 30311);
		base.Character_PlayExpression_Macro("Role_1", 920, 932);
		// Music 195 with 100 starts as Camera_13 comes in; the same pair is used again late in the
		// scene.
		base.Story_Music(195, 100, 2, 0, 0f, 1f);
		// Camera_13 and Camera_14 are enabled with no MoveCamera or look-at call, unlike most
		// shots.
		base.CameraEnable("Camera_13");
		base.Character_PlayAnimation_Queued_Macro("Role_1", 16, 17);
		base.Character_PlayExpression_Down_Queued("Role_1", 933, 932, 3f);
		base.ShowSubtitleMacro(1, 30312);
		base.Character_PlayExpression_Macro("Role_1", 920, 932);
		base.CameraEnable("Camera_14");
		base.Character_PlayAnimation_Queued_Macro("Role_61", 198, 26);
		// Role_5 switches to the 942/944 pair, with 945 in its Down_Queued call.
		base.Character_PlayExpression_Macro("Role_5", 942, 944);
		base.Character_PlayAnimation_Queued_Macro("Role_5", 7, 8);
		base.Character_PlayExpression_Down_Queued("Role_5", 945, 944, 3f);
		base.ShowSubtitleMacro(5, 30313);
		base.Character_PlayExpression_Macro("Role_5", 942, 944);
		base.Character_PlayAnimation_Queued_Macro("Role_5", 9, 1);
		base.ShowSubtitleMacro(61, 30314);
		base.Character_Look_Character("Role_4", "Role_1");
		base.CameraEnable("Camera_15");
		base.CameraStartToLookAtPoint("Camera_15", "C15T1");
		base.MoveCamera("Camera_15", "C15p2", 20);
		base.Story_Music(6, 169, 2, 0, 0f, 1f);
		// Role_3 and Role_1 get queued animations back to back before Role_1's first Down_Queued,
		// so both are set in the same shot.
		base.Character_PlayAnimation_Queued_Macro("Role_3", 15, 2);
		base.Character_PlayAnimation_Queued_Macro("Role_1", 18, 1);
		base.Character_PlayExpression_Down_Queued("Role_1", 933, 932, 3f);
		base.ShowSubtitleMacro(1, 30315);
		base.Character_PlayExpression_Down_Queued("Role_1", 933, 932, 3f);
		base.ShowSubtitleMacro(1, 30316);
		base.Character_PlayExpression_Macro("Role_1", 920, 932);
		base.Character_PlayAnimation_Queued_Macro("Role_1", 50, 1);
		base.Character_PlayExpression_Down_Queued("Role_1", 933, 932, 3f);
		base.ShowSubtitleMacro(1, 30317);
		base.Character_PlayExpression_Macro("Role_1", 920, 932);
		base.Character_Look_Character("Role_4", "Role_61");
		base.CameraEnable("Camera_16");
		base.CameraStartToLookAtPoint("Camera_16", "C16T1");
		base.MoveCamera("Camera_16", "C16p2", 20);
		// Role_5 uses 924 with 926/925 here, with a shorter 1f duration on the first line.
		base.Character_PlayExpression_Up("Role_5", 924);
		base.Character_PlayExpression_Down_Queued("Role_5", 926, 925, 1f);
		base.ShowSubtitleMacro(5, 30318);
		base.Character_PlayExpression_Macro("Role_5", 924, 925);
		base.Character_PlayAnimation_Queued_Macro("Role_5", 58, 1);
		base.Character_PlayExpression_Down_Queued("Role_5", 926, 925, 2f);
		base.ShowSubtitleMacro(5, 30319);
		base.Character_PlayExpression_Macro("Role_5", 924, 925);
		base.ShowSubtitleMacro(61, 30320);
		// This is the first of two BackWaitAnyKey calls; the second comes after Story_Music(11,
		// 11). The steps below follow this call.
		base.BackWaitAnyKey();
		// The same 954, Sleep(1f), 905 step as earlier, this time with 2f durations.
		base.Character_PlayExpression_Down_Queued("Role_61", 954, 904, 2f);
		base.Sleep(1f);
		base.Character_PlayExpression_Down_Queued("Role_61", 905, 904, 2f);
		base.ShowSubtitleMacro(61, 30321);
		base.Character_PlayExpression_Down_Queued("Role_61", 905, 904, 2f);
		base.ShowSubtitleMacro(61, 30322);
		base.Character_PlayExpression_Macro("Role_61", 901, 904);
		// Role_61's queued pair 27, 1 and Role_5's pair 44, 45 are set back to back, so both
		// characters have new animations queued before Role_5's subtitle.
		base.Character_PlayAnimation_Queued_Macro("Role_61", 27, 1);
		base.Character_PlayAnimation_Queued_Macro("Role_5", 44, 45);
		base.Character_PlayExpression_Up("Role_5", 942);
		base.Character_PlayExpression_Down_Queued("Role_5", 945, 944, 2f);
		base.ShowSubtitleMacro(5, 30323);
		base.Character_PlayExpression_Macro("Role_5", 942, 944);
		base.Character_PlayExpression_Down_Queued("Role_61", 905, 904, 3f);
		base.ShowSubtitleMacro(61, 30324);
		base.Character_PlayExpression_Macro("Role_61", 901, 904);
		base.Character_PlayAnimation_Queued_Macro("Role_61", 56, 1);
		base.Character_PlayExpression_Down_Queued("Role_61", 905, 904, 3f);
		base.ShowSubtitleMacro(61, 30325);
		base.Character_PlayExpression_Macro("Role_61", 901, 904);
		base.CameraEnable("Camera_17");
		base.MoveCamera("Camera_17", "C17p2", 20);
		// After its 44/45 pair, Role_5 is given 46 then 1 and turns its look to Role_1 in the same
		// shot.
		base.Character_PlayAnimation_Queued_Macro("Role_5", 46, 1);
		base.Character_Look_Character("Role_5", "Role_1");
		base.Character_PlayAnimation_Queued_Macro("Role_1", 16, 17);
		base.Character_PlayExpression_Up("Role_1", 918);
		base.Character_PlayExpression_Down_Queued("Role_1", 923, 922, 1f);
		base.ShowSubtitleMacro(1, 30326);
		base.Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3f);
		base.ShowSubtitleMacro(1, 30327);
		base.Character_PlayExpression_Macro("Role_1", 918, 922);
		base.Character_PlayAnimation_Queued_Macro("Role_1", 18, 1);
		base.Character_PlayExpression_Down_Queued("Role_61", 905, 904, 3f);
		base.ShowSubtitleMacro(61, 30328);
		base.Character_PlayExpression_Macro("Role_61", 901, 904);
		// Queued pairs 52/53 and then 54/1 wrap one subtitle. The same wrap appears later for
		// Role_61 and for Role_1, so a line added between them sits inside that pair.
		base.Character_PlayAnimation_Queued_Macro("Role_61", 52, 53);
		base.Character_PlayExpression_Down_Queued("Role_61", 905, 904, 3f);
		base.ShowSubtitleMacro(61, 30329);
		base.Character_PlayExpression_Macro("Role_61", 901, 904);
		base.Character_PlayAnimation_Queued_Macro("Role_61", 54, 1);
		base.CameraEnable("Camera_18");
		base.CameraStartToLookAtPoint("Camera_18", "C18T1");
		base.MoveCamera("Camera_18", "C18p2", 20);
		base.Character_PlayExpression_Macro("Role_3", 901, 904);
		base.Character_PlayExpression_Down_Queued("Role_61", 905, 904, 2f);
		base.ShowSubtitleMacro(61, 30330);
		base.Character_PlayExpression_Down_Queued("Role_61", 905, 904, 3f);
		base.ShowSubtitleMacro(61, 30331);
		base.Character_PlayExpression_Macro("Role_61", 901, 904);
		// The same kind of wrap, with 10/11 before a run of subtitles and 12/1 after it.
		base.Character_PlayAnimation_Queued_Macro("Role_61", 10, 11);
		base.Character_PlayExpression_Down_Queued("Role_61", 905, 904, 3f);
		base.ShowSubtitleMacro(61, 30332);
		base.Character_PlayExpression_Down_Queued("Role_61", 905, 904, 3f);
		base.ShowSubtitleMacro(61, 30333);
		base.Character_PlayExpression_Down_Queued("Role_61", 905, 904, 3f);
		base.ShowSubtitleMacro(61, 30334);
		base.Character_PlayExpression_Macro("Role_61", 901, 904);
		base.Character_PlayAnimation_Queued_Macro("Role_61", 12, 1);
		base.Character_PlayExpression_Down_Queued("Role_61", 905, 904, 3f);
		base.ShowSubtitleMacro(61, 30335);
		base.Character_PlayExpression_Down_Queued("Role_61", 905, 904, 3f);
		base.ShowSubtitleMacro(61, 30336);
		base.Character_PlayExpression_Macro("Role_61", 901, 904);
		base.CameraEnable("Camera_19");
		// Passes 1 here rather than 20, the smallest value given to this form of MoveCamera in the
		// scene.
		base.MoveCamera("Camera_19", "C19p2", 1);
		// Role_1 takes 942/944 with no Down_Queued call, and its three subtitles follow with that
		// pair unchanged.
		base.Character_PlayExpression_Macro("Role_1", 942, 944);
		base.ShowSubtitleMacro(1, 30337);
		base.ShowSubtitleMacro(1, 30338);
		base.ShowSubtitleMacro(1, 30339);
		// Role_6 is teleported while Camera_19 is active. Its only other placement change is the
		// StoryObject_Move_PlayAnim near the end.
		base.StoryObject_Teleport("Role_6", "R6p2");
		base.CameraEnable("Camera_20");
		base.Character_PlayExpression_Down_Queued("Role_61", 905, 904, 3f);
		base.ShowSubtitleMacro(61, 30340);
		base.Character_PlayAnimation_Queued_Macro("Role_61", 56, 1);
		base.Character_PlayExpression_Down_Queued("Role_61", 905, 904, 3f);
		base.ShowSubtitleMacro(61, 30341);
		base.Character_PlayExpression_Down_Queued("Role_61", 905, 904, 3f);
		base.ShowSubtitleMacro(61, 30342);
		// An Up_Queued call with 903 and 921 for 1f comes before Role_61's Down_Queued for the
		// same subtitle.
		base.Character_PlayExpression_Up_Queued("Role_61", 903, 921, 1f);
		base.Character_PlayExpression_Down_Queued("Role_61", 905, 904, 3f);
		base.ShowSubtitleMacro(61, 30343);
		base.Character_PlayExpression_Macro("Role_61", 901, 904);
		base.Character_PlayAnimation_Queued_Macro("Role_61", 52, 53);
		base.Character_PlayExpression_Down_Queued("Role_61", 905, 904, 3f);
		base.ShowSubtitleMacro(61, 30344);
		// From here on, every Role_61 reset uses 921 and 904 instead of 901 and 904.
		base.Character_PlayExpression_Macro("Role_61", 921, 904);
		base.Character_PlayAnimation_Queued_Macro("Role_61", 54, 1);
		base.CameraEnable("Camera_21");
		// Role_3's head turn (2, 0.4f, 4f) and its 954 expression are set before a Sleep(1f), and
		// its three subtitles then run with no reset between them.
		base.Character_TurnHead("Role_3", 2, 0.4f, 4f);
		base.Character_PlayExpression_Down_Queued("Role_3", 954, 904, 2f);
		base.Sleep(1f);
		base.ShowSubtitleMacro(3, 30345);
		base.ShowSubtitleMacro(3, 30346);
		base.Character_Look_Character("Role_3", "Role_1");
		base.ShowSubtitleMacro(3, 30347);
		// C21T1 is moved to "C21T1p2", and a Sleep(1f) comes before Role_3 is put back at "R3p1",
		// turned toward Role_61 and given Role_61 as its look target.
		base.StoryObject_Teleport("C21T1", "C21T1p2");
		base.Sleep(1f);
		base.CharacterTeleport("Role_3", "R3p1");
		base.CharacterRotateToCharacter("Role_3", "Role_61", 0);
		base.Character_Look_Character("Role_3", "Role_61");
		base.CameraEnable("Camera_22");
		base.CameraStartToLookAtPoint("Camera_22", "C22T1");
		base.MoveCamera("Camera_22", "C22p2", 20);
		base.Character_PlayAnimation_Queued_Macro("Role_1", 73, 74);
		base.Character_PlayExpression_Up("Role_1", 918);
		base.Character_PlayExpression_Down_Queued("Role_1", 923, 922, 2f);
		base.ShowSubtitleMacro(1, 30348);
		base.Character_PlayExpression_Macro("Role_1", 918, 922);
		base.Character_PlayExpression_Down_Queued("Role_61", 905, 904, 3f);
		base.ShowSubtitleMacro(61, 30349);
		base.Character_PlayExpression_Macro("Role_61", 921, 904);
		base.Character_PlayAnimation_Queued_Macro("Role_1", 75, 1);
		base.Character_PlayExpression_Down_Queued("Role_1", 923, 922, 2f);
		base.ShowSubtitleMacro(1, 30350);
		base.Character_PlayExpression_Macro("Role_1", 918, 922);
		base.Character_PlayAnimation_Queued_Macro("Role_1", 16, 17);
		base.Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3f);
		base.ShowSubtitleMacro(1, 30351);
		base.Character_PlayExpression_Macro("Role_1", 918, 922);
		base.Character_PlayAnimation_Queued_Macro("Role_1", 18, 2);
		base.Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3f);
		base.ShowSubtitleMacro(1, 30352);
		base.Character_PlayExpression_Macro("Role_1", 918, 922);
		base.CameraEnable("Camera_23");
		base.CameraStartToLookAtPoint("Camera_23", "C23T1");
		base.MoveCamera("Camera_23", "C23p2", 20);
		base.ShowSubtitleMacro(61, 30353);
		base.Character_PlayAnimation_Queued_Macro("Role_61", 10, 11);
		base.Character_PlayExpression_Down_Queued("Role_61", 905, 904, 3f);
		base.ShowSubtitleMacro(61, 30354);
		base.Character_PlayExpression_Down_Queued("Role_61", 905, 904, 3f);
		base.ShowSubtitleMacro(61, 30355);
		base.Character_PlayExpression_Down_Queued("Role_61", 905, 904, 3f);
		base.ShowSubtitleMacro(61, 30356);
		base.Character_PlayExpression_Macro("Role_61", 921, 904);
		base.CameraEnable("Camera_24");
		base.CameraStartToLookAtPoint("Camera_24", "C24T1");
		base.MoveCamera("Camera_24", "C24p2", 20);
		base.Character_PlayExpression_Up("Role_1", 920);
		base.Character_PlayExpression_Down_Queued("Role_1", 933, 932, 2f);
		base.ShowSubtitleMacro(1, 30357);
		base.Character_PlayExpression_Down_Queued("Role_1", 933, 932, 3f);
		base.ShowSubtitleMacro(1, 30358);
		base.Character_PlayExpression_Macro("Role_1", 920, 932);
		base.CameraEnable("Camera_25");
		base.MoveCamera("Camera_25", "C25p2", 20);
		base.Character_PlayAnimation_Queued_Macro("Role_61", 12, 1);
		base.Character_PlayExpression_Down_Queued("Role_61", 905, 904, 2f);
		base.ShowSubtitleMacro(61, 30359);
		base.Character_PlayExpression_Down_Queued("Role_61", 905, 904, 3f);
		base.ShowSubtitleMacro(61, 30360);
		base.Character_PlayExpression_Macro("Role_61", 921, 904);
		base.Character_PlayExpression_Down_Queued("Role_61", 905, 904, 3f);
		base.ShowSubtitleMacro(61, 30361);
		base.Character_PlayExpression_Macro("Role_61", 921, 904);
		// Camera_26-1 is entered by CameraCrossFade from Camera_25 with 1.5f and no separate
		// CameraEnable. Camera_27 below is enabled first and then cross-faded to, and Camera_28 is
		// entered by cross-fade alone.
		base.CameraCrossFade("Camera_25", "Camera_26-1", 1.5f);
		base.CameraStartToLookAtPoint("Camera_26-1", "C26-1T1");
		base.MoveCamera("Camera_26-1", "C26-1p2", 20);
		base.Character_PlayExpression_Down_Queued("Role_61", 905, 904, 3f);
		base.ShowSubtitleMacro(61, 30362);
		base.Character_PlayExpression_Down_Queued("Role_61", 905, 904, 3f);
		base.ShowSubtitleMacro(61, 30363);
		base.Character_PlayExpression_Macro("Role_61", 921, 904);
		base.Character_PlayAnimation_Queued_Macro("Role_61", 56, 1);
		base.Character_PlayExpression_Down_Queued("Role_61", 905, 904, 3f);
		base.ShowSubtitleMacro(61, 30364);
		base.Character_PlayExpression_Macro("Role_61", 921, 904);
		base.CameraEnable("Camera_27");
		base.CameraCrossFade("Camera_26-1", "Camera_27", 1.5f);
		base.CameraStartToLookAtPoint("Camera_27", "C27T1");
		base.MoveCamera("Camera_27", "C27p2", 20);
		base.Character_PlayAnimation_Queued_Macro("Role_61", 10, 11);
		base.Character_PlayExpression_Down_Queued("Role_61", 905, 904, 3f);
		base.ShowSubtitleMacro(61, 30365);
		base.Character_PlayExpression_Down_Queued("Role_61", 905, 904, 3f);
		base.ShowSubtitleMacro(61, 30366);
		base.Character_PlayExpression_Down_Queued("Role_61", 905, 904, 3f);
		base.ShowSubtitleMacro(61, 30367);
		base.Character_PlayExpression_Macro("Role_61", 921, 904);
		base.Character_PlayAnimation_Queued_Macro("Role_61", 12, 1);
		base.Character_PlayExpression_Down_Queued("Role_61", 905, 904, 3f);
		base.ShowSubtitleMacro(61, 30368);
		base.Character_PlayExpression_Macro("Role_61", 921, 904);
		// Role_61 is placed at "R61p2" before the cross-fade to Camera_28 and then walked to
		// "R61p3". Near the end it walks back to "R61p2".
		base.CharacterTeleport("Role_61", "R61p2");
		base.CameraCrossFade("Camera_27", "Camera_28", 1.5f);
		base.CameraStartToLookAtPoint("Camera_28", "C28T1");
		base.MoveCamera("Camera_28", "C28p2", 20);
		// Movement calls pair 5 with 0.5f or 6 with 1f, and these are the only pairings used in
		// both the AndWait and plain CharacterMove calls.
		base.CharacterMoveAndWait("Role_61", "R61p3", 5, 0.5f);
		base.Character_PlayAnimation_Queued_Macro("Role_61", 52, 53);
		base.Character_PlayExpression_Down_Queued("Role_61", 905, 904, 2f);
		base.ShowSubtitleMacro(61, 30369);
		base.Character_PlayExpression_Macro("Role_61", 921, 904);
		base.Character_PlayAnimation_Queued_Macro("Role_61", 54, 1);
		base.Character_PlayExpression_Down_Queued("Role_61", 905, 904, 3f);
		// This track change also sits between Role_61's Down_Queued call and its subtitle, reusing
		// the 195/100 pair.
		base.Story_Music(195, 100, 2, 0, 0f, 1f);
		base.ShowSubtitleMacro(61, 30370);
		base.Character_PlayExpression_Macro("Role_61", 921, 904);
		base.Character_PlayAnimation_Queued_Macro("Role_61", 63, 64);
		base.Character_PlayExpression_Down_Queued("Role_61", 905, 904, 3f);
		base.ShowSubtitleMacro(61, 30371);
		base.Character_PlayExpression_Macro("Role_61", 921, 904);
		// Role_1's head call with 4 comes before its one subtitle here, and the head is set back
		// with 0 before it speaks again.
		base.Character_TurnHead("Role_1", 4);
		base.ShowSubtitleMacro(1, 30372);
		base.Character_PlayAnimation_Queued_Macro("Role_61", 65, 1);
		base.Story_Music(11, 11, 2, 0, 0f, 1f);
		base.BackWaitAnyKey();
		base.Character_PlayExpression_Down_Queued("Role_3", 905, 904, 1f);
		base.ShowSubtitleMacro(3, 30373);
		base.Character_PlayExpression_Macro("Role_3", 921, 904);
		// Role_3's head is set to 0 right before it walks; Role_61 gets the same call before its
		// walk further down.
		base.Character_TurnHead("Role_3", 0);
		base.CharacterMoveAndWait("Role_3", "R3p2", 6, 1f);
		// While Role_3 moves between its two points, Role_61 is given pose 1 and Role_4 looks at
		// Role_3.
		base.CharacterPlayAnimation("Role_61", 1);
		base.Character_Look_Character("Role_4", "Role_3");
		base.CameraEnable("Camera_29");
		// This MoveCamera overload takes an integer, three offsets and a final float. The second
		// call passes the same 2 with the offsets negated (0.3f and 0.6f become -0.3f and -0.6f)
		// and 5f instead of 0f, with Sleep(2f) between the two calls.
		base.MoveCamera("Camera_29", 2, 0f, 0.3f, 0.6f, 0f);
		base.Sleep(2f);
		base.MoveCamera("Camera_29", 2, 0f, -0.3f, -0.6f, 5f);
		base.CharacterMoveAndWait("Role_3", "R3p3", 5, 0.5f);
		base.Character_Look_Character("Role_3", "Role_1");
		base.Character_PlayAnimation_Queued_Macro("Role_3", 56, 2);
		base.Character_PlayExpression_Down_Queued("Role_3", 905, 904, 2f);
		base.ShowSubtitleMacro(3, 30374);
		base.Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3f);
		base.ShowSubtitleMacro(3, 30375);
		base.Character_PlayExpression_Macro("Role_3", 921, 904);
		base.Character_Look_Character("Role_4", "Role_1");
		base.Character_TurnHead("Role_1", 0);
		base.Character_PlayExpression_Up("Role_1", 918);
		base.Character_PlayExpression_Down_Queued("Role_1", 923, 922, 2f);
		base.ShowSubtitleMacro(1, 30376);
		base.Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3f);
		base.ShowSubtitleMacro(1, 30377);
		base.Character_PlayExpression_Macro("Role_1", 918, 922);
		base.Character_PlayAnimation_Queued_Macro("Role_1", 52, 53);
		base.Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3f);
		base.ShowSubtitleMacro(1, 30378);
		base.Character_PlayExpression_Macro("Role_1", 918, 922);
		base.Character_PlayAnimation_Queued_Macro("Role_1", 54, 1);
		base.CameraEnable("Camera_30");
		base.CameraStartToLookAtPoint("Camera_30", "C30T1");
		base.MoveCamera("Camera_30", "C30p2", 20);
		// Effects 2025 and 2026 are attached to Role_5 at "FU-Bone002" and "FU-Bone004" as
		// Camera_30 starts. No call in this scene removes them.
		base.CreateEffect_Character("Role_5", 2025, "FU-Bone002");
		base.CreateEffect_Character("Role_5", 2026, "FU-Bone004");
		base.Character_PlayAnimation_Queued_Macro("Role_61", 111, 1);
		base.ShowSubtitleMacro(61, 30379);
		base.Character_PlayExpression_Down_Queued("Role_61", 905, 904, 3f);
		base.ShowSubtitleMacro(61, 30380);
		base.Character_PlayExpression_Down_Queued("Role_61", 905, 904, 2f);
		base.ShowSubtitleMacro(61, 30381);
		base.Character_PlayExpression_Macro("Role_61", 921, 904);
		base.Character_TurnHead("Role_61", 0);
		base.CharacterMoveAndWait("Role_61", "R61p2", 5, 0.5f);
		base.Character_PlayAnimation_Queued_Macro("Role_61", 10, 11);
		base.CharacterMoveAndWait("Role_5", "R5p2", 6, 1f);
		base.CharacterRotateToCharacter("Role_5", "Role_1", 0);
		base.CharacterTeleport("Role_3", "R3p4");
		base.CameraEnable("Camera_31");
		base.CameraStartToLookAtPoint("Camera_31", "C31T1");
		base.MoveCamera("Camera_31", "C31p2", 20);
		// Four effects on Role_5's "Face-controller" are split around subtitle 30382: 2029 and
		// 2031 come before it, and 2030 and 2032 come after it.
		base.CreateEffect_Character("Role_5", 2029, "Face-controller");
		base.CreateEffect_Character("Role_5", 2031, "Face-controller");
		base.Character_PlayExpression_Up("Role_5", 921);
		base.Character_PlayExpression_Down_Queued("Role_5", 905, 904, 2f);
		base.ShowSubtitleMacro(5, 30382);
		base.CreateEffect_Character("Role_5", 2030, "Face-controller");
		base.CreateEffect_Character("Role_5", 2032, "Face-controller");
		base.Character_PlayAnimation_Queued_Macro("Role_5", 58, 1);
		base.Character_PlayExpression_Down_Queued("Role_5", 905, 904, 3f);
		base.ShowSubtitleMacro(5, 30383);
		base.Character_PlayExpression_Macro("Role_5", 921, 904);
		base.Character_PlayExpression_Down_Queued("Role_5", 905, 904, 3f);
		base.ShowSubtitleMacro(5, 30384);
		base.Character_PlayExpression_Macro("Role_5", 921, 904);
		base.ShowSubtitleMacro(1, 30385);
		base.CameraEnable("Camera_32");
		base.MoveCamera("Camera_32", "C32p2", 20);
		base.Character_PlayAnimation_Queued_Macro("Role_5", 16, 17);
		base.Character_PlayExpression_Down_Queued("Role_5", 905, 904, 2f);
		base.ShowSubtitleMacro(5, 30386);
		base.Character_PlayExpression_Down_Queued("Role_5", 905, 904, 3f);
		base.ShowSubtitleMacro(5, 30387);
		base.Character_PlayExpression_Macro("Role_5", 921, 904);
		base.CameraEnable("Camera_33");
		base.CameraStartToLookAtPoint("Camera_33", "C33T1");
		base.MoveCamera("Camera_33", "C33p2", 20);
		// This is the only call to the Wait_PlayAnimation variant, and it is followed at once by a
		// queued 79/80 pair for the same character.
		base.Character_PlayAnimation_Wait_PlayAnimation_Macro("Role_5", 18, 1);
		base.Character_PlayAnimation_Queued_Macro("Role_5", 79, 80);
		base.Character_PlayExpression_Macro("Role_1", 901, 904);
		base.ShowSubtitleMacro(1, 30388);
		// Role_1 walks to "R1p2" with the AndWait call, and its head is set to 0 just after the
		// move rather than before it.
		base.CharacterMoveAndWait("Role_1", "R1p2", 5, 0.5f);
		base.Character_TurnHead("Role_1", 0);
		// Up_Queued with 903 and 901 for 2f and a Sleep(1f) come before Role_1's two lines on
		// 905/904. Its reset returns to 901/904, as at the start of the scene.
		base.Character_PlayExpression_Up_Queued("Role_1", 903, 901, 2f);
		base.Sleep(1f);
		base.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
		base.ShowSubtitleMacro(1, 30389);
		base.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
		base.ShowSubtitleMacro(1, 30390);
		base.Character_PlayExpression_Macro("Role_1", 901, 904);
		base.Character_TurnHead("Role_1", 0);
		// The closing moves use CharacterMove with a trailing 1 instead of CharacterMoveAndWait,
		// so the moves for Role_1, Role_6, Role_4 and Role_3 are issued with other steps in
		// between.
		base.CharacterMove("Role_1", "R1p3", 5, 0.5f, 1);
		base.StoryObject_Move_PlayAnim("Role_6", "R6p3", 1, 1f);
		// Role_4 is given pose 5, rotated toward Role_1 with 0.5f, and given pose 1 again before
		// its move call.
		base.CharacterPlayAnimation("Role_4", 5);
		base.CharacterRotateToCharacter("Role_4", "Role_1", 0.5f);
		// The Macro variant takes one more argument, 5, than the plain CharacterRotateToCharacter
		// used for Role_4 just above.
		base.CharacterRotateToCharacterMacro("Role_3", "Role_1", 0.5f, 5);
		base.CharacterPlayAnimation("Role_4", 1);
		base.Character_PlayExpression_Down_Queued("Role_3", 905, 904, 1f);
		base.ShowSubtitleMacro(3, 30391);
		base.Character_PlayExpression_Macro("Role_3", 921, 904);
		base.CharacterMove("Role_4", "R4p2", 6, 1f, 1);
		base.CharacterMove("Role_3", "R3p5", 6, 1f, 1);
		// Sleep(2f), CameraFadeTo(1f, 2) and another Sleep(2f) close the scene, mirroring the
		// opening, where the fade back to 0f is followed by Sleep(2f).
		base.Sleep(2f);
		base.CameraFadeTo(1f, 2);
		base.Sleep(2f);
		// This is the last step, so anything the scene must do before the map change goes above
		// this call. The five numbers are passed as literals.
		base.ChangeMapToExplore(1000, 264f, 19.1f, 584f, 137f);
	}
}
