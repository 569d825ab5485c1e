/// <summary>
/// Runs one cutscene by overriding InitStories with a single straight-line sequence of calls into
/// M_StoryBase, with no branches, loops or fields of its own, so the order of the calls is the
/// scene's timeline. Actors are named by strings: Role_1 to Role_4 are driven through Character_*
/// calls, and Role_6 and Role_452 through StoryObject_* calls. Cameras are named Camera_N, and
/// places are markers such as C2p2 or R1p2. Almost every spoken line repeats one pattern: aim the
/// listeners' looks, queue a gesture and a Down expression, call ShowSubtitleMacro with a numeric
/// id, then reset the expression with Character_PlayExpression_Macro. The scene opens behind a
/// fade, cuts through a rising chain of cameras, and ends by fading again and calling
/// ChangeMapToExplore.
/// </summary>
public class ME16003 : M_StoryBase
{
	/// <summary>
	/// Adds nothing to construction; the scene's steps are in the InitStories override below.
	/// </summary>
	public ME16003()
	{
	}

	/// <summary>
	/// Holds the whole scene as one flat sequence. Moving a call shifts it against the subtitles
	/// around it. The setup calls near the top (enabling actors, the first camera, the opening
	/// fade) come before every later call that names the same object.
	/// </summary>
	protected override void InitStories ()
	{
		// Three integer literals are passed before any actor is enabled; they are not used
		// anywhere else in the method.
		ChangeAmbientLight(74, 97, 130);
		// This is the first of three Story_Music calls. This one passes its last two arguments as
		// the integers 0 and 1, where the later two calls pass 0f and 1f.
		base.Story_Music(0x24, 8, 2, 2, 0, 1);
		// A zero-duration fade is issued before any actor or camera is set up, so all the setup
		// calls below come after it. The matching CameraFadeTo(0, 1) comes only after Camera_2's
		// first move has been issued.
		base.CameraFadeTo(1, 0f);
		// Camera_2 is the first camera. Later shots enable higher-numbered cameras in rising order
		// up to Camera_18, each followed by a MoveCamera, a look-at point or a rotation.
		base.CameraEnable("Camera_2");
		// The four characters go through EnableCharacter, while Role_6 and Role_452 go through
		// StoryObject_Enable. Role_452 is not named again after its enable call.
		base.EnableCharacter("Role_1");
		base.EnableCharacter("Role_2");
		base.EnableCharacter("Role_3");
		base.EnableCharacter("Role_4");
		base.StoryObject_Enable("Role_6");
		base.StoryObject_Enable("Role_452");
		// Sets each role's starting animation. Role_4's 0xEC comes back later as the follow-up id
		// of one of its queued animations, and Role_6 gets its own StoryObject_PlayAnim.
		base.CharacterPlayAnimation("Role_1", 0xE);
		base.CharacterPlayAnimation("Role_2", 0x2);
		base.CharacterPlayAnimation("Role_3", 0x2);
		base.CharacterPlayAnimation("Role_4", 0xEC);
		base.StoryObject_PlayAnim("Role_6", 1);
		// Everyone starts by looking at Role_4. Looks are re-aimed at each change of speaker for
		// the rest of the scene, so a new line needs its Character_Look_Character and
		// StoryObject_Look_Character calls set first.
		base.Character_Look_Character("Role_1", "Role_4");
		base.Character_Look_Character("Role_2", "Role_4");
		base.Character_Look_Character("Role_3", "Role_4");
		// Gives each character a starting expression pair before any speech. Role_2's pair (0x396,
		// 0x39A) is the same one its resets use after most of its lines.
		base.Character_PlayExpression_Macro("Role_1", 0x3A6, 0x3A9);
		base.Character_PlayExpression_Macro("Role_2", 0x396, 0x39A);
		base.Character_PlayExpression_Macro("Role_3", 0x3A6, 0x3A9);
		base.Character_PlayExpression_Macro("Role_4", 0x3A7, 0x3A9);
		// Attaches two effects to Role_4 at named bones. Their ids, 0x7D1 and 0x7D2, are separate
		// from the 0x7D5 to 0x7D8 face effects handled later, and no DestroyEffect_Character call
		// in this method names them.
		base.CreateEffect_Character("Role_4", 0x7D1, "FU-Bone002");
		base.CreateEffect_Character("Role_4", 0x7D2, "FU-Bone004");
		// Camera_2 heads toward marker C2p2 with 10f as its third argument. The fade back in is
		// issued right after, so the move has already been issued when the view fades back.
		base.MoveCamera("Camera_2", "C2p2", 10f);
		base.CameraFadeTo(0, 1);
		// This one-second sleep matches the 1 passed to the fade just before it, so the first
		// subtitle is issued after that span.
		base.Sleep(1f);
		// Subtitle ids rise in order from 0x2768 to 0x27BA over the whole scene. The first
		// argument is -4, 1, 2, 3 or 4 and often matches the role whose expression was queued just
		// before. For example, 0x276A uses 1 right after a Role_1 Down expression is queued.
		base.ShowSubtitleMacro(-4, 0x2768);
		base.ShowSubtitleMacro(2, 0x2769);
		// This is the usual talk pattern. A Down expression (here 0x3AA with 0x3A9 and 3f) is
		// queued before the subtitle, and a Character_PlayExpression_Macro afterwards puts a
		// resting pair back. Here that happens once 0x276C has been shown, with Role_1 back to
		// 0x3A6 and 0x3A9.
		base.Character_PlayExpression_Down_Queued("Role_1", 0x3AA, 0x3A9, 3f);
		base.ShowSubtitleMacro(1, 0x276A);
		// A gesture is queued before the subtitle it goes with. Each queued animation takes a main
		// id and a follow-up id; here the follow-up is 1.
		base.Character_PlayAnimation_Queued_Macro("Role_1", 0xF, 1);
		// Role_6 follows the speaker. Each change of talking role re-aims it with
		// StoryObject_Look_Character, here at Role_1.
		base.StoryObject_Look_Character("Role_6", "Role_1");
		base.Character_PlayExpression_Down_Queued("Role_1", 0x3AA, 0x3A9, 3f);
		base.ShowSubtitleMacro(1, 0x276B);
		base.Character_PlayAnimation_Queued_Macro("Role_1", 0x42, 0x43);
		base.Character_PlayExpression_Up_Queued("Role_1", 0x3A7, 0x3A6, 2f);
		base.Character_PlayExpression_Down_Queued("Role_1", 0x3AA, 0x3A9, 3f);
		base.ShowSubtitleMacro(1, 0x276C);
		base.Character_PlayExpression_Macro("Role_1", 0x3A6, 0x3A9);
		base.Character_PlayAnimation_Queued_Macro("Role_1", 0x44, 1);
		// Attention shifts to Role_3 for its line: Role_1 and Role_2 look at Role_3, Role_3 looks
		// back at Role_1, and Role_6 is re-aimed as well.
		base.Character_Look_Character("Role_1", "Role_3");
		base.Character_Look_Character("Role_2", "Role_3");
		base.Character_Look_Character("Role_3", "Role_1");
		base.StoryObject_Look_Character("Role_6", "Role_3");
		base.Character_PlayAnimation_Queued_Macro("Role_3", 0x38, 2);
		base.Character_PlayExpression_Up_Queued("Role_3", 0x386, 0x385, 1f);
		base.Character_PlayExpression_Down_Queued("Role_3", 0x389, 0x388, 3f);
		base.ShowSubtitleMacro(3, 0x276D);
		base.Character_PlayExpression_Macro("Role_3", 0x385, 0x388);
		base.Character_PlayExpression_Up_Queued("Role_1", 0x386, 0x385, 3f);
		base.Character_PlayExpression_Down_Queued("Role_1", 0x3B0, 0x388, 1f);
		base.ShowSubtitleMacro(1, 0x276E);
		base.Character_Look_Character("Role_1", "Role_4");
		base.Character_PlayAnimation_Queued_Macro("Role_1", 0x45, 1);
		base.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 3f);
		base.ShowSubtitleMacro(1, 0x276F);
		base.Character_PlayExpression_Macro("Role_1", 0x385, 0x388);
		base.Character_Look_Character("Role_2", "Role_4");
		base.Character_Look_Character("Role_3", "Role_4");
		base.StoryObject_Look_Character("Role_6", "Role_4");
		base.ShowSubtitleMacro(-4, 0x2770);
		// Role_1 walks to R1p2 through CharacterMoveAndWait. The rotation to 97f is issued only
		// after this call returns, so it applies at the new spot.
		base.CharacterMoveAndWait("Role_1", "R1p2", 5, 1f);
		base.CharacterRotateToAngle("Role_1", 97f, 0f);
		// Uses the wait-then-play macro with 0x1F then 0x20, rather than the queued macro used for
		// the other gestures.
		base.Character_PlayAnimation_Wait_PlayAnimation_Macro("Role_1", 0x1F, 0x20);
		base.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 3f);
		base.ShowSubtitleMacro(1, 0x2771);
		base.Character_PlayExpression_Macro("Role_1", 0x385, 0x388);
		// At this cut all four characters and Role_6 are teleported to new markers before Camera_3
		// is enabled, so the shot starts with everyone already repositioned.
		base.CharacterTeleport("Role_1", "R1p3");
		base.CharacterTeleport("Role_2", "R2p2");
		base.CharacterTeleport("Role_3", "R3p2");
		base.CharacterTeleport("Role_4", "R4p2");
		base.StoryObject_Teleport("Role_6", "R6p2");
		base.CameraEnable("Camera_3");
		base.MoveCamera("Camera_3", "C3p2", 10f);
		// Role_4's answer starts with animation 0xED. The same id is queued again just before the
		// second set of face effects is destroyed.
		base.Character_PlayExpression_Up_Queued("Role_4", 0x3A7, 0x3A6, 1f);
		base.Character_PlayAnimation_Queued_Macro("Role_4", 0xED, 0x14);
		base.Sleep(1f);
		// Face effects 0x7D5 to 0x7D8 are created on Role_4 at "Face-controller", with one-second
		// sleeps between some of them. Each later DestroyEffect_Character names the same id and
		// attach point as its create call.
		base.CreateEffect_Character("Role_4", 0x7D5, "Face-controller");
		base.CreateEffect_Character("Role_4", 0x7D6, "Face-controller");
		base.Character_Look_Character("Role_4", "Role_1");
		base.Character_PlayExpression_Down_Queued("Role_4", 0x3BA, 0x3A9, 2f);
		base.CreateEffect_Character("Role_4", 0x7D7, "Face-controller");
		base.Sleep(1f);
		base.CreateEffect_Character("Role_4", 0x7D8, "Face-controller");
		base.Character_PlayExpression_Down_Queued("Role_4", 0x3AA, 0x3A9, 3f);
		base.ShowSubtitleMacro(-4, 0x2772);
		base.Character_PlayExpression_Macro("Role_4", 0x3A6, 0x3A9);
		// Role_4 is the only one teleported for the Camera_4 shot.
		base.CharacterTeleport("Role_4", "R4p3");
		base.CameraEnable("Camera_4");
		base.MoveCamera("Camera_4", "C4p2", 20f);
		base.Character_PlayExpression_Down_Queued("Role_1", 0x392, 0x391, 3f);
		base.ShowSubtitleMacro(1, 0x2773);
		base.Character_PlayAnimation_Queued_Macro("Role_1", 0x22, 0x20);
		base.Character_PlayExpression_Down_Queued("Role_1", 0x392, 0x391, 3f);
		base.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 3f);
		base.ShowSubtitleMacro(1, 0x2774);
		base.Character_PlayAnimation_Queued_Macro("Role_1", 0x27, 0x20);
		base.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 3f);
		base.ShowSubtitleMacro(1, 0x2775);
		base.Character_PlayExpression_Macro("Role_1", 0x385, 0x388);
		base.Character_PlayExpression_Down_Queued("Role_4", 0x3BA, 0x3A9, 2f);
		base.ShowSubtitleMacro(-4, 0x2776);
		base.Character_PlayExpression_Macro("Role_4", 0x3A6, 0x3A9);
		base.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 3f);
		base.ShowSubtitleMacro(1, 0x2777);
		base.Character_PlayExpression_Macro("Role_1", 0x385, 0x388);
		// Character_TurnHead takes an integer and two floats. The two-argument form with 0 is used
		// later on the same role, for example for Role_4 after its 0x2782 line.
		base.Character_TurnHead("Role_4", 4, 1.6f, 3f);
		base.Character_PlayExpression_Down_Queued("Role_4", 0x3AA, 0x3A9, 3f);
		base.ShowSubtitleMacro(-4, 0x2778);
		base.Character_PlayExpression_Macro("Role_4", 0x3A6, 0x3A9);
		base.Character_TurnHead("Role_1", 3, 0.5f, 3f);
		base.Character_PlayExpression_Up_Queued("Role_1", 0x386, 0x3A6, 1f);
		base.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 3f);
		base.ShowSubtitleMacro(1, 0x2779);
		base.Character_Look_Character("Role_1", "Role_4");
		// The single-argument Up form sets 0x399 directly, and the reset after the line passes
		// that same 0x399 as its first value.
		base.Character_PlayExpression_Up("Role_1", 0x399);
		base.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 3f);
		base.ShowSubtitleMacro(1, 0x277A);
		base.Character_PlayExpression_Macro("Role_1", 0x399, 0x388);
		base.Character_TurnHead("Role_4", 1, 0.3f, 3f);
		base.Character_PlayExpression_Down_Queued("Role_4", 0x3AA, 0x3A9, 3f);
		base.ShowSubtitleMacro(-4, 0x277B);
		base.Character_PlayExpression_Macro("Role_4", 0x3A6, 0x3A9);
		base.Character_Look_Character("Role_4", "Role_1");
		// All four face effects are removed in the order 0x7D5, 0x7D7, 0x7D6, 0x7D8. The order
		// differs from creation, but each id created above is removed here once before the next
		// round of creates.
		base.DestroyEffect_Character("Role_4", 0x7D5, "Face-controller");
		base.DestroyEffect_Character("Role_4", 0x7D7, "Face-controller");
		base.DestroyEffect_Character("Role_4", 0x7D6, "Face-controller");
		base.DestroyEffect_Character("Role_4", 0x7D8, "Face-controller");
		base.CameraEnable("Camera_5");
		// Camera_5's look-at point C5T1 is set before its MoveCamera is issued; Camera_12 and
		// Camera_14 follow the same order.
		base.CameraStartToLookAtPoint("Camera_5", "C5T1");
		base.MoveCamera("Camera_5", "C5p2", 8f);
		base.Character_PlayExpression_Up_Queued("Role_1", 0x386, 0x385, 2f);
		base.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 3f);
		base.ShowSubtitleMacro(1, 0x277C);
		base.Character_PlayAnimation_Queued_Macro("Role_1", 0x23, 0x20);
		base.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 3f);
		base.ShowSubtitleMacro(1, 0x277D);
		base.Character_PlayExpression_Macro("Role_1", 0x385, 0x388);
		base.CameraEnable("Camera_6");
		base.MoveCamera("Camera_6", "C6p2", 20f);
		// Role_4's three lines here each get their own gesture (0x16, 0x17, then 0x18 after Role_1
		// speaks in between), and all three end on the follow-up id 0x14.
		base.Character_PlayAnimation_Queued_Macro("Role_4", 0x16, 0x14);
		base.Character_PlayExpression_Down_Queued("Role_4", 0x389, 0x388, 3f);
		base.ShowSubtitleMacro(-4, 0x277E);
		base.Character_PlayAnimation_Queued_Macro("Role_4", 0x17, 0x14);
		base.Character_PlayExpression_Down_Queued("Role_4", 0x389, 0x388, 3f);
		base.ShowSubtitleMacro(-4, 0x277F);
		base.Character_PlayExpression_Macro("Role_4", 0x3A6, 0x388);
		base.Character_PlayExpression_Up("Role_1", 0x396);
		base.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 3f);
		base.ShowSubtitleMacro(1, 0x2780);
		base.Character_PlayExpression_Macro("Role_1", 0x396, 0x388);
		base.Character_PlayAnimation_Queued_Macro("Role_4", 0x18, 0x14);
		base.Character_PlayExpression_Down_Queued("Role_4", 0x389, 0x388, 3f);
		base.ShowSubtitleMacro(-4, 0x2781);
		base.Character_PlayExpression_Macro("Role_4", 0x3A6, 0x3A9);
		// This is the second round of the same four face effects, created with two one-second
		// sleeps in between. They are destroyed during the Camera_7 shot, after Role_2's first
		// line.
		base.CreateEffect_Character("Role_4", 0x7D5, "Face-controller");
		base.CreateEffect_Character("Role_4", 0x7D6, "Face-controller");
		base.Character_TurnHead("Role_4", 2, 0.3f, 4f);
		base.Sleep(1f);
		base.CreateEffect_Character("Role_4", 0x7D7, "Face-controller");
		base.Sleep(1f);
		base.CreateEffect_Character("Role_4", 0x7D8, "Face-controller");
		base.Character_PlayExpression_Up_Queued("Role_4", 0x3A7, 0x3A6, 0.3f);
		base.Character_PlayExpression_Down_Queued("Role_4", 0x3AA, 0x3A9, 3f);
		base.ShowSubtitleMacro(-4, 0x2782);
		// Brings Role_4's head back after the turn started by Character_TurnHead("Role_4", 2,
		// 0.3f, 4f) above.
		base.Character_TurnHead("Role_4", 0);
		// Uses 0xE7 with the follow-up id 0xEC, the animation Role_4 had at the start of the
		// scene.
		base.Character_PlayAnimation_Queued_Macro("Role_4", 0xE7, 0xEC);
		base.Character_PlayExpression_Up("Role_4", 0x3A7);
		base.Character_PlayExpression_Down_Queued("Role_4", 0x3AA, 0x3A9, 3f);
		base.ShowSubtitleMacro(-4, 0x2783);
		base.Character_PlayExpression_Macro("Role_4", 0x3A7, 0x3A9);
		base.CameraEnable("Camera_7");
		base.MoveCamera("Camera_7", "C7p2", 10f);
		// Role_2 walks to R2p3, and only after that call returns does it turn toward Role_4 with a
		// time of 0f.
		base.CharacterMoveAndWait("Role_2", "R2p3", 5, 0.5f);
		base.CharacterRotateToCharacter("Role_2", "Role_4", 0f);
		base.Character_PlayExpression_Down_Queued("Role_2", 0x39B, 0x39A, 3f);
		base.ShowSubtitleMacro(2, 0x2784);
		base.Character_PlayExpression_Macro("Role_2", 0x396, 0x39A);
		base.StoryObject_Look_Character("Role_6", "Role_2");
		base.Character_Look_Character("Role_1", "Role_2");
		base.Character_Look_Character("Role_3", "Role_2");
		base.Character_Look_Character("Role_4", "Role_2");
		base.Character_PlayExpression_Macro("Role_4", 0x3A6, 0x3A9);
		base.Character_PlayAnimation_Queued_Macro("Role_4", 0xED, 0x14);
		base.DestroyEffect_Character("Role_4", 0x7D5, "Face-controller");
		base.DestroyEffect_Character("Role_4", 0x7D7, "Face-controller");
		base.DestroyEffect_Character("Role_4", 0x7D6, "Face-controller");
		base.DestroyEffect_Character("Role_4", 0x7D8, "Face-controller");
		base.Character_PlayExpression_Up_Queued("Role_2", 0x396, 0x39C, 2f);
		base.Character_PlayExpression_Down_Queued("Role_2", 0x39B, 0x39A, 3f);
		base.ShowSubtitleMacro(2, 0x2785);
		base.Character_PlayExpression_Macro("Role_2", 0x39C, 0x39A);
		// Music changes between Role_2's second line and the Camera_8 cut. The first two arguments
		// are 0xC3 and 0x64 here, against 0x24 and 8 at the start.
		base.Story_Music(0xC3, 0x64, 2, 2, 0f, 1f);
		// Before the Camera_8 cut, Role_4 switches to animation 2 and both Role_1 and Role_4 are
		// set to fixed angles with 0f.
		base.CharacterPlayAnimation("Role_4", 2);
		base.CharacterRotateToAngle("Role_1", 155f, 0f);
		base.CharacterRotateToAngle("Role_4", 270f, 0f);
		base.CameraEnable("Camera_8");
		base.MoveCamera("Camera_8", "C8p2", 1f);
		base.Character_PlayExpression_Up_Queued("Role_3", 0x386, 0x385, 2f);
		base.Character_PlayExpression_Down_Queued("Role_3", 0x3B0, 0x388, 1f);
		base.Character_PlayAnimation_Queued_Macro("Role_3", 9, 1);
		base.Character_PlayAnimation_Queued_Macro("Role_1", 0x28, 1);
		base.Character_PlayExpression_Up_Queued("Role_1", 0x386, 0x385, 2f);
		base.Character_PlayExpression_Down_Queued("Role_1", 0x3B0, 0x388, 1f);
		base.ShowSubtitleMacro(-4, 0x2786);
		base.StoryObject_Look_Character("Role_6", "Role_1");
		base.Character_Look_Character("Role_3", "Role_1");
		base.Character_PlayExpression_Macro("Role_3", 0x3A8, 0x3A9);
		base.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 3f);
		base.ShowSubtitleMacro(1, 0x2787);
		base.Character_PlayExpression_Macro("Role_1", 0x385, 0x388);
		// The third music change comes just before Role_2's run of lines and passes 0x56 for both
		// of its first two arguments.
		base.Story_Music(0x56, 0x56, 2, 2, 0f, 1f);
		base.StoryObject_Look_Character("Role_6", "Role_2");
		base.Character_Look_Character("Role_3", "Role_2");
		base.Character_PlayExpression_Up_Queued("Role_2", 0x397, 0x396, 3f);
		base.Character_PlayExpression_Down_Queued("Role_2", 0x39B, 0x39A, 3f);
		base.ShowSubtitleMacro(2, 0x2788);
		base.Character_Look_Character("Role_2", "Role_1");
		base.CharacterTeleport("Role_1", "R1p4");
		base.CameraEnable("Camera_9");
		base.MoveCamera("Camera_9", "C9p2", 10f);
		base.Character_PlayAnimation_Queued_Macro("Role_2", 0x38, 1);
		base.Character_PlayExpression_Up("Role_2", 0x398);
		base.Character_PlayExpression_Down_Queued("Role_2", 0x39B, 0x39A, 3f);
		base.ShowSubtitleMacro(2, 0x2789);
		base.Character_PlayExpression_Down_Queued("Role_2", 0x39B, 0x39A, 3f);
		base.ShowSubtitleMacro(2, 0x278A);
		base.Character_PlayExpression_Macro("Role_2", 0x396, 0x39A);
		base.StoryObject_Look_Character("Role_6", "Role_4");
		base.Character_Look_Character("Role_1", "Role_4");
		base.Character_PlayExpression_Up_Queued("Role_1", 0x386, 0x385, 2f);
		base.Character_PlayExpression_Down_Queued("Role_1", 0x3B0, 0x388, 1f);
		base.ShowSubtitleMacro(1, 0x278B);
		base.Character_PlayExpression_Macro("Role_1", 0x396, 0x388);
		base.CharacterRotateToAngle("Role_1", 145f, 0f);
		// Role_3 and Role_6 go to their p3 markers before Camera_10. Role_6 is moved only with
		// StoryObject_Teleport, never with CharacterTeleport.
		base.CharacterTeleport("Role_3", "R3p3");
		base.StoryObject_Teleport("Role_6", "R6p3");
		base.CameraEnable("Camera_10");
		base.MoveCamera("Camera_10", "C10p2", 20f);
		base.Character_Look_Character("Role_2", "Role_4");
		base.Character_Look_Character("Role_1", "Role_4");
		base.Character_Look_Character("Role_3", "Role_4");
		base.Character_PlayExpression_Up("Role_2", 0x396);
		// Gesture 0x10 with 0x11 comes before the line and 0x12 after it. The same three ids come
		// back in the same order when Role_2 speaks at R2p4-2.
		base.Character_PlayAnimation_Queued_Macro("Role_2", 0x10, 0x11);
		base.Character_PlayExpression_Down_Queued("Role_2", 0x39B, 0x39A, 3f);
		base.ShowSubtitleMacro(2, 0x278C);
		base.Character_PlayAnimation_Queued_Macro("Role_2", 0x12, 1);
		base.Character_PlayExpression_Macro("Role_2", 0x396, 0x39A);
		base.Character_TurnHead("Role_4", 2, 0.3f, 4f);
		base.Character_PlayExpression_Up("Role_4", 0x3A8);
		base.Character_PlayExpression_Down_Queued("Role_4", 0x3AA, 0x3A9, 3f);
		base.ShowSubtitleMacro(-4, 0x278D);
		base.Character_PlayExpression_Macro("Role_4", 0x3A8, 0x3A9);
		base.Character_PlayAnimation_Queued_Macro("Role_2", 0x49, 0x4A);
		base.Character_PlayExpression_Down_Queued("Role_2", 0x39B, 0x39A, 3f);
		base.ShowSubtitleMacro(2, 0x278E);
		base.Character_PlayExpression_Down_Queued("Role_2", 0x39B, 0x39A, 3f);
		base.ShowSubtitleMacro(2, 0x278F);
		base.Character_PlayExpression_Macro("Role_2", 0x396, 0x39A);
		base.CameraEnable("Camera_12");
		base.CameraStartToLookAtPoint("Camera_12", "C12T1");
		base.MoveCamera("Camera_12", "C12p2", 20f);
		// BackWaitAnyKey is called once in the scene, between the Camera_12 setup and Role_4's
		// reply to Role_2.
		base.BackWaitAnyKey();
		base.Character_Look_Character("Role_4", "Role_2");
		base.Character_PlayAnimation_Queued_Macro("Role_4", 0x39, 1);
		base.Character_PlayExpression_Up("Role_4", 0x399);
		base.Character_PlayExpression_Down_Queued("Role_4", 0x389, 0x388, 3f);
		base.ShowSubtitleMacro(-4, 0x2790);
		base.Character_PlayExpression_Down_Queued("Role_4", 0x389, 0x388, 3f);
		base.ShowSubtitleMacro(-4, 0x2791);
		base.Character_TurnHead("Role_4", 2, 0.5f, 3f);
		base.Character_PlayAnimation_Queued_Macro("Role_4", 13, 0xE);
		base.Character_PlayExpression_Up("Role_4", 0x3A7);
		base.Character_PlayExpression_Down_Queued("Role_4", 0x3AA, 0x3A9, 3f);
		base.ShowSubtitleMacro(-4, 0x2792);
		base.Character_Look_Character("Role_4", "Role_2");
		base.Character_PlayExpression_Up_Queued("Role_4", 0x399, 0x3A7, 2f);
		base.Character_PlayExpression_Down_Queued("Role_4", 0x389, 0x388, 3f);
		base.ShowSubtitleMacro(-4, 0x2793);
		base.Character_TurnHead("Role_4", 2, 0.5f, 3f);
		base.Character_PlayExpression_Down_Queued("Role_4", 0x389, 0x388, 3f);
		base.ShowSubtitleMacro(-4, 0x2794);
		base.Character_PlayExpression_Macro("Role_4", 0x3A7, 0x388);
		base.StoryObject_Look_Character("Role_6", "Role_4");
		base.CharacterTeleport("Role_1", "R1p5");
		base.CameraEnable("Camera_13");
		// Role_2 walks in three stages, to R2p4-1, R2p4-2 and R2p4-3. Each stage follows a
		// Camera_13 move (to C13p2, C13p3 and C13p4) and is followed by Role_2's lines; the last
		// stage passes 0.3f instead of 0.5f.
		base.MoveCamera("Camera_13", "C13p2", 1f);
		base.CharacterMoveAndWait("Role_2", "R2p4-1", 5, 0.5f);
		base.Character_PlayExpression_Down_Queued("Role_2", 0x39B, 0x39A, 3f);
		base.ShowSubtitleMacro(2, 0x2795);
		base.Character_PlayExpression_Macro("Role_2", 0x396, 0x39A);
		base.Character_PlayExpression_Down_Queued("Role_4", 0x3BB, 0x388, 3f);
		base.Sleep(1f);
		base.Character_PlayExpression_Down_Queued("Role_4", 0x389, 0x388, 3f);
		base.ShowSubtitleMacro(-4, 0x2796);
		base.Character_PlayExpression_Macro("Role_4", 0x399, 0x388);
		base.MoveCamera("Camera_13", "C13p3", 1f);
		base.CharacterMoveAndWait("Role_2", "R2p4-2", 5, 0.5f);
		base.Character_PlayAnimation_Queued_Macro("Role_2", 0x10, 0x11);
		base.Character_PlayExpression_Down_Queued("Role_2", 0x39B, 0x39A, 3f);
		base.ShowSubtitleMacro(2, 0x2797);
		base.Character_PlayAnimation_Queued_Macro("Role_2", 0x12, 1);
		base.Character_PlayExpression_Down_Queued("Role_2", 0x39B, 0x39A, 3f);
		base.ShowSubtitleMacro(2, 0x2798);
		base.Character_PlayExpression_Macro("Role_2", 0x396, 0x39A);
		base.Character_Look_Character("Role_4", "Role_2");
		base.CharacterPlayAnimation("Role_4", 2);
		base.Character_PlayExpression_Up_Queued("Role_4", 0x386, 0x399, 1f);
		base.Character_PlayExpression_Down_Queued("Role_4", 0x389, 0x388, 3f);
		base.ShowSubtitleMacro(-4, 0x2799);
		base.Character_PlayExpression_Macro("Role_4", 0x399, 0x388);
		base.MoveCamera("Camera_13", "C13p4", 1f);
		base.CharacterMoveAndWait("Role_2", "R2p4-3", 5, 0.3f);
		base.Character_PlayExpression_Down_Queued("Role_2", 0x39B, 0x39A, 3f);
		base.ShowSubtitleMacro(2, 0x279A);
		base.Character_PlayExpression_Macro("Role_2", 0x396, 0x39A);
		base.Character_TurnHead("Role_4", 2, 0.5f, 3f);
		base.Character_PlayExpression_Down_Queued("Role_4", 0x389, 0x388, 3f);
		base.ShowSubtitleMacro(-4, 0x279B);
		base.Character_PlayExpression_Macro("Role_4", 0x3A7, 0x388);
		base.Character_Look_Character("Role_1", "Role_2");
		base.Character_Look_Character("Role_3", "Role_2");
		base.StoryObject_Look_Character("Role_6", "Role_2");
		base.Character_PlayAnimation_Queued_Macro("Role_1", 0x38, 1);
		base.Character_PlayExpression_Down("Role_1", 0x39A);
		base.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 3f);
		base.ShowSubtitleMacro(1, 0x279C);
		base.Character_PlayExpression_Macro("Role_1", 0x396, 0x388);
		// Sound effect 0x1984 plays, then Role_3 reacts, and a one-second sleep comes before
		// Role_2's head turn.
		base.Play_SoundEffect(0x1984, 1);
		base.Character_PlayExpression_Up_Queued("Role_3", 0x386, 0x385, 1f);
		base.Character_PlayExpression_Down_Queued("Role_3", 0x3BA, 0x388, 1f);
		base.Sleep(1f);
		base.Character_TurnHead("Role_2", 2, 0.4f, 4f);
		// Role_3 and Role_6 move to their p4 markers as Camera_14 is enabled. Camera_14 only gets
		// a look-at point at this stage; its move to C14p2 comes after Role_1's lines.
		base.CharacterTeleport("Role_3", "R3p4");
		base.StoryObject_Teleport("Role_6", "R6p4");
		base.CameraEnable("Camera_14");
		base.CameraStartToLookAtPoint("Camera_14", "C14T1");
		base.Character_PlayExpression_Up_Queued("Role_2", 0x397, 0x396, 2f);
		base.Sleep(2f);
		base.Character_TurnHead("Role_2", 0);
		base.Character_PlayAnimation_Queued_Macro("Role_2", 0xA, 0xB);
		base.Character_PlayExpression_Down_Queued("Role_2", 0x389, 0x388, 3f);
		base.ShowSubtitleMacro(2, 0x279D);
		base.Character_PlayExpression_Macro("Role_2", 0x396, 0x388);
		base.Character_Look_Character("Role_3", "Role_1");
		base.Character_PlayExpression_Up_Queued("Role_1", 0x386, 0x385, 3f);
		base.Character_TurnHead("Role_1", 0);
		base.Character_PlayAnimation_Queued_Macro("Role_1", 0x42, 0x43);
		base.Character_PlayExpression_Up("Role_1", 0x399);
		base.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 3f);
		base.ShowSubtitleMacro(1, 0x279E);
		base.Character_PlayExpression_Up("Role_1", 0x387);
		base.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 3f);
		base.ShowSubtitleMacro(1, 0x279F);
		base.Character_Look_Character("Role_1", "Role_2");
		base.Character_PlayAnimation_Queued_Macro("Role_1", 0x44, 1);
		base.Character_PlayExpression_Up_Queued("Role_1", 0x386, 0x385, 1f);
		base.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 3f);
		base.ShowSubtitleMacro(1, 0x27A0);
		base.Character_PlayExpression_Macro("Role_1", 0x385, 0x388);
		base.ShowSubtitleMacro(2, 0x27A1);
		base.MoveCamera("Camera_14", "C14p2", 1f);
		// The look changes below are issued only after Wait_Camera_Stop returns for Camera_14.
		base.Wait_Camera_Stop("Camera_14");
		base.Character_Look_Character("Role_1", "Role_3");
		base.Character_Look_Character("Role_3", "Role_2");
		base.StoryObject_Look_Character("Role_6", "Role_3");
		base.Character_PlayAnimation_Queued_Macro("Role_3", 13, 0xE);
		base.Character_PlayExpression_Up("Role_3", 0x3A8);
		base.Character_PlayExpression_Down_Queued("Role_3", 0x389, 0x388, 3f);
		base.ShowSubtitleMacro(3, 0x27A2);
		base.Character_PlayExpression_Macro("Role_3", 0x3A6, 0x388);
		base.StoryObject_Look_Character("Role_6", "Role_2");
		base.Character_Look_Character("Role_1", "Role_2");
		base.Character_PlayAnimation_Queued_Macro("Role_1", 0x49, 0x4A);
		base.Character_TurnHead("Role_2", 2, 0.2f, 4f);
		base.Character_PlayExpression_Up_Queued("Role_2", 0x397, 0x396, 2f);
		base.Sleep(2f);
		base.Character_PlayExpression_Down_Queued("Role_2", 0x3BA, 0x388, 1f);
		base.Sleep(1f);
		base.Character_PlayAnimation_Queued_Macro("Role_3", 0xF, 1);
		base.Character_TurnHead("Role_2", 0);
		base.Character_PlayAnimation_Queued_Macro("Role_2", 0xC, 1);
		base.Character_PlayExpression_Down_Queued("Role_2", 0x389, 0x388, 3f);
		base.ShowSubtitleMacro(2, 0x27A3);
		base.Character_PlayExpression_Down_Queued("Role_2", 0x389, 0x388, 3f);
		base.ShowSubtitleMacro(2, 0x27A4);
		base.Character_PlayExpression_Macro("Role_2", 0x396, 0x388);
		// This is CharacterMove with a fifth argument of 2, and no WaitCharacterMove for Role_2
		// follows it in the method.
		base.CharacterMove("Role_2", "R2p5", 5, 0.5f, 2);
		base.Character_PlayAnimation_Queued_Macro("Role_1", 0x4B, 1);
		base.CharacterRotateToAngle("Role_1", 130f, 0f);
		base.Character_PlayExpression_Up("Role_3", 0x385);
		base.CameraEnable("Camera_15");
		base.MoveCamera("Camera_15", "C15p2", 15f);
		base.Character_Look_Character("Role_4", "Role_1");
		base.Character_Look_Character("Role_1", "Role_4");
		base.Character_Look_Character("Role_3", "Role_4");
		base.StoryObject_Look_Character("Role_6", "Role_4");
		base.CharacterPlayAnimation("Role_4", 1);
		base.Character_PlayExpression_Up_Queued("Role_4", 0x386, 0x3A9, 1f);
		base.Character_PlayExpression_Down_Queued("Role_4", 0x3AA, 0x3A9, 3f);
		base.ShowSubtitleMacro(-4, 0x27A5);
		base.Character_PlayAnimation_Queued_Macro("Role_4", 0x66, 1);
		base.Character_PlayExpression_Down_Queued("Role_4", 0x3AA, 0x3A9, 3f);
		base.ShowSubtitleMacro(-4, 0x27A6);
		base.Character_PlayExpression_Macro("Role_4", 0x3A6, 0x3A9);
		base.StoryObject_Look_Character("Role_6", "Role_1");
		base.Character_PlayAnimation_Queued_Macro("Role_1", 0x39, 1);
		base.Character_PlayExpression_Up_Queued("Role_1", 0x386, 0x385, 3f);
		base.Character_PlayExpression_Down_Queued("Role_1", 0x392, 0x391, 3f);
		base.ShowSubtitleMacro(1, 0x27A7);
		base.Character_PlayExpression_Down_Queued("Role_1", 0x3A5, 0x3A4, 3f);
		base.ShowSubtitleMacro(1, 0x27A8);
		base.Character_PlayExpression_Macro("Role_1", 0x385, 0x3A4);
		base.StoryObject_Look_Character("Role_6", "Role_4");
		base.Character_TurnHead("Role_4", 2, 0.3f, 4f);
		base.Character_PlayExpression_Up_Queued("Role_4", 0x386, 0x3A9, 1f);
		base.Character_PlayExpression_Down_Queued("Role_4", 0x3AA, 0x3A9, 3f);
		base.ShowSubtitleMacro(-4, 0x27A9);
		base.Character_PlayExpression_Macro("Role_4", 0x3A6, 0x3A9);
		// Role_3 starts toward R3p5, and its 0x27AA line is shown before WaitCharacterMove is
		// called on that same marker ahead of its second line.
		base.CharacterMove("Role_3", "R3p5", 5, 0.5f, 2);
		base.CameraEnable("Camera_16");
		base.MoveCamera("Camera_16", "C16p2", 20f);
		base.Character_Look_Character("Role_1", "Role_3");
		base.StoryObject_Look_Character("Role_6", "Role_3");
		base.Character_PlayExpression_Down_Queued("Role_3", 0x392, 0x391, 3f);
		base.ShowSubtitleMacro(3, 0x27AA);
		base.Character_Look_Character("Role_4", "Role_3");
		base.WaitCharacterMove("Role_3", "R3p5");
		base.Character_PlayExpression_Down_Queued("Role_3", 0x392, 0x391, 3f);
		base.ShowSubtitleMacro(3, 0x27AB);
		base.Character_PlayExpression_Macro("Role_3", 0x385, 0x391);
		base.Character_Look_Character("Role_1", "Role_4");
		base.StoryObject_Look_Character("Role_6", "Role_4");
		base.Character_TurnHead("Role_4", 0);
		base.Character_PlayAnimation_Queued_Macro("Role_4", 0x29, 0x2A);
		base.Character_PlayExpression_Down_Queued("Role_4", 0x3AA, 0x3A9, 3f);
		base.ShowSubtitleMacro(-4, 0x27AC);
		base.Character_PlayExpression_Macro("Role_4", 0x3A6, 0x3A9);
		base.Character_Look_Character("Role_1", "Role_3");
		base.StoryObject_Look_Character("Role_6", "Role_3");
		base.Character_PlayExpression_Up_Queued("Role_3", 0x38E, 0x38D, 3f);
		base.Character_PlayExpression_Down_Queued("Role_3", 0x389, 0x388, 3f);
		base.ShowSubtitleMacro(3, 0x27AD);
		base.Character_PlayAnimation_Queued_Macro("Role_3", 0x38, 1);
		base.Character_PlayExpression_Down_Queued("Role_3", 0x389, 0x388, 3f);
		base.ShowSubtitleMacro(3, 0x27AE);
		base.Character_PlayExpression_Macro("Role_3", 0x38D, 0x388);
		base.Character_Look_Character("Role_1", "Role_4");
		base.Character_PlayAnimation_Queued_Macro("Role_4", 0x2B, 2);
		base.Character_TurnHead("Role_3", 3, 0.4f, 4f);
		base.Character_Look_Character("Role_4", "Role_1");
		base.Character_PlayExpression_Up_Queued("Role_1", 0x387, 0x385, 2f);
		base.Character_PlayExpression_Down_Queued("Role_1", 0x3BA, 0x388, 1f);
		base.Sleep(1f);
		base.StoryObject_Look_Character("Role_6", "Role_1");
		base.Character_PlayAnimation_Queued_Macro("Role_1", 0x38, 1);
		base.Character_PlayExpression_Down_Queued("Role_1", 0x392, 0x388, 3f);
		base.ShowSubtitleMacro(1, 0x27AF);
		base.Character_PlayExpression_Macro("Role_1", 0x385, 0x388);
		base.Character_TurnHead("Role_3", 3, 0.9f, 4f);
		base.Character_PlayExpression_Up_Queued("Role_3", 0x386, 0x385, 1f);
		base.Character_PlayExpression_Down_Queued("Role_3", 0x392, 0x391, 3f);
		base.ShowSubtitleMacro(3, 0x27B0);
		base.Character_PlayExpression_Macro("Role_3", 0x385, 0x391);
		base.Character_PlayAnimation_Queued_Macro("Role_2", 0xD, 0xE);
		base.StoryObject_Look_Character("Role_6", "Role_4");
		base.Character_PlayAnimation_Queued_Macro("Role_1", 0x70, 1);
		base.Character_PlayExpression_Down_Queued("Role_1", 0x392, 0x391, 3f);
		base.ShowSubtitleMacro(1, 0x27B1);
		base.Character_PlayExpression_Macro("Role_3", 0x385, 0x391);
		base.Character_Look_Character("Role_3", "Role_4");
		base.Character_PlayExpression_Up_Queued("Role_4", 0x386, 0x385, 3f);
		base.Character_PlayAnimation_Queued_Macro("Role_4", 0x66, 1);
		base.Character_PlayExpression_Down_Queued("Role_4", 0x389, 0x388, 1f);
		base.ShowSubtitleMacro(-4, 0x27B2);
		base.Character_TurnHead("Role_4", 2, 0.3f, 4f);
		base.Character_PlayExpression_Up_Queued("Role_4", 0x387, 0x385, 2f);
		base.Sleep(2f);
		base.Character_Look_Character("Role_4", "Role_1");
		base.Character_PlayAnimation_Queued_Macro("Role_4", 0x34, 0x35);
		base.Character_PlayExpression_Down_Queued("Role_4", 0x389, 0x388, 1f);
		base.ShowSubtitleMacro(-4, 0x27B3);
		base.Character_PlayExpression_Macro("Role_4", 0x385, 0x388);
		base.Character_PlayAnimation_Queued_Macro("Role_4", 0x36, 1);
		base.Character_PlayExpression_Up_Queued("Role_1", 0x386, 0x385, 1f);
		base.Character_PlayExpression_Down_Queued("Role_1", 0x3BA, 0x388, 1f);
		base.Character_PlayExpression_Up_Queued("Role_3", 0x386, 0x385, 1f);
		base.Character_PlayExpression_Down_Queued("Role_3", 0x3BA, 0x388, 1f);
		base.Sleep(1f);
		base.Character_Look_Character("Role_4", "Role_3");
		base.Character_PlayAnimation_Queued_Macro("Role_3", 0x38, 2);
		base.Character_PlayExpression_Down_Queued("Role_3", 0x392, 0x391, 3f);
		base.ShowSubtitleMacro(3, 0x27B4);
		base.Character_PlayExpression_Down_Queued("Role_3", 0x392, 0x391, 3f);
		base.ShowSubtitleMacro(3, 0x27B5);
		base.Character_PlayExpression_Macro("Role_3", 0x385, 0x391);
		base.CameraEnable("Camera_17");
		// Camera_17 is the only camera driven by CameraRotateAroundReferencePoint, around C17T1
		// with 15f and 1f, instead of MoveCamera.
		base.CameraRotateAroundReferencePoint("Camera_17", "C17T1", 15f, 1f);
		base.Character_PlayAnimation_Queued_Macro("Role_4", 0x66, 1);
		base.Character_PlayExpression_Up_Queued("Role_4", 0x386, 0x385, 2f);
		base.Character_PlayExpression_Down_Queued("Role_4", 0x389, 0x388, 3f);
		base.ShowSubtitleMacro(-4, 0x27B6);
		base.Character_PlayExpression_Macro("Role_4", 0x385, 0x388);
		base.Character_Look_Character("Role_4", "Role_1");
		base.CameraEnable("Camera_18");
		base.MoveCamera("Camera_18", "C18p2", 5f);
		base.StoryObject_Look_Character("Role_6", "Role_1");
		base.Character_PlayExpression_Up_Queued("Role_1", 0x387, 0x385, 2f);
		base.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 3f);
		base.ShowSubtitleMacro(1, 0x27B7);
		base.Character_PlayExpression_Up_Queued("Role_1", 0x386, 0x385, 1f);
		base.Character_PlayExpression_Down_Queued("Role_1", 0x3BA, 0x388, 1f);
		base.Sleep(1f);
		base.StoryObject_Look_Character("Role_6", "Role_4");
		// Sound 0x1976 is issued together with Role_6's queued animation 0xBBC, the only
		// StoryObject_PlayAnimation_Queued_Macro call in the scene.
		base.Play_SoundEffect(0x1976, 1);
		base.StoryObject_PlayAnimation_Queued_Macro("Role_6", 0xBBC, 1);
		base.Character_PlayAnimation_Queued_Macro("Role_1", 0x38, 1);
		base.Character_PlayExpression_Up_Queued("Role_1", 0x38C, 0x38B, 3f);
		base.Character_PlayExpression_Down_Queued("Role_1", 0x392, 0x391, 3f);
		base.ShowSubtitleMacro(1, 0x27B8);
		base.Character_PlayExpression_Macro("Role_1", 0x38B, 0x391);
		base.Character_PlayExpression_Up_Queued("Role_4", 0x386, 0x385, 1f);
		base.Character_PlayExpression_Down_Queued("Role_4", 0x3BA, 0x388, 1f);
		base.Sleep(1f);
		base.Character_TurnHead("Role_4", 0);
		base.Character_PlayAnimation_Queued_Macro("Role_4", 0x4F, 0x50);
		// This is the third round of the four face effects, created as two pairs with a one-second
		// sleep between them rather than in steps.
		base.CreateEffect_Character("Role_4", 0x7D5, "Face-controller");
		base.CreateEffect_Character("Role_4", 0x7D6, "Face-controller");
		base.Sleep(1f);
		base.CreateEffect_Character("Role_4", 0x7D7, "Face-controller");
		base.CreateEffect_Character("Role_4", 0x7D8, "Face-controller");
		base.Character_PlayExpression_Up("Role_4", 0x3A7);
		base.Character_PlayExpression_Down_Queued("Role_4", 0x3AA, 0x3A9, 3f);
		base.ShowSubtitleMacro(4, 0x27B9);
		base.Character_PlayExpression_Macro("Role_4", 0x3A7, 0x3A9);
		// Role_2's head turn and switch to animation 2 are issued before the first
		// Wait_Camera_Stop on Camera_18.
		base.Character_TurnHead("Role_2", 4, 1.5f, 4f);
		base.CharacterPlayAnimation("Role_2", 2);
		// Camera_18 is waited on twice: the first wait comes before the C18p3 move is issued, and
		// the second before Role_2's last subtitle.
		base.Wait_Camera_Stop("Camera_18");
		base.MoveCamera("Camera_18", "C18p3", 5f);
		base.Wait_Camera_Stop("Camera_18");
		base.ShowSubtitleMacro(2, 0x27BA);
		// The closing fade is like the opening one but lasts 1f. The one-second sleep after it
		// comes before the map change.
		base.CameraFadeTo(1, 1f);
		base.Sleep(1f);
		// The last call hands off to an explore map, with its id and four floats passed as
		// literals.
		base.ChangeMapToExplore(0x1B5A, 22f, 24f, 34f, 0f);
	}
}
