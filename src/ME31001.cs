/// <summary>
/// Plays one cutscene as a single straight run of calls to inherited M_StoryBase helpers, all
/// inside the InitStories override, with no fields, branches or loops. It first sets up lighting,
/// music, four characters (Role_1, Role_3, Role_4, Role_56) and two story objects (Role_6 and
/// effect). It then alternates camera shots with dialogue beats, in which a speaker's queued
/// expression is followed by ShowSubtitleMacro carrying that speaker's role number and a subtitle
/// id. The subtitle ids rise from 34001 to 34116 in the order they appear. Two movie interludes,
/// two BackWaitAnyKey calls and a fade cut break up the run, and it ends by fading and calling
/// BackToExplore.
/// </summary>
public class ME31001 : M_StoryBase {
	
	/// <summary>
	/// The constructor does no work, and the whole scene is held in the InitStories override.
	/// </summary>
	public	ME31001() {}
	
	/// <summary>
	/// Each call runs in the order written, so moving a line moves that action within the scene.
	/// Actor, camera and point names are plain strings that must match objects and marker points in
	/// the scene, and the compiler cannot catch a misspelt one.
	/// </summary>
	protected override void InitStories() {
		// The three hair lights switched off here stay off until the EnableCharacterHairLight
		// calls for the same three roles, placed just before the first teleports. Role_56 is not
		// included in either group.
		this.ChangeAmbientLight(68, 89, 120);
		this.DisableCharacterHairLight("Role_1");
		this.DisableCharacterHairLight("Role_3");
		this.DisableCharacterHairLight("Role_4");
		// Fade value 1 is set with a zero duration before any camera or actor is enabled. The
		// scene returns it to 0 over 1f only after the first MoveCamera. The sequence of fading to
		// 1, doing setup and then fading to 0 with a matching Sleep recurs around both movies and
		// the later cut.
		this.CameraFadeTo(1f, 0f);
		this.CameraEnable("Camera_1");
		// Music 189 starts here and is started again with identical arguments just before the
		// second movie, while 110 and 111 take over in between. Across all four Story_Music calls
		// only the first two numbers change.
		this.Story_Music(189, 100, 2, 0, 0f, 1f);
		// Characters go through EnableCharacter and CharacterPlayAnimation, while Role_6 and
		// effect go through the StoryObject_ variants. The rest of the script keeps this split,
		// including Character_Look_StoryObject when a character looks at one of the objects.
		this.EnableCharacter("Role_1");
		this.EnableCharacter("Role_3");
		this.EnableCharacter("Role_4");
		this.StoryObject_Enable("Role_6");
		this.StoryObject_Enable("effect");
		this.EnableCharacter("Role_56");
		this.CharacterPlayAnimation("Role_1", 1);
		this.CharacterPlayAnimation("Role_3", 1);
		this.CharacterPlayAnimation("Role_4", 1);
		this.StoryObject_PlayAnim("Role_6", 1);
		this.CharacterPlayAnimation("Role_56", 1);
		// The pair 901, 904 is the one most dialogue beats below return a speaker to once a line
		// is done. Other pairs in the script (918, 922; 921, 904; 942, 944; 924, 925) are used
		// where a different settled face is wanted.
		this.Character_PlayExpression_Macro("Role_1", 901, 904);
		this.Character_PlayExpression_Macro("Role_3", 901, 904);
		this.Character_PlayExpression_Macro("Role_4", 901, 904);
		// The effect created on Role_56 with id 1035 and tag "2101" is removed by
		// DestroyEffect_Character with the same three arguments after the Camera_2 shot starts.
		// Editing one of the two calls without the other leaves them unmatched.
		this.CreateEffect_Character("Role_56", 1035, "2101");
		this.MoveCamera("Camera_1", "C1p2", 10f);
		this.CameraFadeTo(0f, 1f);
		// The wait equals the 1f duration passed to the fade just above, so the first sound and
		// the first subtitle follow the fade-in.
		this.Sleep(1f);
		this.Scene_Sound(171, 0, 0.6f);
		this.Character_Look_Character("Role_56", "Role_1");
		// This is the first dialogue beat and the template for most that follow. A Down_Queued
		// expression with 905, 904 and a length of 1f, 2f or 3f is set on the speaker, then
		// ShowSubtitleMacro runs with that speaker's role number, then
		// Character_PlayExpression_Macro settles the face. The role number matches the character
		// whose expression was queued: 56 with Role_56, 3 with Role_3 and 1 with Role_1.
		this.Character_PlayExpression_Down_Queued("Role_56", 905, 904, 2f);
		this.ShowSubtitleMacro(56, 34001);
		this.Character_PlayExpression_Macro("Role_56", 901, 904);
		// The listeners turn toward Role_56 with different durations (1f, 0.8f, 0.5f and 0.6f for
		// Role_6). Role_3 uses the Macro rotate with animation 5, the same number that Role_1 and
		// Role_4 get from CharacterPlayAnimation just before their turns.
		this.CharacterPlayAnimation("Role_4", 5);
		this.CharacterRotateToCharacter("Role_4", "Role_56", 1f);
		this.CharacterPlayAnimation("Role_1", 5);
		this.CharacterRotateToCharacter("Role_1", "Role_56", 0.8f);
		this.StoryObject_RotateTo_Character("Role_6", "Role_56", 0.5f);
		this.CharacterRotateToCharacterMacro("Role_3", "Role_56", 0.6f, 5);
		this.Character_TurnHead("Role_3", 1);
		// The two Sleep(0.2f) calls stagger the return to animation 1 and head turn 1, in the
		// order Role_3, then Role_1, then Role_4.
		this.Sleep(0.2f);
		this.CharacterPlayAnimation("Role_1", 1);
		this.Character_TurnHead("Role_1", 1);
		this.Sleep(0.2f);
		this.CharacterPlayAnimation("Role_4", 1);
		this.Character_TurnHead("Role_4", 1);
		// Role_3 speaks two subtitles in a row, and the queued expression is issued again before
		// the second one. The face is reset with 901, 904 only after both lines.
		this.Character_PlayExpression_Down_Queued("Role_3", 905, 904, 1f);
		this.ShowSubtitleMacro(3, 34002);
		this.Character_PlayExpression_Down_Queued("Role_3", 905, 904, 1f);
		this.ShowSubtitleMacro(3, 34003);
		this.Character_PlayExpression_Macro("Role_3", 901, 904);
		this.EnableCharacterHairLight("Role_1");
		this.EnableCharacterHairLight("Role_3");
		this.EnableCharacterHairLight("Role_4");
		// Each teleport places an actor on its p2 point, each CharacterMove below heads for the p3
		// point with the same prefix, and each WaitCharacterMove names that same p3 point.
		// Renaming a point therefore means updating all three calls for that actor.
		this.CharacterTeleport("Role_1", "R1p2");
		this.CharacterTeleport("Role_3", "R3p2");
		this.CharacterTeleport("Role_4", "R4p2");
		this.StoryObject_Teleport("Role_6", "R6p2");
		this.CharacterTeleport("Role_56", "R56p2");
		// Role_1 passes 74 as the last move argument where Role_3 and Role_4 pass 1. The other
		// arguments, 5 and 0.5f, are shared by all three.
		this.CharacterMove("Role_1", "R1p3", 5, 0.5f, 74);
		this.CharacterMove("Role_3", "R3p3", 5, 0.5f, 1);
		this.CharacterMove("Role_4", "R4p3", 5, 0.5f, 1);
		// Role_6 travels with StoryObject_Move_PlayAnim (animation 1, duration 2f), and nothing
		// later waits on it, unlike the three characters.
		this.StoryObject_Move_PlayAnim("Role_6", "R6p3", 1, 2f);
		this.Play_SoundEffect(5148, 1);
		this.Character_PlayAnimation_Queued_Macro("Role_56", 607, 3);
		// Head turn is set to 0 for all three walkers while they move, replacing the value 1 set
		// during the previous beat.
		this.Character_TurnHead("Role_1", 0);
		this.Character_TurnHead("Role_3", 0);
		this.Character_TurnHead("Role_4", 0);
		// Camera_2 takes over while the walks are under way. The 1035 effect on Role_56 is
		// destroyed only after a further 1.5f Sleep.
		this.CameraEnable("Camera_2");
		this.MoveCamera("Camera_2", "C2p2", 15f);
		this.Sleep(1.5f);
		this.DestroyEffect_Character("Role_56", 1035, "2101");
		// Each WaitCharacterMove names the same character and point as that character's
		// CharacterMove above. Right after each wait comes a zero-duration rotate toward Role_56
		// for that same character, in the order Role_1, Role_3, Role_4.
		this.WaitCharacterMove("Role_1", "R1p3");
		this.CharacterRotateToCharacter("Role_1", "Role_56", 0f);
		this.WaitCharacterMove("Role_3", "R3p3");
		this.CharacterRotateToCharacter("Role_3", "Role_56", 0f);
		this.WaitCharacterMove("Role_4", "R4p3");
		this.CharacterRotateToCharacter("Role_4", "Role_56", 0f);
		this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 1f);
		this.ShowSubtitleMacro(1, 34004);
		this.Character_PlayExpression_Macro("Role_1", 901, 904);
		this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
		this.ShowSubtitleMacro(1, 34006);
		this.Character_PlayExpression_Macro("Role_1", 901, 904);
		this.Character_Look_Character("Role_1", "Role_56");
		this.Character_Look_Character("Role_3", "Role_56");
		this.Character_Look_Character("Role_4", "Role_56");
		this.StoryObject_Look_Character("Role_6", "Role_56");
		// Most shot changes from here on follow one shape: CameraEnable, an optional
		// CameraStartToLookAtPoint on a T1 point, then MoveCamera to that camera's p2 point, all
		// using the same camera name. Some cameras skip the look-at step, such as Camera_7,
		// Camera_8 and Camera_16.
		this.CameraEnable("Camera_3");
		this.CameraStartToLookAtPoint("Camera_3", "C3T1");
		this.MoveCamera("Camera_3", "C3p2", 20f);
		this.Character_Look_Character("Role_56", "Role_1");
		// Queued animation pairs of consecutive ids are in many cases closed later by a call for
		// the same character using the next id. Examples are 52, 53 followed by 54; 10, 11
		// followed by 12; 13, 14 followed by 15; 16, 17 followed by 18; and 7, 8 followed by 9.
		this.Character_PlayAnimation_Queued_Macro("Role_56", 52, 53);
		this.Character_PlayExpression_Down_Queued("Role_56", 905, 904, 3f);
		// Music 110 starts in the middle of Role_56's beat, between its queued expression and its
		// face reset.
		this.Story_Music(110, 110, 2, 0, 0f, 1f);
		this.Character_PlayExpression_Macro("Role_56", 901, 904);
		this.ShowSubtitleMacro(56, 34007);
		this.Character_PlayAnimation_Queued_Macro("Role_56", 54, 1);
		this.Character_PlayExpression_Down_Queued("Role_56", 905, 904, 2f);
		this.ShowSubtitleMacro(56, 34008);
		this.Character_PlayExpression_Macro("Role_56", 901, 904);
		// Listeners' look targets follow whoever speaks next. Before Role_1's lines, Role_3,
		// Role_4 and Role_6 are pointed at Role_1, and they are pointed back at Role_56 before
		// Role_56's following lines.
		this.Character_Look_Character("Role_3", "Role_1");
		this.Character_Look_Character("Role_4", "Role_1");
		this.StoryObject_Look_Character("Role_6", "Role_1");
		this.Character_PlayAnimation_Queued_Macro("Role_1", 75, 1);
		this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		this.ShowSubtitleMacro(1, 34009);
		this.Character_PlayExpression_Macro("Role_1", 901, 904);
		this.Character_PlayAnimation_Queued_Macro("Role_1", 13, 14);
		this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		this.ShowSubtitleMacro(1, 34010);
		this.Character_PlayExpression_Macro("Role_1", 901, 904);
		this.StoryObject_Look_Character("Role_6", "Role_56");
		// Every Play_SoundEffect call in the script passes 1 as its second argument. Sound 6507 is
		// played here and again later, each time before a Role_56 line.
		this.Play_SoundEffect(6507, 1);
		this.Sleep(1f);
		this.CameraEnable("Camera_4");
		this.CameraStartToLookAtPoint("Camera_4", "C4T1");
		this.MoveCamera("Camera_4", "C4p2", 20f);
		this.Character_Look_Character("Role_3", "Role_56");
		this.Character_Look_Character("Role_4", "Role_56");
		this.Character_PlayExpression_Down_Queued("Role_56", 905, 904, 3f);
		this.ShowSubtitleMacro(56, 34011);
		this.Character_PlayExpression_Down_Queued("Role_56", 905, 904, 2f);
		this.ShowSubtitleMacro(56, 34012);
		this.Character_PlayAnimation_Queued_Macro("Role_56", 56, 1);
		this.Character_PlayExpression_Down_Queued("Role_56", 905, 904, 2f);
		this.ShowSubtitleMacro(56, 34013);
		this.Character_PlayExpression_Macro("Role_56", 901, 904);
		this.Character_PlayAnimation_Queued_Macro("Role_3", 13, 14);
		this.CharacterPlayAnimation("Role_4", 2);
		this.CameraEnable("Camera_5");
		this.CameraStartToLookAtPoint("Camera_5", "C5T1");
		this.MoveCamera("Camera_5", "C5p2", 20f);
		this.Character_PlayAnimation_Queued_Macro("Role_1", 15, 1);
		this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		this.ShowSubtitleMacro(1, 34014);
		this.StoryObject_Look_Character("Role_6", "Role_1");
		this.Character_Look_Character("Role_3", "Role_1");
		this.Character_Look_Character("Role_4", "Role_1");
		this.Character_PlayAnimation_Queued_Macro("Role_1", 52, 53);
		this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		this.ShowSubtitleMacro(1, 34015);
		this.Character_PlayAnimation_Queued_Macro("Role_1", 54, 1);
		this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		this.ShowSubtitleMacro(1, 34016);
		this.Character_PlayAnimation_Queued_Macro("Role_56", 56, 1);
		this.Character_PlayExpression_Down_Queued("Role_56", 905, 904, 3f);
		this.ShowSubtitleMacro(56, 34017);
		this.Character_PlayExpression_Down_Queued("Role_56", 905, 904, 3f);
		this.ShowSubtitleMacro(56, 34018);
		this.CameraEnable("Camera_7");
		// Camera_7 moves with 1f, where most other shots use 20f and a few use 10f or 15f.
		this.MoveCamera("Camera_7", "C7p2", 1f);
		// Role_1's lines here use a different expression set: 942 up, 945/944 down, then 919/918
		// queued up. The face settles on 918, 904, and the Macro call after the teleport brings
		// back 901, 904.
		this.Character_PlayExpression_Up("Role_1", 942);
		this.Character_PlayExpression_Down_Queued("Role_1", 945, 944, 1f);
		this.ShowSubtitleMacro(1, 34019);
		this.Character_PlayAnimation_Queued_Macro("Role_1", 10, 11);
		this.Character_PlayExpression_Up_Queued("Role_1", 919, 918, 0.3f);
		this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		this.ShowSubtitleMacro(1, 34020);
		this.Character_PlayExpression_Macro("Role_1", 918, 904);
		// Role_6 is teleported between shots to R6p3-1 here, and later to R6p4, R6p3-2 and R6p5-1.
		// Its visible walks to R6p3, R6p3-2, R6p5 and R6p4 go through StoryObject_Move_PlayAnim
		// instead.
		this.StoryObject_Teleport("Role_6", "R6p3-1");
		this.Character_Look_Character("Role_56", "Role_1");
		this.StoryObject_Look_Character("Role_6", "Role_56");
		this.Character_PlayExpression_Macro("Role_1", 901, 904);
		this.CameraEnable("Camera_8");
		this.MoveCamera("Camera_8", "C8p2", 20f);
		this.Character_PlayExpression_Down_Queued("Role_56", 905, 904, 1f);
		this.ShowSubtitleMacro(56, 34021);
		this.Character_PlayAnimation_Queued_Macro("Role_56", 56, 1);
		this.Character_PlayExpression_Down_Queued("Role_56", 905, 904, 3f);
		this.ShowSubtitleMacro(56, 34022);
		this.Character_PlayExpression_Macro("Role_56", 901, 904);
		this.Character_Look_Character("Role_3", "Role_56");
		this.Character_Look_Character("Role_4", "Role_3");
		// Role_56 is turned to an absolute angle of 160 with zero duration instead of toward a
		// character. Role_1 is given the same 160 later, between the fade to 1 and the fade back
		// to 0.
		this.CharacterRotateToAngle("Role_56", 160f, 0f);
		this.Character_Look_Character("Role_56", "Role_3");
		this.StoryObject_Look_Character("Role_6", "Role_3");
		this.CameraEnable("Camera_9");
		this.CameraStartToLookAtPoint("Camera_9", "C9T1");
		this.MoveCamera("Camera_9", "C9p2", 20f);
		this.Character_PlayAnimation_Queued_Macro("Role_1", 12, 1);
		this.Character_PlayAnimation_Queued_Macro("Role_3", 15, 1);
		this.Character_PlayExpression_Macro("Role_4", 921, 904);
		this.Character_PlayAnimation_Queued_Macro("Role_3", 56, 1);
		this.Character_PlayExpression_Up("Role_3", 942);
		this.Character_PlayExpression_Down_Queued("Role_3", 945, 944, 3f);
		this.ShowSubtitleMacro(3, 34023);
		this.Character_PlayExpression_Up_Queued("Role_3", 953, 936, 3f);
		this.Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3f);
		this.ShowSubtitleMacro(3, 34024);
		this.Character_PlayExpression_Macro("Role_3", 936, 904);
		// Role_1 is teleported to R1p3-1 before the cut to Camera_9-1. R1p3-1 is also the point
		// Role_1 walks back to near the end.
		this.CharacterTeleport("Role_1", "R1p3-1");
		this.CameraEnable("Camera_9-1");
		this.CameraStartToLookAtPoint("Camera_9-1", "C9-1T1");
		this.MoveCamera("Camera_9-1", "C9-1p2", 20f);
		this.Character_Look_Character("Role_3", "Role_1");
		this.Character_Look_Character("Role_4", "Role_3");
		this.Character_Look_Character("Role_1", "Role_3");
		// Role_3 turns to 305 over 0.5f with animation 5, the same animation number the
		// CharacterRotateToCharacterMacro calls pass.
		this.CharacterRotateToAngleMacro("Role_3", 305f, 0.5f, 5);
		this.Character_PlayAnimation_Queued_Macro("Role_3", 56, 2);
		this.Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3f);
		this.ShowSubtitleMacro(3, 34025);
		this.Character_PlayExpression_Macro("Role_3", 936, 904);
		this.Play_SoundEffect(6539, 1);
		this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 1f);
		this.ShowSubtitleMacro(1, 34026);
		this.Character_PlayExpression_Macro("Role_1", 901, 904);
		// After the sound cue, a zero-duration rotate and a round of Look calls point every actor
		// at the Role_56/Role_1 exchange before the Camera_10 shot.
		this.CharacterRotateToCharacter("Role_56", "Role_1", 0f);
		this.StoryObject_Look_Character("Role_6", "Role_56");
		this.Character_Look_Character("Role_56", "Role_1");
		this.Character_Look_Character("Role_1", "Role_56");
		this.Character_Look_Character("Role_4", "Role_56");
		this.Character_Look_Character("Role_3", "Role_56");
		this.CameraEnable("Camera_10");
		this.CameraStartToLookAtPoint("Camera_10", "C10T1");
		this.MoveCamera("Camera_10", "C10p2", 20f);
		this.CharacterRotateToCharacterMacro("Role_3", "Role_56", 0.3f, 5);
		this.Character_PlayAnimation_Queued_Macro("Role_56", 10, 11);
		this.Character_PlayExpression_Down_Queued("Role_56", 905, 904, 3f);
		this.ShowSubtitleMacro(56, 34027);
		this.Character_PlayExpression_Down_Queued("Role_56", 905, 904, 3f);
		this.ShowSubtitleMacro(56, 34028);
		this.Character_PlayExpression_Macro("Role_56", 901, 904);
		this.Character_PlayAnimation_Queued_Macro("Role_56", 12, 3);
		this.Character_PlayExpression_Down_Queued("Role_56", 905, 904, 2f);
		this.ShowSubtitleMacro(56, 34029);
		this.Character_PlayExpression_Macro("Role_56", 901, 904);
		this.CameraEnable("Camera_9-2");
		this.MoveCamera("Camera_9-2", "C9-2p2", 20f);
		this.ShowSubtitleMacro(1, 34030);
		this.StoryObject_Look_Character("Role_6", "Role_1");
		this.Character_PlayAnimation_Queued_Macro("Role_1", 50, 2);
		this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		this.ShowSubtitleMacro(1, 34031);
		this.Character_PlayExpression_Macro("Role_1", 901, 904);
		this.StoryObject_Look_Character("Role_6", "Role_56");
		this.Character_PlayExpression_Down_Queued("Role_56", 905, 904, 3f);
		this.ShowSubtitleMacro(56, 34032);
		this.Character_PlayExpression_Macro("Role_56", 901, 904);
		// The fade goes to 1 over 1f and a 1f Sleep follows before the movie. PLay_Movie,
		// WaitMovieStop and Stop_Movie run as a fixed triple. Role_56 and Camera_11 are then set
		// up before the fade back to 0 and its 1f Sleep.
		this.CameraFadeTo(1f, 1f);
		this.Sleep(1f);
		this.PLay_Movie(110);
		this.WaitMovieStop();
		this.Stop_Movie();
		this.Character_PlayAnimation_Queued_Macro("Role_56", 56, 1);
		this.Character_Look_Character("Role_56", "Role_1");
		this.CameraEnable("Camera_11");
		this.CameraStartToLookAtPoint("Camera_11", "C11T1");
		this.MoveCamera("Camera_11", "C11p2", 20f);
		this.CameraFadeTo(0f, 1f);
		this.Sleep(1f);
		this.Character_PlayExpression_Down_Queued("Role_56", 905, 904, 2f);
		this.ShowSubtitleMacro(56, 34033);
		this.Character_PlayExpression_Macro("Role_56", 901, 904);
		this.Character_PlayAnimation_Queued_Macro("Role_1", 112, 1);
		this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		this.ShowSubtitleMacro(1, 34034);
		this.Character_PlayExpression_Macro("Role_1", 901, 904);
		this.Character_PlayExpression_Down_Queued("Role_56", 905, 904, 2f);
		this.ShowSubtitleMacro(56, 34035);
		this.Character_PlayExpression_Macro("Role_56", 901, 904);
		this.Character_PlayAnimation_Queued_Macro("Role_56", 56, 1);
		this.Character_PlayExpression_Down_Queued("Role_56", 905, 904, 3f);
		this.ShowSubtitleMacro(56, 34036);
		this.Character_PlayExpression_Macro("Role_56", 901, 904);
		// Role_56's queued 16, 17 is followed after its next two lines by 18, 1, and the same pair
		// appears again in the same order near the Camera_23 shot.
		this.Character_PlayAnimation_Queued_Macro("Role_56", 16, 17);
		this.Character_PlayExpression_Down_Queued("Role_56", 905, 904, 3f);
		this.ShowSubtitleMacro(56, 34037);
		this.Character_PlayExpression_Down_Queued("Role_56", 905, 904, 2f);
		this.ShowSubtitleMacro(56, 34038);
		this.Character_PlayExpression_Macro("Role_56", 901, 904);
		// Camera_13-2 is enabled with no MoveCamera or look-at call. Role_1's queued expression
		// here starts from 944 instead of 905, and the Macro call after the subtitle is applied to
		// Role_56.
		this.CameraEnable("Camera_13-2");
		this.Character_PlayExpression_Down_Queued("Role_1", 944, 904, 1f);
		this.ShowSubtitleMacro(1, 34039);
		this.Character_PlayExpression_Macro("Role_56", 901, 904);
		this.Character_PlayAnimation_Queued_Macro("Role_56", 18, 1);
		this.CameraEnable("Camera_14");
		this.MoveCamera("Camera_14", "C14p2", 20f);
		this.Character_PlayExpression_Macro("Role_1", 901, 904);
		this.Character_PlayExpression_Macro("Role_3", 901, 904);
		this.Character_PlayExpression_Macro("Role_4", 921, 904);
		this.Character_Look_Character("Role_3", "Role_56");
		this.Character_Look_Character("Role_4", "Role_56");
		this.Character_PlayExpression_Down_Queued("Role_56", 905, 904, 3f);
		this.ShowSubtitleMacro(56, 34040);
		this.Character_PlayExpression_Macro("Role_56", 901, 904);
		this.Character_PlayAnimation_Queued_Macro("Role_56", 52, 53);
		this.Character_PlayExpression_Down_Queued("Role_56", 905, 904, 2f);
		this.ShowSubtitleMacro(56, 34041);
		this.Character_PlayExpression_Macro("Role_56", 901, 904);
		this.Character_Look_Character("Role_4", "Role_3");
		this.Character_PlayExpression_Macro("Role_4", 921, 904);
		this.CharacterPlayAnimation("Role_4", 2);
		this.CameraEnable("Camera_15");
		this.CameraStartToLookAtPoint("Camera_15", "C15T1");
		this.MoveCamera("Camera_15", "C15p2", 20f);
		this.Character_Look_Character("Role_3", "Role_1");
		// Role_3 both looks at and turns toward Role_1 before its two lines, and Role_6's look is
		// sent back to Role_1 only once Role_3 is done.
		this.CharacterRotateToCharacterMacro("Role_3", "Role_1", 0.3f, 5);
		this.StoryObject_Look_Character("Role_6", "Role_3");
		this.Character_Look_Character("Role_1", "Role_3");
		this.Character_PlayAnimation_Queued_Macro("Role_3", 15, 1);
		this.Character_PlayExpression_Up_Queued("Role_3", 903, 901, 1f);
		this.Character_PlayExpression_Down_Queued("Role_3", 905, 904, 2f);
		this.ShowSubtitleMacro(3, 34042);
		this.Character_PlayAnimation_Queued_Macro("Role_3", 57, 1);
		this.Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3f);
		this.ShowSubtitleMacro(3, 34043);
		this.Character_PlayExpression_Macro("Role_3", 901, 904);
		this.StoryObject_Look_Character("Role_6", "Role_1");
		this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
		this.ShowSubtitleMacro(1, 34044);
		this.Character_Look_Character("Role_1", "Role_56");
		this.StoryObject_Look_Character("Role_6", "Role_56");
		this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		this.ShowSubtitleMacro(1, 34045);
		this.Character_PlayExpression_Macro("Role_1", 901, 904);
		this.Character_Look_Character("Role_1", "Role_56");
		this.CharacterRotateToCharacter("Role_3", "Role_56", 0f);
		this.Character_Look_Character("Role_4", "Role_56");
		this.Character_Look_Character("Role_3", "Role_56");
		this.StoryObject_Teleport("Role_6", "R6p4");
		this.CameraEnable("Camera_16");
		this.MoveCamera("Camera_16", "C16p2", 20f);
		this.Character_PlayAnimation_Queued_Macro("Role_56", 54, 1);
		this.Character_Look_Character("Role_4", "Role_56");
		this.Character_Look_Character("Role_3", "Role_56");
		this.Character_Look_Character("Role_1", "Role_56");
		this.Character_PlayExpression_Down_Queued("Role_56", 905, 904, 3f);
		this.ShowSubtitleMacro(56, 34046);
		this.Character_PlayExpression_Down_Queued("Role_56", 905, 904, 2f);
		this.ShowSubtitleMacro(56, 34047);
		this.Character_PlayExpression_Down_Queued("Role_56", 905, 904, 3f);
		this.Character_PlayAnimation_Queued_Macro("Role_56", 56, 1);
		this.ShowSubtitleMacro(56, 34048);
		this.Character_PlayExpression_Macro("Role_56", 901, 904);
		// Role_1 and Role_3 switch together to the 942, 944 set and to queued animation 7, 8. The
		// closing 9, 1 for both comes after Role_1's next two lines. The same 7, 8 then 9, 1
		// sequence repeats later with Role_4 added.
		this.CharacterPlayAnimation("Role_4", 2);
		this.Character_PlayExpression_Macro("Role_1", 942, 944);
		this.Character_PlayExpression_Macro("Role_3", 942, 944);
		this.Character_PlayAnimation_Queued_Macro("Role_1", 7, 8);
		this.Character_PlayAnimation_Queued_Macro("Role_3", 7, 8);
		this.Play_SoundEffect(6530, 1);
		this.Character_Look_Character("Role_4", "Role_1");
		this.Character_Look_Character("Role_3", "Role_1");
		this.Character_PlayExpression_Down_Queued("Role_1", 945, 944, 1f);
		this.ShowSubtitleMacro(1, 34049);
		this.Character_PlayExpression_Macro("Role_3", 921, 904);
		this.Character_PlayAnimation_Queued_Macro("Role_3", 9, 1);
		// This Role_6 move passes an extra false argument that the other StoryObject_Move_PlayAnim
		// calls do not. A teleport of Role_6 to the same point R6p3-2 follows after its line.
		this.StoryObject_Move_PlayAnim("Role_6", "R6p3-2", 1, 1f, false);
		// Camera_17 here, Camera_18 below and the second Camera_16 call are enabled without a
		// MoveCamera. Camera_16 is the camera already moved earlier in the scene.
		this.CameraEnable("Camera_17");
		this.Character_PlayAnimation_Queued_Macro("Role_1", 9, 1);
		this.Character_PlayExpression_Up("Role_1", 918);
		this.Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3f);
		this.ShowSubtitleMacro(1, 34050);
		this.Character_PlayExpression_Macro("Role_1", 901, 922);
		// Role_6 speaks through StoryObject_PlayAnimation_Queued_Macro (3004 or 3001, then 1)
		// followed by ShowSubtitleMacro with role number 6, and no expression calls are made for
		// it.
		this.StoryObject_PlayAnimation_Queued_Macro("Role_6", 3004, 1);
		this.ShowSubtitleMacro(6, 34051);
		this.StoryObject_Teleport("Role_6", "R6p3-2");
		this.Character_Look_Character("Role_3", "Role_56");
		this.Character_Look_Character("Role_4", "Role_56");
		this.CameraEnable("Camera_16");
		this.Character_PlayAnimation_Queued_Macro("Role_56", 10, 11);
		this.Character_PlayExpression_Down_Queued("Role_56", 905, 904, 2f);
		this.ShowSubtitleMacro(56, 34052);
		this.Character_PlayExpression_Down_Queued("Role_56", 905, 904, 3f);
		this.ShowSubtitleMacro(56, 34053);
		this.Character_PlayExpression_Macro("Role_56", 901, 904);
		this.Character_PlayAnimation_Queued_Macro("Role_56", 12, 3);
		// Role_1 and Role_3 are teleported to R1p3-2 and R3p3-1 just before the cut to Camera_18.
		// Role_3 is later sent back to R3p3, the target of its first walk.
		this.CharacterTeleport("Role_1", "R1p3-2");
		this.CharacterTeleport("Role_3", "R3p3-1");
		this.CameraEnable("Camera_18");
		this.Character_Look_Character("Role_3", "Role_1");
		this.Character_Look_Character("Role_4", "Role_1");
		this.Play_SoundEffect(6501, 1);
		this.Character_PlayAnimation_Queued_Macro("Role_1", 58, 1);
		// Role_1 uses the 924 set here and settles on 924, 925 instead of the usual 901, 904.
		this.Character_PlayExpression_Up("Role_1", 924);
		this.Character_PlayExpression_Down_Queued("Role_1", 926, 925, 3f);
		this.ShowSubtitleMacro(1, 34054);
		this.Character_PlayExpression_Macro("Role_1", 924, 925);
		this.StoryObject_PlayAnimation_Queued_Macro("Role_6", 3001, 1);
		this.ShowSubtitleMacro(6, 34055);
		this.Character_Look_Character("Role_4", "Role_3");
		this.Character_Look_Character("Role_3", "Role_1");
		this.Character_PlayExpression_Macro("Role_4", 921, 904);
		this.Character_PlayExpression_Macro("Role_3", 921, 904);
		this.Character_PlayExpression_Down_Queued("Role_3", 905, 904, 1f);
		this.ShowSubtitleMacro(3, 34056);
		this.Character_PlayExpression_Macro("Role_3", 901, 904);
		this.ShowSubtitleMacro(56, 34057);
		this.Character_Look_Character("Role_3", "Role_56");
		this.Character_Look_Character("Role_4", "Role_56");
		this.Character_PlayExpression_Down_Queued("Role_56", 905, 904, 3f);
		this.ShowSubtitleMacro(56, 34058);
		this.Character_PlayExpression_Macro("Role_56", 901, 904);
		this.StoryObject_Look_Character("Role_6", "Role_1");
		this.Character_Look_Character("Role_3", "Role_1");
		this.Character_Look_Character("Role_4", "Role_1");
		this.Character_PlayExpression_Up("Role_1", 901);
		this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 1f);
		this.ShowSubtitleMacro(1, 34059);
		this.Character_PlayAnimation_Queued_Macro("Role_1", 13, 14);
		this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		this.ShowSubtitleMacro(1, 34060);
		this.Character_PlayExpression_Macro("Role_1", 901, 904);
		this.Play_SoundEffect(6507, 1);
		this.StoryObject_Look_Character("Role_6", "Role_56");
		this.Character_Look_Character("Role_3", "Role_56");
		this.Character_Look_Character("Role_4", "Role_56");
		this.Character_PlayExpression_Down_Queued("Role_56", 905, 904, 1f);
		this.ShowSubtitleMacro(56, 34061);
		this.Character_PlayExpression_Macro("Role_56", 901, 904);
		// BackWaitAnyKey sits between two Role_56 lines. Its only other use comes right after the
		// Camera_28 setup.
		this.BackWaitAnyKey();
		this.Character_PlayAnimation_Queued_Macro("Role_56", 56, 1);
		this.Character_PlayExpression_Down_Queued("Role_56", 905, 904, 3f);
		this.ShowSubtitleMacro(56, 34062);
		this.Character_PlayExpression_Macro("Role_56", 901, 904);
		this.Character_PlayAnimation_Queued_Macro("Role_1", 15, 1);
		this.CameraEnable("Camera_19");
		this.CameraStartToLookAtPoint("Camera_19", "C19T1");
		this.MoveCamera("Camera_19", "C19p2", 10f);
		this.Play_SoundEffect(5103, 1);
		// Three effects are created with an empty tag: 1606 on Role_56, 1632 on the story object
		// "effect", and 1628 on Role_1. The Sleeps of 3f, 2f, 2f and 1f space these steps out.
		this.CreateEffect_Character("Role_56", 1606, "");
		this.Character_PlayAnimation_Queued_Macro("Role_56", 91, 92);
		this.Sleep(3f);
		this.CreateEffect_StoryObject("effect", 1632, "");
		this.Sleep(2f);
		this.Character_PlayExpression_Down_Queued("Role_1", 944, 904, 3f);
		this.Character_PlayExpression_Down_Queued("Role_3", 944, 904, 3f);
		this.Character_PlayExpression_Down_Queued("Role_4", 944, 904, 3f);
		// The three characters look at the story object "effect" through
		// Character_Look_StoryObject while it moves to effectp2.
		this.Character_Look_StoryObject("Role_1", "effect");
		this.Character_Look_StoryObject("Role_3", "effect");
		this.Character_Look_StoryObject("Role_4", "effect");
		this.CameraEnable("Camera_19-1");
		this.StoryObject_Move("effect", "effectp2", 2f);
		this.Sleep(2f);
		this.CreateEffect_Character("Role_1", 1628, "");
		this.Sleep(1f);
		// The 1632 effect is destroyed with the same id and empty tag that created it, after the
		// object's 2f move and the 1628 effect on Role_1.
		this.DestroyEffect_StoryObject("effect", 1632, "");
		// This fade lasts 0.5f with a matching 0.5f Sleep, shorter than the 1f fades used
		// elsewhere. Music 189 is then started again and subtitle 34063 is shown before movie 60
		// runs.
		this.CameraFadeTo(1f, 0.5f);
		this.Sleep(0.5f);
		this.Story_Music(189, 100, 2, 0, 0f, 1f);
		this.ShowSubtitleMacro(1, 34063);
		this.PLay_Movie(60);
		this.WaitMovieStop();
		this.Stop_Movie();
		this.Character_Look_Character("Role_1", "Role_56");
		this.Character_Look_Character("Role_3", "Role_56");
		this.Character_Look_Character("Role_4", "Role_56");
		this.StoryObject_Look_Character("Role_6", "Role_56");
		this.CharacterPlayAnimation("Role_1", 1);
		this.CameraEnable("Camera_21");
		this.MoveCamera("Camera_21", "C21p2", 20f);
		this.CameraFadeTo(0f, 1f);
		this.Sleep(1f);
		// Music 111 begins after the fade back to 0 and its 1f Sleep, just before Role_56's next
		// line.
		this.Story_Music(111, 111, 2, 0, 0f, 1f);
		this.Character_PlayAnimation_Queued_Macro("Role_56", 93, 1);
		this.Character_PlayExpression_Down_Queued("Role_56", 905, 904, 3f);
		this.ShowSubtitleMacro(56, 34064);
		this.Character_PlayExpression_Macro("Role_56", 901, 904);
		// From here, shots change through CameraCrossFade(from, to, duration), and each call's
		// first camera is the one the previous call switched to: 21, 20, 22, 22-1, 23, 24, 24-1
		// and 24-2. Durations are 1.5f apart from 0.5f into Camera_23 and 1f for the two Camera_24
		// sub-shots.
		this.CameraCrossFade("Camera_21", "Camera_20", 1.5f);
		this.MoveCamera("Camera_20", "C20p2", 20f);
		this.Character_Look_Character("Role_3", "Role_56");
		this.Character_Look_Character("Role_4", "Role_56");
		this.Character_PlayExpression_Up("Role_1", 942);
		this.Character_PlayExpression_Down_Queued("Role_1", 945, 944, 2f);
		this.ShowSubtitleMacro(1, 34065);
		this.Character_PlayExpression_Macro("Role_1", 942, 944);
		this.Character_Look_Character("Role_3", "Role_1");
		this.Character_Look_Character("Role_4", "Role_1");
		this.Character_PlayAnimation_Queued_Macro("Role_1", 57, 1);
		this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		this.ShowSubtitleMacro(1, 34066);
		this.Character_PlayExpression_Macro("Role_1", 942, 904);
		this.ShowSubtitleMacro(56, 34067);
		this.CharacterPlayAnimation("Role_1", 1);
		this.CameraCrossFade("Camera_20", "Camera_22", 1.5f);
		this.CameraStartToLookAtPoint("Camera_22", "C22T1");
		this.MoveCamera("Camera_22", "C22p2", 20f);
		this.Character_Look_Character("Role_3", "Role_56");
		this.Character_Look_Character("Role_4", "Role_56");
		this.Character_PlayExpression_Down_Queued("Role_56", 905, 904, 3f);
		this.ShowSubtitleMacro(56, 34068);
		this.Character_PlayExpression_Down_Queued("Role_56", 905, 904, 3f);
		this.ShowSubtitleMacro(56, 34069);
		this.Character_PlayExpression_Macro("Role_56", 901, 904);
		this.Character_PlayAnimation_Queued_Macro("Role_56", 52, 53);
		this.Character_PlayExpression_Down_Queued("Role_56", 905, 904, 3f);
		this.ShowSubtitleMacro(56, 34070);
		this.Character_PlayAnimation_Queued_Macro("Role_56", 54, 3);
		this.CameraCrossFade("Camera_22", "Camera_22-1", 1.5f);
		this.CameraStartToLookAtPoint("Camera_22-1", "C22-1T1");
		this.MoveCamera("Camera_22-1", "C22-1p2", 20f);
		this.Character_PlayExpression_Down_Queued("Role_56", 905, 904, 3f);
		this.ShowSubtitleMacro(56, 34071);
		this.Character_PlayExpression_Macro("Role_56", 901, 904);
		this.Character_PlayExpression_Macro("Role_1", 921, 904);
		this.Character_Look_Character("Role_3", "Role_56");
		this.Character_Look_Character("Role_4", "Role_56");
		this.Character_PlayExpression_Down_Queued("Role_56", 905, 904, 3f);
		this.ShowSubtitleMacro(56, 34072);
		this.Character_PlayExpression_Macro("Role_56", 901, 904);
		this.CameraCrossFade("Camera_22-1", "Camera_23", 0.5f);
		this.CameraStartToLookAtPoint("Camera_23", "C23T1");
		this.MoveCamera("Camera_23", "C23p2", 20f);
		this.Character_PlayExpression_Down_Queued("Role_56", 905, 904, 3f);
		this.Character_PlayAnimation_Queued_Macro("Role_56", 16, 17);
		this.ShowSubtitleMacro(56, 34073);
		this.Character_PlayExpression_Macro("Role_56", 901, 904);
		this.Character_PlayAnimation_Queued_Macro("Role_56", 18, 1);
		this.StoryObject_Look_Character("Role_6", "Role_1");
		this.Play_SoundEffect(6540, 1);
		this.Character_PlayAnimation_Queued_Macro("Role_1", 111, 1);
		this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
		this.ShowSubtitleMacro(1, 34074);
		this.Character_PlayExpression_Macro("Role_1", 921, 904);
		this.StoryObject_Look_Character("Role_6", "Role_56");
		this.Character_PlayAnimation_Queued_Macro("Role_56", 13, 14);
		this.Character_PlayExpression_Down_Queued("Role_56", 905, 904, 2f);
		this.ShowSubtitleMacro(56, 34075);
		this.Character_PlayExpression_Down_Queued("Role_56", 905, 904, 3f);
		this.ShowSubtitleMacro(56, 34076);
		this.Character_PlayExpression_Macro("Role_56", 901, 904);
		this.Character_PlayExpression_Macro("Role_1", 918, 922);
		this.Character_PlayExpression_Macro("Role_3", 921, 904);
		this.Character_PlayExpression_Macro("Role_4", 921, 904);
		this.Character_Look_Character("Role_3", "Role_1");
		this.Character_Look_Character("Role_4", "Role_1");
		this.ShowSubtitleMacro(1, 34077);
		this.StoryObject_Look_Character("Role_6", "Role_1");
		this.Character_TurnHead("Role_1", 0);
		// Role_1 walks to R1p4 while the others are turned toward it after a 1f Sleep. The
		// Camera_24 setup and Role_6's move to R6p5 are also issued before the WaitCharacterMove
		// on R1p4.
		this.CharacterMove("Role_1", "R1p4", 5, 0.5f, 1);
		this.Sleep(1f);
		this.CharacterRotateToCharacter("Role_3", "Role_1", 0f);
		this.CharacterRotateToCharacter("Role_4", "Role_1", 0f);
		this.CharacterRotateToCharacter("Role_56", "Role_1", 0f);
		this.CameraCrossFade("Camera_23", "Camera_24", 1.5f);
		this.CameraStartToLookAtPoint("Camera_24", "C24T1");
		this.MoveCamera("Camera_24", "C24p2", 20f);
		this.StoryObject_Move_PlayAnim("Role_6", "R6p5", 1, 1f);
		this.WaitCharacterMove("Role_1", "R1p4");
		this.Character_TurnHead("Role_1", 2);
		this.Character_PlayExpression_Down_Queued("Role_1", 923, 922, 1f);
		this.ShowSubtitleMacro(1, 34078);
		this.Character_PlayExpression_Macro("Role_1", 918, 922);
		// Role_3's queued 935, 934 expression is issued twice around the cross-fade to
		// Camera_24-1, with 2f Sleeps spacing the beats before the cut to Camera_24-2.
		this.Character_PlayExpression_Up_Queued("Role_3", 935, 934, 0.3f);
		this.StoryObject_Teleport("Role_6", "R6p5-1");
		this.CameraCrossFade("Camera_24", "Camera_24-1", 1f);
		this.MoveCamera("Camera_24-1", "C24-1p2", 10f);
		this.Sleep(2f);
		this.Character_PlayExpression_Up_Queued("Role_3", 935, 934, 0.3f);
		this.Character_PlayAnimation_Queued_Macro("Role_3", 13, 14);
		this.Sleep(2f);
		this.CameraCrossFade("Camera_24-1", "Camera_24-2", 1f);
		this.MoveCamera("Camera_24-2", "C24-2p2", 10f);
		this.Play_SoundEffect(6542, 1);
		this.Sleep(3f);
		// The scene fades to 1 over 2f with a 2f Sleep. Role_3's animation and Role_1's 160 angle
		// are reset before Camera_24-3 is enabled and the scene fades back to 0 over 1f.
		this.CameraFadeTo(1f, 2f);
		this.Sleep(2f);
		this.CharacterPlayAnimation("Role_3", 1);
		this.CharacterRotateToAngle("Role_1", 160f, 0f);
		this.CameraEnable("Camera_24-3");
		this.MoveCamera("Camera_24-3", "C24-3p2", 20f);
		this.CameraFadeTo(0f, 1f);
		this.Sleep(1f);
		this.Character_PlayExpression_Down_Queued("Role_1", 923, 922, 1f);
		this.ShowSubtitleMacro(1, 34079);
		this.Character_PlayExpression_Macro("Role_1", 918, 922);
		this.Character_TurnHead("Role_1", 0);
		this.Character_PlayAnimation_Queued_Macro("Role_56", 15, 1);
		this.StoryObject_PlayAnimation_Queued_Macro("Role_6", 3004, 1);
		this.ShowSubtitleMacro(6, 34081);
		this.Character_Look_StoryObject("Role_1", "Role_6");
		this.Character_PlayExpression_Up_Queued("Role_1", 903, 921, 1f);
		this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
		this.ShowSubtitleMacro(1, 34082);
		this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		this.ShowSubtitleMacro(1, 34083);
		this.Character_PlayExpression_Macro("Role_1", 921, 904);
		this.Play_SoundEffect(6519, 1);
		this.Sleep(1f);
		this.Character_TurnHead("Role_1", 0);
		this.StoryObject_TurnHead("Role_6", 0);
		// Role_1 walks back to R1p3-1 and Role_6 to R6p4 at the same time, while Role_3 is
		// teleported to R3p3 and turned. Only Role_1's move is waited on, after the Camera_25
		// setup.
		this.CharacterMove("Role_1", "R1p3-1", 5, 0.5f, 1);
		this.StoryObject_Move_PlayAnim("Role_6", "R6p4", 1, 1f);
		this.CharacterTeleport("Role_3", "R3p3");
		this.CharacterRotateToCharacter("Role_3", "Role_56", 0f);
		this.CharacterRotateToCharacter("Role_4", "Role_56", 0f);
		this.CameraEnable("Camera_25");
		this.CameraStartToLookAtPoint("Camera_25", "C25T1");
		this.MoveCamera("Camera_25", "C25p2", 20f);
		this.WaitCharacterMove("Role_1", "R1p3-1");
		this.StoryObject_Look_Character("Role_6", "Role_56");
		this.Character_Look_Character("Role_1", "Role_56");
		this.Character_Look_Character("Role_3", "Role_1");
		this.Character_Look_Character("Role_4", "Role_1");
		this.Character_PlayExpression_Up("Role_1", 918);
		this.Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3f);
		this.ShowSubtitleMacro(1, 34084);
		this.Character_PlayAnimation_Queued_Macro("Role_1", 102, 1);
		this.Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3f);
		this.ShowSubtitleMacro(1, 34085);
		this.Character_PlayAnimation_Queued_Macro("Role_1", 50, 1);
		this.Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3f);
		this.ShowSubtitleMacro(1, 34086);
		this.Character_PlayExpression_Macro("Role_1", 918, 922);
		this.StoryObject_PlayAnimation_Queued_Macro("Role_6", 3001, 1);
		this.ShowSubtitleMacro(6, 34087);
		this.CameraEnable("Camera_26");
		this.MoveCamera("Camera_26", "C26p2", 20f);
		this.Character_Look_Character("Role_3", "Role_56");
		this.Character_Look_Character("Role_4", "Role_56");
		this.Character_PlayExpression_Down_Queued("Role_56", 905, 904, 2f);
		this.ShowSubtitleMacro(56, 34088);
		this.Character_PlayAnimation_Queued_Macro("Role_56", 56, 3);
		this.Character_PlayExpression_Down_Queued("Role_56", 905, 904, 3f);
		this.ShowSubtitleMacro(56, 34089);
		this.Character_PlayExpression_Down_Queued("Role_56", 905, 904, 3f);
		this.ShowSubtitleMacro(56, 34090);
		this.Character_PlayExpression_Macro("Role_56", 901, 904);
		this.Character_PlayAnimation_Queued_Macro("Role_1", 112, 1);
		this.StoryObject_Look_Character("Role_6", "Role_1");
		this.Character_PlayExpression_Up("Role_1", 901);
		this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
		this.ShowSubtitleMacro(1, 34091);
		this.Character_PlayExpression_Macro("Role_1", 901, 904);
		this.Character_Look_Character("Role_3", "Role_56");
		this.Character_Look_Character("Role_4", "Role_56");
		this.StoryObject_Look_Character("Role_6", "Role_56");
		this.Character_PlayAnimation_Queued_Macro("Role_56", 10, 11);
		this.Character_PlayExpression_Down_Queued("Role_56", 905, 904, 3f);
		this.ShowSubtitleMacro(56, 34092);
		this.Play_SoundEffect(6539, 1);
		this.StoryObject_Look_Character("Role_6", "Role_1");
		this.Character_PlayExpression_Up("Role_1", 942);
		this.Character_PlayExpression_Down_Queued("Role_1", 945, 944, 3f);
		this.ShowSubtitleMacro(1, 34093);
		this.Character_PlayExpression_Macro("Role_1", 942, 944);
		this.StoryObject_Look_Character("Role_6", "Role_56");
		this.CameraEnable("Camera_27");
		this.MoveCamera("Camera_27", "C27p2", 20f);
		this.Character_PlayAnimation_Queued_Macro("Role_56", 12, 3);
		this.Character_PlayExpression_Down_Queued("Role_56", 905, 904, 3f);
		this.ShowSubtitleMacro(56, 34094);
		this.Character_PlayExpression_Down_Queued("Role_56", 905, 904, 3f);
		this.ShowSubtitleMacro(56, 34095);
		this.CameraEnable("Camera_28");
		this.CameraStartToLookAtPoint("Camera_28", "C28T1");
		this.MoveCamera("Camera_28", "C28p2", 20f);
		this.BackWaitAnyKey();
		this.StoryObject_Look_Character("Role_6", "Role_1");
		this.Character_Look_Character("Role_3", "Role_1");
		this.Character_Look_Character("Role_4", "Role_1");
		this.Character_PlayExpression_Down_Queued("Role_1", 945, 944, 1f);
		this.ShowSubtitleMacro(1, 34096);
		this.Character_PlayAnimation_Queued_Macro("Role_1", 97, 1);
		this.Character_PlayExpression_Up("Role_1", 901);
		this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
		this.ShowSubtitleMacro(1, 34097);
		this.Character_PlayExpression_Macro("Role_1", 901, 904);
		this.StoryObject_Look_Character("Role_6", "Role_56");
		this.Character_PlayExpression_Down_Queued("Role_56", 905, 904, 3f);
		this.ShowSubtitleMacro(56, 34098);
		this.Character_Look_Character("Role_3", "Role_56");
		this.Character_Look_Character("Role_4", "Role_56");
		// All three characters take queued animation 7, 8 before Role_1's two short lines, and 9,
		// 1 for each comes right after them.
		this.Character_PlayAnimation_Queued_Macro("Role_1", 7, 8);
		this.Character_PlayAnimation_Queued_Macro("Role_3", 7, 8);
		this.Character_PlayExpression_Macro("Role_3", 942, 944);
		this.Character_PlayAnimation_Queued_Macro("Role_4", 7, 8);
		this.Character_PlayExpression_Macro("Role_4", 942, 944);
		this.Play_SoundEffect(6530, 1);
		this.Character_PlayExpression_Down_Queued("Role_1", 945, 944, 1f);
		this.ShowSubtitleMacro(1, 34099);
		this.Character_PlayExpression_Down_Queued("Role_1", 945, 944, 1f);
		this.ShowSubtitleMacro(1, 34100);
		this.Character_PlayExpression_Macro("Role_1", 942, 944);
		this.Character_PlayAnimation_Queued_Macro("Role_1", 9, 1);
		this.Character_PlayAnimation_Queued_Macro("Role_3", 9, 1);
		this.Character_PlayAnimation_Queued_Macro("Role_4", 9, 1);
		this.Character_PlayExpression_Macro("Role_3", 921, 904);
		this.Character_PlayExpression_Macro("Role_4", 921, 904);
		this.StoryObject_Look_Character("Role_6", "Role_1");
		this.Character_PlayExpression_Up_Queued("Role_1", 903, 921, 1f);
		this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		this.ShowSubtitleMacro(1, 34101);
		this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		this.ShowSubtitleMacro(1, 34102);
		this.Character_PlayExpression_Macro("Role_1", 921, 904);
		this.Character_PlayAnimation_Queued_Macro("Role_1", 66, 67);
		this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		this.ShowSubtitleMacro(1, 34103);
		this.Character_PlayExpression_Macro("Role_1", 921, 904);
		this.Character_PlayAnimation_Queued_Macro("Role_1", 68, 1);
		this.StoryObject_Look_Character("Role_6", "Role_3");
		this.Character_Look_Character("Role_56", "Role_3");
		this.Character_Look_Character("Role_4", "Role_3");
		this.Character_PlayAnimation_Queued_Macro("Role_3", 112, 2);
		this.Character_PlayExpression_Down_Queued("Role_3", 905, 904, 2f);
		this.ShowSubtitleMacro(3, 34104);
		this.Character_PlayExpression_Down_Queued("Role_3", 905, 904, 2f);
		this.ShowSubtitleMacro(3, 34105);
		this.Character_PlayExpression_Macro("Role_3", 921, 904);
		// Role_4 never receives a subtitle in this scene, and its queued 954, 904 expression is
		// not followed by one. Role_56 gets a similar 955 call with a 1f Sleep before its own
		// line.
		this.Character_PlayExpression_Down_Queued("Role_4", 954, 904, 3f);
		this.CharacterPlayAnimation("Role_4", 3);
		this.StoryObject_Look_Character("Role_6", "Role_56");
		this.CameraEnable("Camera_29");
		this.CameraStartToLookAtPoint("Camera_29", "C29T1");
		this.MoveCamera("Camera_29", "C29p2", 20f);
		this.Character_Look_Character("Role_4", "Role_56");
		this.Character_PlayExpression_Down_Queued("Role_56", 955, 904, 2f);
		this.Sleep(1f);
		this.Character_PlayExpression_Down_Queued("Role_56", 905, 904, 1f);
		this.ShowSubtitleMacro(56, 34106);
		this.Character_PlayExpression_Down_Queued("Role_56", 905, 904, 3f);
		this.ShowSubtitleMacro(56, 34107);
		this.Character_PlayExpression_Macro("Role_56", 901, 904);
		this.Character_Look_Character("Role_56", "Role_1");
		this.Character_PlayAnimation_Queued_Macro("Role_56", 13, 14);
		this.Character_PlayExpression_Down_Queued("Role_56", 905, 904, 3f);
		this.ShowSubtitleMacro(56, 34108);
		this.Character_PlayExpression_Macro("Role_56", 901, 904);
		this.StoryObject_Look_Character("Role_6", "Role_3");
		this.CameraEnable("Camera_30");
		this.CameraStartToLookAtPoint("Camera_30", "C30T1");
		this.MoveCamera("Camera_30", "C30p2", 20f);
		this.StoryObject_Look_Character("Role_6", "Role_56");
		this.Character_Look_Character("Role_4", "Role_3");
		this.Character_PlayAnimation_Queued_Macro("Role_3", 13, 14);
		this.Character_PlayExpression_Down_Queued("Role_3", 905, 904, 2f);
		this.ShowSubtitleMacro(3, 34109);
		this.Character_PlayExpression_Macro("Role_3", 921, 904);
		this.StoryObject_Look_Character("Role_6", "Role_56");
		this.Character_Look_Character("Role_56", "Role_3");
		this.Character_Look_Character("Role_4", "Role_56");
		this.Character_PlayExpression_Down_Queued("Role_56", 905, 904, 3f);
		this.ShowSubtitleMacro(56, 34110);
		this.Character_PlayExpression_Macro("Role_56", 901, 904);
		this.StoryObject_Look_Character("Role_6", "Role_1");
		this.Character_Look_Character("Role_56", "Role_3");
		this.Character_PlayAnimation_Queued_Macro("Role_1", 56, 1);
		this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
		this.ShowSubtitleMacro(1, 34111);
		this.Character_PlayExpression_Macro("Role_1", 921, 904);
		this.Character_PlayAnimation_Queued_Macro("Role_56", 15, 3);
		this.Character_PlayExpression_Down_Queued("Role_56", 905, 904, 3f);
		this.ShowSubtitleMacro(56, 34112);
		this.Character_PlayExpression_Macro("Role_56", 901, 904);
		this.StoryObject_Look_Character("Role_6", "Role_1");
		this.ShowSubtitleMacro(1, 34113);
		this.Character_PlayAnimation_Queued_Macro("Role_1", 69, 1);
		this.Character_PlayExpression_Up("Role_1", 901);
		this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
		this.ShowSubtitleMacro(1, 34114);
		this.Character_PlayExpression_Macro("Role_1", 901, 904);
		this.Character_PlayAnimation_Queued_Macro("Role_1", 111, 1);
		this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		this.ShowSubtitleMacro(1, 34115);
		this.Character_PlayExpression_Macro("Role_1", 901, 904);
		this.Character_Look_Character("Role_3", "Role_1");
		this.Character_Look_Character("Role_4", "Role_1");
		this.ShowSubtitleMacro(3, 34116);
		// The closing fade goes to 1 over 1f with a 1f Sleep, and BackToExplore is the last call,
		// with no fade back to 0. Any call added after it would run after BackToExplore.
		this.CameraFadeTo(1f, 1f);
		this.Sleep(1f);
		this.BackToExplore();
	}
}
