/// <summary>
/// Plays one scripted cutscene as a single straight run of M_StoryBase helper calls inside
/// InitStories, with no branches, loops or fields. It sets light, music and a first camera while
/// the screen is faded, enables and poses a cast of named roles, then alternates camera cuts,
/// queued expressions and animations, and ShowSubtitleMacro lines, using Sleep calls to space the
/// beats. Roles, markers and cameras are all addressed by string names, so every name here must
/// match an object or point that the scene provides. It closes by fading picture and music and
/// calling PlayStory with "ME23005", which follows the same naming form as this class.
/// </summary>
public class ME23004 : M_StoryBase
{
	/// <summary>
	/// Empty constructor; all scene work is in the InitStories override below.
	/// </summary>
	public ME23004()
	{
	}

	// Override the virtual method in the base class.
	protected override void InitStories()
	{
		// Setup runs while the screen is faded: the CameraFadeTo(1f, 0f) call below is paired with
		// CameraFadeTo(0f, 1f) at 50, and every enable and pose call in between is issued before
		// that second fade call.
		base.ChangeAmbientLight(74, 97, 130);
		// Role_52 is only enabled at 150, so this setting is issued well before that role is first
		// shown.
		base.DisableCharacterHairLight("Role_52");
		base.CameraFadeTo(1f, 0f);
		// Music is set again with the same six-argument shape at 154, 188 and 231, and faded with
		// Fade_Story_Music at 552.
		base.Story_Music(51, 51, 2, 0, 0f, 1f);
		base.CameraEnable("Camera_1");
		// Role_51 and Role_214 to Role_220 are enabled up front; Role_52, Role_57 and Role_105 are
		// enabled later, at 150, 436 and 546, just before each is first used.
		base.EnableCharacter("Role_51");
		base.EnableCharacter("Role_214");
		base.EnableCharacter("Role_215");
		base.EnableCharacter("Role_216");
		base.EnableCharacter("Role_217");
		base.EnableCharacter("Role_218");
		base.EnableCharacter("Role_219");
		base.EnableCharacter("Role_220");
		// Role_51 and Role_214 start on animation 1 and Role_215 to Role_220 on 194; those ids
		// reappear as the last argument of each role's CharacterMove at 43 to 49.
		base.CharacterPlayAnimation("Role_51", 1);
		base.CharacterPlayAnimation("Role_214", 1);
		base.CharacterPlayAnimation("Role_214", 1);
		base.CharacterPlayAnimation("Role_215", 194);
		base.CharacterPlayAnimation("Role_216", 194);
		base.CharacterPlayAnimation("Role_217", 194);
		base.CharacterPlayAnimation("Role_218", 194);
		base.CharacterPlayAnimation("Role_219", 194);
		base.CharacterPlayAnimation("Role_220", 194);
		// Every role starts on the expression pair (901, 904), the same pair used later to settle
		// Role_51 and Role_57 after their lines.
		base.Character_PlayExpression_Macro("Role_51", 901, 904);
		base.Character_PlayExpression_Macro("Role_214", 901, 904);
		base.Character_PlayExpression_Macro("Role_215", 901, 904);
		base.Character_PlayExpression_Macro("Role_216", 901, 904);
		base.Character_PlayExpression_Macro("Role_217", 901, 904);
		base.Character_PlayExpression_Macro("Role_218", 901, 904);
		base.Character_PlayExpression_Macro("Role_219", 901, 904);
		base.Character_PlayExpression_Macro("Role_220", 901, 904);
		// Loop sound 5035 starts before the walk-in and is stopped at 66, only after all seven
		// WaitCharacterMove calls, so it covers the whole approach.
		base.Play_SoundEffect_Loop(5035);
		base.Sleep(1f);
		// The last argument matches the animation each role was given above: 1 for Role_214, 194
		// for Role_215 to Role_220. Each marker name carries the role's number, R214p1 for
		// Role_214 and so on.
		base.CharacterMove("Role_214", "R214p1", 5, 0.5f, 1);
		base.CharacterMove("Role_215", "R215p1", 195, 0.5f, 194);
		base.CharacterMove("Role_216", "R216p1", 195, 0.5f, 194);
		base.CharacterMove("Role_217", "R217p1", 195, 0.5f, 194);
		base.CharacterMove("Role_218", "R218p1", 195, 0.5f, 194);
		base.CharacterMove("Role_219", "R219p1", 195, 0.5f, 194);
		base.CharacterMove("Role_220", "R220p1", 195, 0.5f, 194);
		// Fade-in is issued after the moves are started, so the roles begin walking while the
		// screen is still dark.
		base.CameraFadeTo(0f, 1f);
		base.Sleep(1f);
		// Each WaitCharacterMove names the same role and marker as its CharacterMove above, and
		// each rotation toward Role_51 is issued after that wait, so the turn happens at the
		// marker rather than partway through the walk.
		base.WaitCharacterMove("Role_214", "R214p1");
		base.CharacterRotateToCharacter("Role_214", "Role_51", 0f);
		base.WaitCharacterMove("Role_215", "R215p1");
		base.CharacterRotateToCharacter("Role_215", "Role_51", 0f);
		base.WaitCharacterMove("Role_216", "R216p1");
		base.CharacterRotateToCharacter("Role_216", "Role_51", 0f);
		base.WaitCharacterMove("Role_217", "R217p1");
		base.CharacterRotateToCharacter("Role_217", "Role_51", 0f);
		base.WaitCharacterMove("Role_218", "R218p1");
		base.CharacterRotateToCharacter("Role_218", "Role_51", 0f);
		base.WaitCharacterMove("Role_219", "R219p1");
		base.CharacterRotateToCharacter("Role_219", "Role_51", 0f);
		base.WaitCharacterMove("Role_220", "R220p1");
		base.CharacterRotateToCharacter("Role_220", "Role_51", 0f);
		base.Stop_SoundEffect(5035);
		base.Sleep(1f);
		// Role_51 looks at Role_214 while every other role looks at Role_51, setting up the
		// exchange between those two that follows.
		base.Character_Look_Character("Role_51", "Role_214");
		base.Character_Look_Character("Role_214", "Role_51");
		base.Character_Look_Character("Role_215", "Role_51");
		base.Character_Look_Character("Role_216", "Role_51");
		base.Character_Look_Character("Role_217", "Role_51");
		base.Character_Look_Character("Role_218", "Role_51");
		base.Character_Look_Character("Role_219", "Role_51");
		base.Character_Look_Character("Role_220", "Role_51");
		// Camera cuts follow one pattern throughout: CameraEnable, then MoveCamera to a marker
		// named after the camera with a p2 suffix, with a time from 0.05f to 20f.
		base.CameraEnable("Camera_2");
		base.MoveCamera("Camera_2", "C2p2", 20f);
		// Each spoken line is built as an optional queued body animation, a Down_Queued expression
		// pair, then ShowSubtitleMacro. The first subtitle argument equals the number in the role
		// name prepared just before, 214 for Role_214 here. The line ids run consecutively from
		// 18132 to 18185 in call order, 54 lines in all.
		base.Character_PlayAnimation_Queued_Macro("Role_214", 56, 1);
		base.Character_PlayExpression_Down_Queued("Role_214", 923, 922, 3f);
		base.ShowSubtitleMacro(214, 18132);
		base.Character_PlayExpression_Down_Queued("Role_214", 923, 922, 3f);
		base.ShowSubtitleMacro(214, 18133);
		// After a speaker's lines, Character_PlayExpression_Macro settles that role on a pair.
		// Here it keeps 922, the second value of the Down_Queued pairs above, and changes the
		// first value from 923 to 918.
		base.Character_PlayExpression_Macro("Role_214", 918, 922);
		base.Character_PlayAnimation_Queued_Macro("Role_51", 10, 11);
		base.Character_PlayExpression_Down_Queued("Role_51", 905, 904, 3f);
		base.ShowSubtitleMacro(51, 18134);
		// An Up_Queued call between two lines of the same speaker changes the upper expression
		// before the next Down_Queued pair is applied.
		base.Character_PlayExpression_Up_Queued("Role_51", 903, 901, 2f);
		base.Character_PlayExpression_Down_Queued("Role_51", 905, 904, 3f);
		base.ShowSubtitleMacro(51, 18135);
		base.Character_PlayExpression_Macro("Role_51", 901, 904);
		base.CameraEnable("Camera_3");
		base.MoveCamera("Camera_3", "C3p2", 15f);
		base.Character_PlayAnimation_Queued_Macro("Role_214", 56, 1);
		base.Character_PlayExpression_Down_Queued("Role_214", 933, 932, 3f);
		base.ShowSubtitleMacro(214, 18136);
		base.Character_PlayExpression_Down_Queued("Role_214", 933, 932, 3f);
		base.ShowSubtitleMacro(214, 18137);
		base.Character_PlayAnimation_Queued_Macro("Role_51", 12, 1);
		base.Character_PlayExpression_Down_Queued("Role_51", 944, 904, 3f);
		base.ShowSubtitleMacro(51, 18138);
		base.Character_PlayExpression_Macro("Role_51", 901, 904);
		base.Character_PlayExpression_Down_Queued("Role_214", 933, 932, 3f);
		base.ShowSubtitleMacro(214, 18139);
		base.Character_PlayExpression_Up_Queued("Role_214", 902, 924, 1f);
		base.Character_PlayExpression_Down_Queued("Role_214", 926, 925, 3f);
		base.ShowSubtitleMacro(214, 18140);
		base.Character_PlayExpression_Macro("Role_214", 924, 925);
		// Role_51 is switched to animation 3 before the cut, and back to 1 at 122 once its lines
		// and the 2f hold are done.
		base.CharacterPlayAnimation("Role_51", 3);
		base.CameraEnable("Camera_4");
		// Cameras 4, 6-1, 11, 12, 15 and 18 each get a look-at point before their MoveCamera call;
		// the other cameras only move.
		base.CameraStartToLookAtPoint("Camera_4", "C4T1");
		base.MoveCamera("Camera_4", "C4p2", 15f);
		base.Character_PlayExpression_Up("Role_51", 903);
		// Four-argument TurnHead calls like this are later cleared with the two-argument form and
		// 0, at 253 to 261 and 478 to 480, before roles are teleported.
		base.Character_TurnHead("Role_51", 2, 0.4f, 4f);
		base.Sleep(1f);
		base.ShowSubtitleMacro(51, 18141);
		base.ShowSubtitleMacro(51, 18142);
		base.Character_PlayExpression_Up_Queued("Role_51", 935, 934, 1f);
		base.ShowSubtitleMacro(51, 18143);
		base.Character_PlayExpression_Up_Queued("Role_51", 903, 901, 3f);
		base.Character_PlayExpression_Down_Queued("Role_51", 954, 904, 2f);
		base.Sleep(2f);
		base.CharacterPlayAnimation("Role_51", 1);
		base.CameraEnable("Camera_5-1");
		base.MoveCamera("Camera_5-1", "C5-1p2", 10f);
		base.Character_Look_Character("Role_51", "Role_214");
		base.Character_PlayExpression_Down_Queued("Role_51", 905, 904, 3f);
		base.ShowSubtitleMacro(51, 18144);
		base.Character_PlayAnimation_Queued_Macro("Role_51", 56, 1);
		base.Character_PlayExpression_Down_Queued("Role_51", 923, 922, 3f);
		base.ShowSubtitleMacro(51, 18145);
		base.Character_PlayExpression_Macro("Role_51", 918, 922);
		base.Character_PlayExpression_Up_Queued("Role_214", 903, 901, 1f);
		base.Character_PlayExpression_Down_Queued("Role_214", 954, 904, 1f);
		base.Sleep(1f);
		base.Character_PlayExpression_Down_Queued("Role_214", 905, 904, 3f);
		base.ShowSubtitleMacro(214, 18146);
		base.Character_PlayAnimation_Queued_Macro("Role_214", 16, 17);
		base.Character_PlayExpression_Down_Queued("Role_214", 933, 932, 3f);
		base.ShowSubtitleMacro(214, 18147);
		base.Character_PlayExpression_Macro("Role_214", 924, 925);
		// Sound 5085 and the switch of Role_215 to Role_220 to animation 608 come just before the
		// one line spoken by speaker 215. All six roles change, though only one speaks.
		base.Character_PlayAnimation_Queued_Macro("Role_214", 18, 1);
		base.Play_SoundEffect(5085, 1);
		base.CharacterPlayAnimation("Role_215", 608);
		base.CharacterPlayAnimation("Role_216", 608);
		base.CharacterPlayAnimation("Role_217", 608);
		base.CharacterPlayAnimation("Role_218", 608);
		base.CharacterPlayAnimation("Role_219", 608);
		base.CharacterPlayAnimation("Role_220", 608);
		base.ShowSubtitleMacro(215, 18148);
		// Role_52 enters here with the same base animation 1 as the others and the settled pair
		// (918, 922), and the music is changed at 154 as this role is shown.
		base.EnableCharacter("Role_52");
		base.CharacterPlayAnimation("Role_52", 1);
		base.Character_PlayExpression_Macro("Role_52", 918, 922);
		base.CameraEnable("Camera_6");
		base.Story_Music(189, 100, 2, 0, 0f, 1f);
		base.ShowSubtitleMacro(52, 18149);
		base.CameraEnable("Camera_6-1");
		base.CameraStartToLookAtPoint("Camera_6-1", "C6-1T1");
		base.MoveCamera("Camera_6-1", "C6-1p2", 10f);
		base.Character_PlayAnimation_Queued_Macro("Role_52", 58, 1);
		base.Character_PlayExpression_Down_Queued("Role_52", 926, 925, 3f);
		base.ShowSubtitleMacro(52, 18150);
		base.Character_PlayExpression_Down_Queued("Role_52", 926, 925, 3f);
		base.ShowSubtitleMacro(52, 18151);
		base.Character_PlayExpression_Macro("Role_52", 924, 925);
		base.Character_PlayExpression_Macro("Role_51", 901, 904);
		// Every other role first looks at Role_52. The teleports of Role_214 and Role_52 to their
		// p2 markers are issued before the rotations at 176 to 183, so the facing is set after
		// Role_52 is at R52p2.
		base.Character_Look_Character("Role_51", "Role_52");
		base.Character_Look_Character("Role_214", "Role_52");
		base.Character_Look_Character("Role_215", "Role_52");
		base.Character_Look_Character("Role_216", "Role_52");
		base.Character_Look_Character("Role_217", "Role_52");
		base.Character_Look_Character("Role_218", "Role_52");
		base.Character_Look_Character("Role_219", "Role_52");
		base.Character_Look_Character("Role_220", "Role_52");
		base.CharacterTeleport("Role_214", "R214p2");
		base.CharacterTeleport("Role_52", "R52p2");
		base.CharacterRotateToCharacter("Role_51", "Role_52", 0f);
		base.CharacterRotateToCharacter("Role_214", "Role_52", 0f);
		base.CharacterRotateToCharacter("Role_215", "Role_52", 0f);
		base.CharacterRotateToCharacter("Role_216", "Role_52", 0f);
		base.CharacterRotateToCharacter("Role_217", "Role_52", 0f);
		base.CharacterRotateToCharacter("Role_218", "Role_52", 0f);
		base.CharacterRotateToCharacter("Role_219", "Role_52", 0f);
		base.CharacterRotateToCharacter("Role_220", "Role_52", 0f);
		base.Character_Look_Character("Role_52", "Role_51");
		// Role_52's walk to R52p3 is started here and only waited for at 198, so Role_51's three
		// lines at 189 to 197 play while that move is in progress.
		base.CharacterMove("Role_52", "R52p3", 6, 1.5f, 1);
		base.CameraEnable("Camera_7");
		base.MoveCamera("Camera_7", "C7p2", 10f);
		base.Story_Music(131, 131, 2, 0, 0f, 1f);
		base.Character_PlayExpression_Down_Queued("Role_51", 945, 944, 3f);
		base.ShowSubtitleMacro(51, 18152);
		base.Character_PlayAnimation_Queued_Macro("Role_51", 9, 1);
		base.Character_PlayExpression_Up_Queued("Role_51", 902, 918, 1f);
		base.Character_PlayExpression_Down_Queued("Role_51", 923, 922, 3f);
		base.ShowSubtitleMacro(51, 18153);
		base.Character_PlayExpression_Down_Queued("Role_51", 923, 922, 3f);
		base.ShowSubtitleMacro(51, 18154);
		base.Character_PlayExpression_Macro("Role_51", 918, 922);
		base.WaitCharacterMove("Role_52", "R52p3");
		base.CameraEnable("Camera_8");
		base.MoveCamera("Camera_8", "C8p2", 15f);
		// The queued macro takes two animation ids here (73, 74). Other calls pass a target id and
		// 1, the base animation given to the roles at the start.
		base.Character_PlayAnimation_Queued_Macro("Role_52", 73, 74);
		base.Character_PlayExpression_Down_Queued("Role_52", 923, 922, 3f);
		base.ShowSubtitleMacro(52, 18155);
		base.Character_PlayExpression_Down_Queued("Role_52", 923, 922, 3f);
		base.ShowSubtitleMacro(52, 18156);
		base.Character_Look_Character("Role_52", "Role_214");
		base.Character_PlayAnimation_Queued_Macro("Role_52", 75, 1);
		base.Character_PlayExpression_Down_Queued("Role_52", 926, 925, 3f);
		base.ShowSubtitleMacro(52, 18157);
		base.Character_PlayExpression_Macro("Role_52", 924, 925);
		base.Character_PlayExpression_Macro("Role_51", 936, 937);
		base.CameraEnable("Camera_9");
		base.MoveCamera("Camera_9", "C9p2", 15f);
		base.Character_TurnHead("Role_214", 3, 0.4f, 4f);
		base.Character_PlayAnimation_Queued_Macro("Role_214", 56, 1);
		base.Character_PlayExpression_Down_Queued("Role_214", 933, 932, 3f);
		base.ShowSubtitleMacro(214, 18158);
		base.Character_PlayExpression_Up_Queued("Role_51", 935, 936, 3f);
		base.Character_TurnHead("Role_51", 2, 0.4f, 4f);
		base.Character_PlayAnimation_Queued_Macro("Role_51", 111, 1);
		base.Sleep(1f);
		// Role_214's gaze is moved from Role_51 back to Role_52 for its last line before camera
		// 10.
		base.Character_Look_Character("Role_214", "Role_52");
		base.Character_PlayAnimation_Queued_Macro("Role_214", 16, 17);
		base.Character_PlayExpression_Down_Queued("Role_214", 923, 922, 3f);
		base.ShowSubtitleMacro(214, 18159);
		base.Character_PlayExpression_Macro("Role_214", 918, 922);
		base.Character_PlayAnimation_Queued_Macro("Role_214", 18, 1);
		base.Character_Show_Item("Role_52", 13, "wpa");
		base.CameraEnable("Camera_10");
		base.MoveCamera("Camera_10", "C10p2", 15f);
		// Unlike the other three Story_Music calls, this one passes 2 instead of 0 as its fourth
		// argument.
		base.Story_Music(52, 52, 2, 2, 0f, 1f);
		base.Play_SoundEffect(5114, 1);
		// The pair (637, 608) on Role_52 is always issued right after sound 5114, here and at 393
		// and 465.
		base.Character_PlayAnimation_Queued_Macro("Role_52", 637, 608);
		base.Character_PlayExpression_Down_Queued("Role_52", 933, 932, 3f);
		base.ShowSubtitleMacro(52, 18160);
		base.Character_PlayExpression_Macro("Role_52", 924, 932);
		// The first of two BackWaitAnyKey calls, the other at 463. Each sits right after a run of
		// Role_52 lines and before the next speaker's line.
		base.BackWaitAnyKey();
		base.Character_PlayExpression_Down_Queued("Role_214", 933, 932, 3f);
		base.ShowSubtitleMacro(214, 18161);
		base.Character_PlayExpression_Down_Queued("Role_214", 906, 922, 2f);
		base.ShowSubtitleMacro(214, 18162);
		base.Character_PlayExpression_Macro("Role_214", 918, 922);
		// Sound 5115 with the pair (658, 608) is used again at 307 for Role_216 alone. Here all
		// six of Role_215 to Role_220 get it together.
		base.Play_SoundEffect(5115, 1);
		base.Character_PlayAnimation_Queued_Macro("Role_215", 658, 608);
		base.Character_PlayAnimation_Queued_Macro("Role_216", 658, 608);
		base.Character_PlayAnimation_Queued_Macro("Role_217", 658, 608);
		base.Character_PlayAnimation_Queued_Macro("Role_218", 658, 608);
		base.Character_PlayAnimation_Queued_Macro("Role_219", 658, 608);
		base.Character_PlayAnimation_Queued_Macro("Role_220", 658, 608);
		base.Sleep(1f);
		// Each fade in this method is followed by a Sleep of the same length as its second
		// argument: 1f here, 0.5f at 291, 497 and 513, and 3f at 554. The resets, teleports and
		// rotations that follow are issued only after that sleep.
		base.CameraFadeTo(1f, 1f);
		base.Sleep(1f);
		// Head turns are cleared on all nine roles enabled so far before they are moved to new
		// markers.
		base.Character_TurnHead("Role_51", 0);
		base.Character_TurnHead("Role_52", 0);
		base.Character_TurnHead("Role_214", 0);
		base.Character_TurnHead("Role_215", 0);
		base.Character_TurnHead("Role_216", 0);
		base.Character_TurnHead("Role_217", 0);
		base.Character_TurnHead("Role_218", 0);
		base.Character_TurnHead("Role_219", 0);
		base.Character_TurnHead("Role_220", 0);
		// Role_215 to Role_220 and Role_52 move to new markers, and the six rotations toward
		// Role_52 come after all the teleports so they use R52p4.
		base.CharacterTeleport("Role_215", "R215p2");
		base.CharacterTeleport("Role_216", "R216p2");
		base.CharacterTeleport("Role_217", "R217p2");
		base.CharacterTeleport("Role_218", "R218p2");
		base.CharacterTeleport("Role_219", "R219p2");
		base.CharacterTeleport("Role_220", "R220p2");
		base.CharacterTeleport("Role_52", "R52p4");
		base.CharacterRotateToCharacter("Role_215", "Role_52", 0f);
		base.CharacterRotateToCharacter("Role_216", "Role_52", 0f);
		base.CharacterRotateToCharacter("Role_217", "Role_52", 0f);
		base.CharacterRotateToCharacter("Role_218", "Role_52", 0f);
		base.CharacterRotateToCharacter("Role_219", "Role_52", 0f);
		base.CharacterRotateToCharacter("Role_220", "Role_52", 0f);
		// This is the only Play_SoundEffect call with 3 as its second argument; every other call
		// passes 1.
		base.Play_SoundEffect(5116, 3);
		// Only Role_218 to Role_220 get the (630, 631) pair here.
		base.Character_PlayAnimation_Queued_Macro("Role_218", 630, 631);
		base.Character_PlayAnimation_Queued_Macro("Role_219", 630, 631);
		base.Character_PlayAnimation_Queued_Macro("Role_220", 630, 631);
		base.Character_PlayExpression_Macro("Role_52", 924, 925);
		base.Character_PlayExpression_Macro("Role_214", 918, 922);
		base.Character_PlayExpression_Macro("Role_215", 918, 922);
		base.Character_PlayExpression_Macro("Role_216", 918, 922);
		base.Character_PlayExpression_Macro("Role_217", 918, 922);
		base.Character_PlayExpression_Macro("Role_218", 918, 922);
		base.Character_PlayExpression_Macro("Role_219", 918, 922);
		base.Character_PlayExpression_Macro("Role_220", 918, 922);
		base.CameraEnable("Camera_11");
		base.CameraStartToLookAtPoint("Camera_11", "C11T1");
		base.MoveCamera("Camera_11", "C11p2", 10f);
		base.CameraFadeTo(0f, 0.5f);
		base.Sleep(0.5f);
		// Holds 3f after the 0.5f fade-in, so camera 11 is shown for about 3.5 seconds in total.
		base.Sleep(3f);
		base.CameraEnable("Camera_12");
		base.CameraStartToLookAtPoint("Camera_12", "C12T1");
		base.MoveCamera("Camera_12", "C12p2", 8f);
		// Short beats follow. Each pairs a sound with a ClampForever animation, then after a sleep
		// sets Role_52 back to 608 and teleports it to the next R52p4 marker. Role_52 ends back at
		// R52p4 at 323, where all six roles turn to it again.
		base.Play_SoundEffect(5117, 1);
		base.CharacterPlayAnimationClampForever("Role_215", 659);
		base.Sleep(0.5f);
		base.Play_SoundEffect(5118, 1);
		base.CharacterPlayAnimationClampForever("Role_52", 618);
		base.Sleep(1f);
		base.CharacterPlayAnimation("Role_52", 608);
		base.CharacterTeleport("Role_52", "R52p4-1");
		base.CharacterRotateToCharacter("Role_216", "Role_52", 0f);
		base.CameraEnable("Camera_12-1");
		// Move times of 0.5f here and 0.05f at 317 and 331 are far shorter than the 8f to 20f used
		// for the dialogue cameras.
		base.MoveCamera("Camera_12-1", "C12-1p2", 0.5f);
		base.Play_SoundEffect(5115, 1);
		base.Character_PlayAnimation_Queued_Macro("Role_216", 658, 608);
		base.Sleep(0.2f);
		base.Play_SoundEffect(5119, 1);
		base.CharacterPlayAnimationClampForever("Role_52", 634);
		base.Sleep(1f);
		base.CharacterRotateToCharacter("Role_217", "Role_52", 0f);
		base.CharacterPlayAnimation("Role_52", 608);
		base.CharacterTeleport("Role_52", "R52p4-2");
		base.CameraEnable("Camera_12-2");
		base.MoveCamera("Camera_12-2", "C12-2p2", 0.05f);
		base.Play_SoundEffect(5120, 1);
		base.CharacterPlayAnimationClampForever("Role_217", 728);
		base.CharacterPlayAnimation("Role_52", 617);
		base.Sleep(1f);
		base.CharacterPlayAnimation("Role_52", 608);
		base.CharacterTeleport("Role_52", "R52p4");
		base.CharacterRotateToCharacter("Role_215", "Role_52", 0f);
		base.CharacterRotateToCharacter("Role_216", "Role_52", 0f);
		base.CharacterRotateToCharacter("Role_217", "Role_52", 0f);
		base.CharacterRotateToCharacter("Role_218", "Role_52", 0f);
		base.CharacterRotateToCharacter("Role_219", "Role_52", 0f);
		base.CharacterRotateToCharacter("Role_220", "Role_52", 0f);
		base.CameraEnable("Camera_12-4");
		base.MoveCamera("Camera_12-4", "C12-4p2", 0.05f);
		base.Play_SoundEffect(5121, 1);
		base.CharacterPlayAnimationClampForever("Role_52", 624);
		base.Character_PlayAnimation_Queued_Macro("Role_214", 7, 8);
		base.CameraEnable("Camera_12-5");
		// This four-argument CharacterMove has no trailing animation id. It runs in three legs:
		// move, sleep 0.8f, teleport to the next start marker and move again (4-3, then 4-4 to
		// 4-5, then 4-6 to 4-7), which gives 2.4 seconds of sleeps while loop sound 5164 plays
		// from 343 to 352.
		base.CharacterMove("Role_52", "R52p4-3", 494, 6f);
		base.CharacterPlayAnimationLoop("Role_215", 615);
		base.CharacterPlayAnimationLoop("Role_216", 615);
		base.CharacterPlayAnimationLoop("Role_217", 615);
		base.CharacterPlayAnimationLoop("Role_218", 615);
		base.CharacterPlayAnimationLoop("Role_219", 615);
		base.CharacterPlayAnimationLoop("Role_220", 615);
		base.Play_SoundEffect_Loop(5164);
		base.Sleep(0.8f);
		// The point effect is created with the name "effect" and id 1623, and destroyed at 387
		// with both of the same values, so the two calls must be changed together.
		base.CreateEffect_Point("effect", 1623);
		base.CharacterTeleport("Role_52", "R52p4-4");
		base.CharacterMove("Role_52", "R52p4-5", 494, 6f);
		base.Sleep(0.8f);
		base.CharacterTeleport("Role_52", "R52p4-6");
		base.CharacterMove("Role_52", "R52p4-7", 494, 6f);
		base.Sleep(0.8f);
		base.Stop_SoundEffect(5164);
		// After the burst, Role_215, Role_217, Role_218 and Role_220 end on 617, while Role_216
		// and Role_219 stay on 608 until 507 and 508 also move them to 617.
		base.CharacterPlayAnimation("Role_214", 1);
		base.CharacterPlayAnimation("Role_215", 617);
		base.CharacterPlayAnimation("Role_216", 608);
		base.CharacterPlayAnimation("Role_217", 617);
		base.CharacterPlayAnimation("Role_218", 617);
		base.CharacterPlayAnimation("Role_219", 608);
		base.CharacterPlayAnimation("Role_220", 617);
		base.Character_PlayExpression_Macro("Role_51", 936, 937);
		base.Character_PlayExpression_Macro("Role_52", 918, 922);
		base.Character_PlayExpression_Macro("Role_214", 918, 922);
		base.Character_PlayExpression_Macro("Role_215", 947, 949);
		base.Character_PlayExpression_Macro("Role_216", 947, 949);
		base.Character_PlayExpression_Macro("Role_217", 947, 949);
		base.Character_PlayExpression_Macro("Role_218", 947, 949);
		base.Character_PlayExpression_Macro("Role_219", 947, 949);
		base.Character_PlayExpression_Macro("Role_220", 947, 949);
		// Everyone is teleported to new markers before Role_214 to Role_220 turn toward Role_51 at
		// 380 to 386, so the facing uses R51p2.
		base.CharacterTeleport("Role_214", "R214p3");
		base.CharacterTeleport("Role_215", "R215p3");
		base.CharacterTeleport("Role_216", "R216p3");
		base.CharacterTeleport("Role_217", "R217p3");
		base.CharacterTeleport("Role_218", "R218p3");
		base.CharacterTeleport("Role_219", "R219p3");
		base.CharacterTeleport("Role_220", "R220p3");
		base.CharacterTeleport("Role_51", "R51p2");
		base.CharacterTeleport("Role_52", "R52p5");
		base.Play_SoundEffect(5122, 1);
		// This queued macro passes a third argument, 2, as do the calls at 418 and 471. Its second
		// id, 664, is the one awaited at 391, so the two ids must stay matched.
		base.Character_PlayAnimation_Queued_Macro("Role_52", 663, 664, 2);
		base.CharacterRotateToCharacter("Role_214", "Role_51", 0f);
		base.CharacterRotateToCharacter("Role_215", "Role_51", 0f);
		base.CharacterRotateToCharacter("Role_216", "Role_51", 0f);
		base.CharacterRotateToCharacter("Role_217", "Role_51", 0f);
		base.CharacterRotateToCharacter("Role_218", "Role_51", 0f);
		base.CharacterRotateToCharacter("Role_219", "Role_51", 0f);
		base.CharacterRotateToCharacter("Role_220", "Role_51", 0f);
		base.DestroyEffect_Point("effect", 1623);
		base.CameraEnable("Camera_13");
		base.MoveCamera("Camera_13", "C13p2", 10f);
		base.Sleep(1f);
		// Waits for 664 to finish after camera 13 has been cut in and held for 1f, before
		// Role_52's next line.
		base.WaitCharacterAnimationStop("Role_52", 664);
		base.Play_SoundEffect(5114, 1);
		base.Character_PlayAnimation_Queued_Macro("Role_52", 637, 608);
		base.Character_PlayExpression_Down_Queued("Role_52", 926, 925, 3f);
		base.ShowSubtitleMacro(52, 18163);
		base.Character_PlayExpression_Macro("Role_52", 918, 925);
		base.CameraEnable("Camera_14");
		base.MoveCamera("Camera_14", "C14p2", 10f);
		base.Character_PlayExpression_Down_Queued("Role_214", 923, 922, 3f);
		base.ShowSubtitleMacro(214, 18164);
		base.Character_PlayExpression_Macro("Role_214", 918, 922);
		base.Character_Look_Character("Role_51", "Role_52");
		base.CameraEnable("Camera_15");
		base.CameraStartToLookAtPoint("Camera_15", "C15T1");
		base.MoveCamera("Camera_15", "C15p2", 20f);
		base.Character_PlayExpression_Up_Queued("Role_51", 935, 934, 2f);
		base.Character_PlayExpression_Down_Queued("Role_51", 955, 937, 2f);
		base.Sleep(2f);
		base.Character_PlayAnimation_Queued_Macro("Role_51", 56, 1);
		base.Character_PlayExpression_Down_Queued("Role_51", 938, 937, 3f);
		base.ShowSubtitleMacro(51, 18165);
		base.Character_PlayExpression_Down_Queued("Role_51", 938, 937, 3f);
		base.ShowSubtitleMacro(51, 18166);
		base.Character_PlayExpression_Macro("Role_51", 934, 937);
		base.Character_TurnHead("Role_52", 3, 0.4f, 4f);
		base.Character_PlayExpression_Down_Queued("Role_52", 923, 922, 3f);
		base.ShowSubtitleMacro(52, 18167);
		base.Character_PlayAnimation_Queued_Macro("Role_52", 630, 631, 2);
		base.Character_PlayExpression_Down_Queued("Role_52", 923, 922, 3f);
		base.ShowSubtitleMacro(52, 18168);
		base.Character_PlayExpression_Macro("Role_52", 918, 922);
		base.Character_Look_Character("Role_52", "Role_214");
		base.Character_PlayExpression_Up_Queued("Role_51", 903, 901, 1f);
		base.Character_PlayExpression_Down_Queued("Role_51", 955, 904, 1f);
		base.Sleep(1f);
		base.Character_TurnHead("Role_51", 2, 0.4f, 4f);
		base.Character_PlayExpression_Up_Queued("Role_51", 903, 936, 1f);
		base.Character_PlayExpression_Down_Queued("Role_51", 955, 904, 1f);
		base.Sleep(1f);
		base.Character_PlayAnimation_Queued_Macro("Role_51", 111, 1);
		base.Character_PlayExpression_Down_Queued("Role_51", 938, 937, 3f);
		base.ShowSubtitleMacro(51, 18169);
		base.Character_PlayExpression_Down_Queued("Role_51", 938, 937, 3f);
		base.ShowSubtitleMacro(51, 18170);
		base.Character_PlayExpression_Macro("Role_51", 936, 937);
		// Role_57 enters with the same base animation and expression pair that the first cast used
		// at the start.
		base.EnableCharacter("Role_57");
		base.CharacterPlayAnimation("Role_57", 1);
		base.Character_PlayExpression_Macro("Role_57", 901, 904);
		base.Character_Look_Character("Role_51", "Role_57");
		base.Character_Look_Character("Role_52", "Role_57");
		// The walk to R57p2 is never awaited. Instead, the teleport at 449 to the same marker
		// places the role there, whether or not the walk has finished.
		base.CharacterMove("Role_57", "R57p2", 5, 0.8f, 1);
		base.CameraEnable("Camera_16");
		base.MoveCamera("Camera_16", "C16p2", 10f);
		base.Sleep(1f);
		base.Character_PlayExpression_Down_Queued("Role_57", 905, 904, 3f);
		base.ShowSubtitleMacro(57, 18171);
		base.Character_PlayExpression_Macro("Role_57", 901, 904);
		base.ShowSubtitleMacro(52, 18172);
		base.CharacterTeleport("Role_57", "R57p2");
		base.CameraEnable("Camera_17");
		base.MoveCamera("Camera_17", "C17p2", 10f);
		base.Character_PlayAnimation_Queued_Macro("Role_57", 52, 53);
		base.Character_PlayExpression_Down_Queued("Role_57", 905, 904, 3f);
		base.ShowSubtitleMacro(57, 18173);
		base.Character_PlayAnimation_Queued_Macro("Role_57", 54, 1);
		base.Character_PlayExpression_Down_Queued("Role_57", 905, 904, 3f);
		base.ShowSubtitleMacro(57, 18174);
		base.Character_PlayExpression_Macro("Role_57", 901, 904);
		// Role_57 is moved again before camera 18 so that it is at R57p3 for the next exchange.
		base.CharacterTeleport("Role_57", "R57p3");
		base.CameraEnable("Camera_18");
		base.CameraStartToLookAtPoint("Camera_18", "C18T1");
		base.MoveCamera("Camera_18", "C18p2", 15f);
		base.BackWaitAnyKey();
		base.Play_SoundEffect(5114, 1);
		base.Character_PlayAnimation_Queued_Macro("Role_52", 637, 608);
		base.Character_PlayExpression_Down_Queued("Role_52", 923, 922, 3f);
		base.ShowSubtitleMacro(52, 18175);
		base.Character_PlayExpression_Down_Queued("Role_52", 923, 922, 3f);
		base.ShowSubtitleMacro(52, 18176);
		// Role_52 turns to the fixed angle 190f over 0.5f here, and Role_57 turns to 350f at 488.
		base.CharacterRotateToAngle("Role_52", 190f, 0.5f);
		base.Character_PlayAnimation_Queued_Macro("Role_52", 630, 631, 2);
		base.Character_PlayExpression_Down_Queued("Role_52", 933, 932, 3f);
		base.ShowSubtitleMacro(52, 18177);
		base.Character_PlayExpression_Macro("Role_52", 918, 932);
		base.Character_PlayExpression_Down_Queued("Role_57", 933, 932, 3f);
		base.ShowSubtitleMacro(57, 18178);
		base.Character_PlayExpression_Macro("Role_57", 901, 932);
		// Head turns are cleared on the three speaking roles before Role_52 is teleported to R52p6
		// for camera 19.
		base.Character_TurnHead("Role_51", 0);
		base.Character_TurnHead("Role_52", 0);
		base.Character_TurnHead("Role_57", 0);
		base.Character_PlayExpression_Macro("Role_214", 918, 922);
		base.Character_PlayExpression_Macro("Role_57", 901, 904);
		base.CharacterPlayAnimation("Role_57", 3);
		base.CharacterTeleport("Role_52", "R52p6");
		base.CameraEnable("Camera_19");
		// Two sound and animation beats half a second apart: sound 5123 with Role_52 on 628, then
		// sound 5124 with Role_57 on 92, with a character effect on Role_57 added in between.
		base.Play_SoundEffect(5123, 1);
		base.CharacterPlayAnimationClampForever("Role_52", 628);
		base.CharacterRotateToAngle("Role_57", 350f, 0.5f);
		base.CreateEffect_Character("Role_57", 1606, string.Empty);
		base.Sleep(0.5f);
		base.Play_SoundEffect(5124, 1);
		base.CharacterPlayAnimation("Role_57", 92);
		base.Sleep(0.5f);
		// Camera 19 is only moved after both beats, with a 0.05f move matched by the 0.05f sleep
		// below, before the 0.5f fade-out.
		base.MoveCamera("Camera_19", "C19p2", 0.05f);
		base.Sleep(0.05f);
		base.CameraFadeTo(1f, 0.5f);
		base.Sleep(0.5f);
		// Under the fade, the three roles are teleported and re-posed. Role_51 is given
		// ClampForever 534, and Role_216 and Role_219 are switched to 617 to match the other four
		// roles.
		base.CharacterTeleport("Role_52", "R52p7");
		base.CharacterTeleport("Role_51", "R51p4");
		base.CharacterTeleport("Role_57", "R57p4");
		base.CharacterPlayAnimation("Role_57", 3);
		base.Play_SoundEffect(5125, 1);
		base.CharacterPlayAnimation("Role_52", 621);
		base.Character_PlayExpression_Macro("Role_51", 942, 944);
		base.Character_PlayExpression_Macro("Role_52", 903, 904);
		base.Character_PlayExpression_Macro("Role_57", 901, 904);
		base.CharacterPlayAnimation("Role_216", 617);
		base.CharacterPlayAnimation("Role_219", 617);
		base.CharacterPlayAnimationClampForever("Role_51", 534);
		base.CameraEnable("Camera_20");
		base.MoveCamera("Camera_20", "C20p2", 8f);
		base.CameraFadeTo(0f, 0.5f);
		base.Sleep(0.5f);
		// An extra 1f hold after the 0.5f fade-in, before Role_51's first line on camera 20.
		base.Sleep(1f);
		base.Character_PlayExpression_Down_Queued("Role_51", 945, 944, 3f);
		base.ShowSubtitleMacro(51, 18179);
		base.Sleep(1f);
		base.Character_PlayExpression_Up_Queued("Role_51", 902, 936, 1f);
		base.Sleep(1f);
		base.Character_PlayExpression_Up_Queued("Role_51", 902, 918, 1f);
		// This TurnHead call passes 4 and 1f, unlike the 2 or 3 and 0.4f used elsewhere, before
		// three straight lines from Role_51.
		base.Character_TurnHead("Role_51", 4, 1f, 4f);
		base.Character_PlayExpression_Down_Queued("Role_51", 923, 922, 3f);
		base.ShowSubtitleMacro(51, 18180);
		base.Character_PlayExpression_Down_Queued("Role_51", 923, 922, 3f);
		base.ShowSubtitleMacro(51, 18181);
		base.Character_PlayExpression_Down_Queued("Role_51", 923, 922, 3f);
		base.ShowSubtitleMacro(51, 18182);
		base.Character_PlayExpression_Macro("Role_51", 918, 922);
		base.Character_Look_Character("Role_57", "Role_51");
		base.CameraEnable("Camera_21");
		base.MoveCamera("Camera_21", "C21p2", 15f);
		base.Character_PlayExpression_Down_Queued("Role_57", 905, 904, 3f);
		base.ShowSubtitleMacro(57, 18183);
		base.Character_PlayExpression_Macro("Role_57", 901, 904);
		base.Character_PlayExpression_Macro("Role_51", 942, 944);
		base.Character_PlayExpression_Down_Queued("Role_51", 905, 904, 3f);
		base.ShowSubtitleMacro(51, 18184);
		base.Character_PlayExpression_Macro("Role_51", 901, 904);
		base.Character_TurnHead("Role_51", 2, 0.4f, 4f);
		base.Character_PlayExpression_Up("Role_51", 919);
		base.Character_PlayExpression_Down_Queued("Role_51", 955, 904, 1f);
		base.Sleep(1f);
		base.Character_PlayExpression_Down_Queued("Role_51", 923, 922, 3f);
		base.ShowSubtitleMacro(51, 18185);
		base.Character_PlayExpression_Macro("Role_51", 919, 922);
		// Role_105 is enabled only for the final shot, on animation 8, and has no lines.
		base.EnableCharacter("Role_105");
		base.CharacterPlayAnimation("Role_105", 8);
		base.Character_PlayExpression_Macro("Role_214", 939, 940);
		base.CameraEnable("Camera_23");
		base.MoveCamera("Camera_23", "C23p2", 8f);
		base.Sleep(3f);
		// Music fade is given 20f, but PlayStory is called after the 3f picture fade and its 3f
		// sleep.
		base.Fade_Story_Music(0f, 20f);
		base.CameraFadeTo(1f, 3f);
		base.Sleep(3f);
		// Hands control to the story named "ME23005" with the id 1002, after the screen has faded
		// out.
		base.PlayStory(1002, "ME23005");
	}
}
