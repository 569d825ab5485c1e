/// <summary>
/// Scripts one cutscene as a single ordered list of base-class calls made from InitStories, with no
/// branching, loops or state of its own, so each call's place in the list sets when it happens. The
/// list first sets lighting and music and makes the two opening fade calls. It hides nine scene
/// objects and enables three characters plus eleven story objects, then alternates camera cuts,
/// moves, teleports and dialogue turns. Each line of dialogue is issued as expression calls on the
/// speaking role followed by ShowSubtitleMacro, and most turns close with
/// Character_PlayExpression_Macro. The script ends by fading, stopping a looped sound and passing
/// "ME27006" to PlayStory.
/// </summary>
public class ME27005 : M_StoryBase {
	/// <summary>
	/// The constructor does nothing; the scene is built entirely by the InitStories override.
	/// </summary>
	public ME27005()
	{
	}
	protected override void InitStories()
	{
		base.ChangeAmbientLight(74, 97, 130);
		// The setup calls that follow are all issued between this call and the later
		// CameraFadeTo(0f, 1f).
		base.CameraFadeTo(1f, 0f);
		base.Story_Music(40, 40, 2, 2, 0f, 1f);
		// Object 257 is left out of this hide list, while Role_257 is enabled below together with
		// 256 and 258 to 265; ME27006 repeats both lists unchanged.
		base.HideSceneObject(256, true);
		base.HideSceneObject(258, true);
		base.HideSceneObject(259, true);
		base.HideSceneObject(260, true);
		base.HideSceneObject(261, true);
		base.HideSceneObject(262, true);
		base.HideSceneObject(263, true);
		base.HideSceneObject(264, true);
		base.HideSceneObject(265, true);
		// This is the first of nine cameras used in this script, and each is paired with a
		// MoveCamera call whose point is named C<n>p2 after its own number, such as C1p2 here.
		base.CameraEnable("Camera_1");
		base.EnableCharacter("Role_1");
		base.EnableCharacter("Role_2");
		base.EnableCharacter("Role_3");
		// Role_6 and the numbered objects are handled only through the StoryObject_ calls,
		// including later looks, teleports and animations, never through the Character ones.
		base.StoryObject_Enable("Role_6");
		base.StoryObject_Enable("Role_256");
		base.StoryObject_Enable("Role_257");
		base.StoryObject_Enable("Role_258");
		base.StoryObject_Enable("Role_259");
		base.StoryObject_Enable("Role_260");
		base.StoryObject_Enable("Role_261");
		base.StoryObject_Enable("Role_262");
		base.StoryObject_Enable("Role_263");
		base.StoryObject_Enable("Role_264");
		base.StoryObject_Enable("Role_265");
		base.CharacterPlayAnimation("Role_1", 1);
		base.CharacterPlayAnimation("Role_2", 1);
		base.CharacterPlayAnimation("Role_3", 1);
		base.StoryObject_PlayAnim("Role_6", 1);
		// The (901, 904) pair reappears after most Role_1 turns, while Role_2's turns usually
		// close with (918, 904).
		base.Character_PlayExpression_Macro("Role_1", 901, 904);
		base.Character_PlayExpression_Macro("Role_2", 901, 904);
		base.Character_PlayExpression_Macro("Role_3", 901, 904);
		base.MoveCamera("Camera_1", "C1p2", 20f);
		// The fade-in comes only after the camera move has been issued.
		base.CameraFadeTo(0f, 1f);
		base.Sleep(1f);
		// Head turns 3, 4 and then 0 are spaced by one-second sleeps; Role_1 repeats the same
		// sequence later with the extra arguments 0.4f and 4f.
		base.Character_TurnHead("Role_2", 3);
		base.Sleep(1f);
		base.Character_TurnHead("Role_2", 4);
		base.Sleep(1f);
		base.Character_TurnHead("Role_2", 0);
		base.Character_PlayExpression_Up_Queued("Role_2", 919, 918, 1f);
		base.Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
		// The first argument always matches the number of the role whose calls come just before
		// it: 2 here for Role_2, and 6 later for Role_6. Subtitle IDs run 26115 through 26156 in
		// order, one call each, and ME27006 continues at 26157.
		base.ShowSubtitleMacro(2, 26115);
		// Role_2 and Role_3 face each other for this line, then both turn to Role_1 as it moves
		// in.
		base.Character_Look_Character("Role_2", "Role_3");
		base.Character_Look_Character("Role_3", "Role_2");
		base.Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
		base.ShowSubtitleMacro(2, 26116);
		// No wait follows this move, unlike the WaitCharacterMove and CharacterMoveAndWait calls
		// used in ME27006.
		base.CharacterMove("Role_1", "R1p2", 5, 0.5f, 1);
		base.Character_Look_Character("Role_2", "Role_1");
		base.Character_Look_Character("Role_3", "Role_1");
		base.Character_PlayExpression_Down_Queued("Role_2", 905, 904, 2f);
		base.ShowSubtitleMacro(2, 26117);
		base.Play_SoundEffect(6539, 1);
		base.Character_PlayExpression_Down_Queued("Role_2", 905, 904, 2f);
		base.ShowSubtitleMacro(2, 26118);
		base.Character_PlayExpression_Macro("Role_2", 918, 904);
		// All four actors are teleported to points ending in -1 before Camera_2 is enabled. The
		// same order of teleporting first and then cutting recurs before Camera_4, Camera_5 and
		// the cross-fade to Camera_9.
		base.CharacterTeleport("Role_1", "R1p2-1");
		base.CharacterTeleport("Role_2", "R2p1-1");
		base.CharacterTeleport("Role_3", "R3p1-1");
		base.StoryObject_Teleport("Role_6", "R6p1-1");
		base.StoryObject_Look_Character("Role_6", "Role_1");
		base.CameraEnable("Camera_2");
		base.CameraStartToLookAtPoint("Camera_2", "C2T1");
		base.MoveCamera("Camera_2", "C2p2", 15f);
		base.Character_PlayExpression_Up("Role_3", 942);
		base.Character_PlayExpression_Down_Queued("Role_3", 905, 904, 2f);
		base.ShowSubtitleMacro(3, 26119);
		base.Character_PlayExpression_Macro("Role_3", 942, 904);
		base.Play_SoundEffect(6507, 1);
		base.CharacterMove("Role_1", "R1p3", 6, 1.5f, 1);
		base.Character_PlayAnimation_Queued_Macro("Role_3", 7, 8);
		base.Sleep(1f);
		base.Character_PlayExpression_Down_Queued("Role_3", 945, 944, 3f);
		base.ShowSubtitleMacro(3, 26120);
		base.Character_PlayExpression_Macro("Role_3", 942, 904);
		base.Play_SoundEffect(5134, 1);
		base.CharacterTeleport("Role_1", "R1p4");
		base.CharacterMove("Role_1", "R1p5", 6, 1f, 1);
		base.CameraEnable("Camera_3");
		// This move is given 1f, far less than the 15f to 30f used by every other MoveCamera call
		// in both scripts.
		base.MoveCamera("Camera_3", "C3p2", 1f);
		base.Sleep(0.5f);
		// The point effect, the camera shake and the character effect are separated by half-second
		// and one-second sleeps, so shortening them compresses this sequence.
		base.CreateEffect_Point("effectp1", 1212);
		base.CameraShake("Camera_3", 0.5f, 0f, 0.5f, 0.5f);
		base.Sleep(1f);
		// Effect 1608 on Role_1 and effect 1613 on Role_2 are both destroyed after Role_1's next
		// line. Each DestroyEffect_Character call passes the same role, ID and string.Empty as its
		// create call.
		base.CreateEffect_Character("Role_1", 1608, string.Empty);
		base.Scene_Sound(191, 0, 1f);
		base.Sleep(1f);
		// Animation 92 on Role_2 is followed later by the queued macro (93, 1), and the same pair
		// recurs near the end of the script.
		base.CharacterPlayAnimation("Role_3", 14);
		base.CharacterPlayAnimation("Role_2", 92);
		base.CharacterTeleport("Role_2", "R2p2");
		base.CharacterTeleport("Role_3", "R3p2");
		base.StoryObject_Teleport("Role_6", "R6p2");
		base.CreateEffect_Character("Role_2", 1613, string.Empty);
		base.CameraEnable("Camera_4");
		base.CameraStartToLookAtPoint("Camera_4", "C4T1");
		base.MoveCamera("Camera_4", "C4p2", 20f);
		base.Character_PlayExpression_Up_Queued("Role_1", 903, 901, 1f);
		base.Character_PlayExpression_Down("Role_1", 949);
		base.ShowSubtitleMacro(1, 26121);
		base.Character_PlayExpression_Macro("Role_1", 901, 949);
		base.DestroyEffect_Character("Role_1", 1608, string.Empty);
		base.DestroyEffect_Character("Role_2", 1613, string.Empty);
		base.Character_PlayAnimation_Queued_Macro("Role_2", 93, 1);
		base.Character_Look_Character("Role_3", "Role_1");
		base.CharacterMove("Role_2", "R2p3", 6, 1f, 1);
		base.CharacterMove("Role_3", "R3p3", 6, 1f, 2);
		// Role_6 moves through StoryObject_Move_PlayAnim, while the two characters use
		// CharacterMove to their own R…p3 points.
		base.StoryObject_Move_PlayAnim("Role_6", "R6p2-1", 1, 1f, false);
		base.Character_TurnHead("Role_1", 3, 0.4f, 4f);
		base.Sleep(1f);
		base.Character_TurnHead("Role_1", 4, 0.4f, 4f);
		base.Sleep(1f);
		base.Character_TurnHead("Role_1", 0, 0.4f, 4f);
		base.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
		base.ShowSubtitleMacro(1, 26122);
		base.Character_PlayExpression_Macro("Role_1", 901, 904);
		base.Play_SoundEffect(6530, 1);
		base.Character_PlayExpression_Up_Queued("Role_3", 903, 921, 1f);
		base.Character_PlayExpression_Down_Queued("Role_3", 905, 904, 2f);
		base.ShowSubtitleMacro(3, 26123);
		base.Character_PlayExpression_Down_Queued("Role_3", 905, 904, 2f);
		base.ShowSubtitleMacro(3, 26124);
		base.Character_PlayExpression_Macro("Role_3", 921, 904);
		base.CharacterTeleport("Role_1", "R1p5-1");
		base.CharacterTeleport("Role_2", "R2p3-1");
		base.CharacterTeleport("Role_3", "R3p3-1");
		base.StoryObject_Teleport("Role_6", "R6p2-2");
		base.StoryObject_Look_Character("Role_6", "Role_1");
		base.CameraEnable("Camera_5");
		base.CameraStartToLookAtPoint("Camera_5", "C5T1");
		base.MoveCamera("Camera_5", "C5p2", 20f);
		// Role_1 is rotated to 0f before looking at Role_2; Role_3 is later rotated to 155f the
		// same way.
		base.CharacterRotateToAngleMacro("Role_1", 0f, 0.5f, 5);
		base.Character_Look_Character("Role_1", "Role_2");
		base.Character_PlayAnimation_Queued_Macro("Role_1", 66, 67);
		base.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
		base.ShowSubtitleMacro(1, 26125);
		base.Character_PlayExpression_Macro("Role_1", 901, 904);
		// Role_6's look target is switched to each new speaker, as are Role_3's or Role_1's,
		// before that speaker's dialogue calls.
		base.StoryObject_Look_Character("Role_6", "Role_2");
		base.Character_Look_Character("Role_3", "Role_2");
		base.Character_Look_Character("Role_2", "Role_1");
		base.Character_PlayAnimation_Queued_Macro("Role_2", 56, 2);
		base.Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
		base.ShowSubtitleMacro(2, 26126);
		base.Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
		base.ShowSubtitleMacro(2, 26127);
		base.Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
		base.ShowSubtitleMacro(2, 26128);
		base.Character_PlayExpression_Macro("Role_2", 918, 904);
		base.StoryObject_Look_Character("Role_6", "Role_1");
		base.Character_Look_Character("Role_3", "Role_1");
		base.Character_PlayExpression_Down_Queued("Role_3", 954, 904, 1f);
		base.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
		base.ShowSubtitleMacro(1, 26129);
		base.Character_PlayAnimation_Queued_Macro("Role_1", 68, 1);
		base.Character_TurnHead("Role_1", 3, 0.4f, 4f);
		base.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		base.ShowSubtitleMacro(1, 26130);
		base.Character_PlayExpression_Macro("Role_1", 901, 904);
		base.StoryObject_Look_Character("Role_6", "Role_2");
		base.Play_SoundEffect(6539, 1);
		base.Character_PlayAnimation_Queued_Macro("Role_2", 10, 11);
		base.Character_PlayExpression_Down_Queued("Role_2", 905, 904, 2f);
		base.ShowSubtitleMacro(2, 26131);
		base.Character_PlayExpression_Macro("Role_2", 918, 904);
		base.StoryObject_Look_Character("Role_6", "Role_3");
		base.Character_TurnHead("Role_1", 0, 0.4f, 4f);
		base.Character_Look_Character("Role_3", "Role_1");
		base.Character_PlayAnimation_Queued_Macro("Role_3", 13, 14);
		base.Character_PlayExpression_Up_Queued("Role_1", 902, 942, 1f);
		base.Character_PlayExpression_Down_Queued("Role_3", 905, 904, 2f);
		base.ShowSubtitleMacro(3, 26132);
		base.Character_PlayExpression_Macro("Role_3", 942, 904);
		base.StoryObject_Look_Character("Role_6", "Role_1");
		base.CameraEnable("Camera_6");
		base.MoveCamera("Camera_6", "C6p2", 20f);
		base.Character_PlayExpression_Up_Queued("Role_1", 902, 901, 1f);
		base.Character_PlayExpression_Down_Queued("Role_1", 954, 904, 1f);
		base.Sleep(1f);
		base.Character_PlayAnimation_Queued_Macro("Role_1", 10, 11);
		base.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		base.ShowSubtitleMacro(1, 26133);
		base.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		base.ShowSubtitleMacro(1, 26134);
		base.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		base.ShowSubtitleMacro(1, 26135);
		base.Character_PlayExpression_Macro("Role_1", 901, 904);
		base.Character_PlayAnimation_Queued_Macro("Role_1", 12, 1);
		base.CameraEnable("Camera_7");
		base.MoveCamera("Camera_7", "C7p2", 30f);
		base.StoryObject_Look_Character("Role_6", "Role_2");
		base.Character_Look_Character("Role_1", "Role_2");
		base.Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
		base.ShowSubtitleMacro(2, 26136);
		base.Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
		base.ShowSubtitleMacro(2, 26137);
		base.Character_PlayExpression_Macro("Role_2", 918, 904);
		base.Character_PlayAnimation_Queued_Macro("Role_2", 12, 1);
		base.Character_Look_Character("Role_3", "Role_2");
		base.CharacterRotateToAngleMacro("Role_3", 155f, 0.5f, 5);
		base.StoryObject_Look_Character("Role_6", "Role_3");
		base.Character_Look_Character("Role_1", "Role_3");
		base.Character_PlayAnimation_Queued_Macro("Role_3", 15, 1);
		base.Character_PlayExpression_Up_Queued("Role_3", 903, 901, 1f);
		base.Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3f);
		base.ShowSubtitleMacro(3, 26138);
		base.Character_PlayExpression_Down_Queued("Role_3", 905, 904, 2f);
		base.ShowSubtitleMacro(3, 26139);
		base.Character_PlayExpression_Macro("Role_3", 901, 904);
		base.Character_PlayExpression_Down_Queued("Role_2", 955, 904, 2f);
		base.Sleep(1f);
		base.StoryObject_Look_Character("Role_6", "Role_2");
		base.Character_Look_Character("Role_3", "Role_2");
		base.Character_Look_Character("Role_1", "Role_2");
		base.Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
		base.ShowSubtitleMacro(2, 26140);
		base.Character_PlayExpression_Macro("Role_2", 918, 904);
		base.Character_PlayAnimation_Queued_Macro("Role_1", 97, 1);
		base.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
		base.ShowSubtitleMacro(1, 26141);
		base.Play_SoundEffect(6507, 1);
		base.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		base.ShowSubtitleMacro(1, 26142);
		base.Character_PlayExpression_Macro("Role_1", 901, 904);
		// Role_6 speaks once here, with an animation call in place of the expression calls the
		// characters get.
		base.StoryObject_PlayAnimation_Queued_Macro("Role_6", 3004, 1);
		base.ShowSubtitleMacro(6, 26143);
		base.CameraEnable("Camera_8");
		base.CameraStartToLookAtPoint("Camera_8", "C8T1");
		base.MoveCamera("Camera_8", "C8p2", 20f);
		base.Character_Look_Character("Role_3", "Role_2");
		base.Character_PlayAnimation_Queued_Macro("Role_2", 56, 1);
		base.Character_PlayExpression_Down_Queued("Role_2", 905, 904, 2f);
		base.ShowSubtitleMacro(2, 26144);
		base.Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
		base.ShowSubtitleMacro(2, 26145);
		base.Character_PlayExpression_Macro("Role_2", 918, 904);
		base.StoryObject_Look_Character("Role_6", "Role_1");
		base.Character_Look_Character("Role_3", "Role_1");
		base.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		base.ShowSubtitleMacro(1, 26146);
		base.Character_PlayExpression_Macro("Role_1", 901, 904);
		base.StoryObject_Look_Character("Role_6", "Role_2");
		base.Character_Look_Character("Role_3", "Role_2");
		base.Character_PlayAnimation_Queued_Macro("Role_2", 112, 1);
		base.Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
		base.ShowSubtitleMacro(2, 26147);
		base.Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
		base.ShowSubtitleMacro(2, 26148);
		base.Character_PlayExpression_Macro("Role_2", 918, 904);
		base.Character_TurnHead("Role_2", 0);
		base.StoryObject_Look_Character("Role_6", "Role_1");
		base.Character_Look_Character("Role_3", "Role_1");
		base.Character_PlayAnimation_Queued_Macro("Role_1", 112, 1);
		base.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
		base.ShowSubtitleMacro(1, 26149);
		base.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		base.ShowSubtitleMacro(1, 26150);
		base.Character_PlayExpression_Macro("Role_1", 901, 904);
		base.Play_SoundEffect(6518, 1);
		base.Character_PlayExpression_Down_Queued("Role_3", 954, 904, 3f);
		base.Sleep(1f);
		// All four heads are turned to 0 before the final teleports, so no turn carries over into
		// the next shot.
		base.Character_TurnHead("Role_1", 0);
		base.Character_TurnHead("Role_2", 0);
		base.Character_TurnHead("Role_3", 0);
		base.StoryObject_TurnHead("Role_6", 0);
		base.CharacterTeleport("Role_1", "R1p6");
		base.CharacterTeleport("Role_2", "R2p4");
		base.CharacterTeleport("Role_3", "R3p4");
		base.StoryObject_Teleport("Role_6", "R6p4");
		base.CharacterPlayAnimation("Role_2", 92);
		// This cut uses CameraCrossFade from Camera_8 instead of CameraEnable, and Camera_9 then
		// gets the usual look-at-point and move calls.
		base.CameraCrossFade("Camera_8", "Camera_9", 0.5f);
		base.CameraStartToLookAtPoint("Camera_9", "C9T1");
		base.MoveCamera("Camera_9", "C9p2", 20f);
		base.ShowSubtitleMacro(2, 26151);
		// The looped sound 5135 plays until Stop_SoundEffect(5135) near the end; ME27006 starts
		// the same loop again after its fade-in.
		base.Play_SoundEffect_Loop(5135);
		// Effect 1608 is put on Role_2 here, and ME27006 creates it on Role_2 again at its start.
		base.CreateEffect_Character("Role_2", 1608, string.Empty);
		base.Sleep(1f);
		base.Character_PlayAnimation_Queued_Macro("Role_2", 93, 1);
		base.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		base.ShowSubtitleMacro(1, 26152);
		base.Character_PlayExpression_Macro("Role_1", 901, 904);
		base.Character_PlayExpression_Down_Queued("Role_2", 905, 904, 1f);
		base.ShowSubtitleMacro(2, 26153);
		base.Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
		base.ShowSubtitleMacro(2, 26154);
		base.Character_PlayExpression_Macro("Role_2", 918, 904);
		base.Character_Look_Character("Role_3", "Role_2");
		base.Character_PlayAnimation_Queued_Macro("Role_3", 13, 14);
		base.Character_PlayExpression_Down_Queued("Role_3", 905, 904, 2f);
		base.ShowSubtitleMacro(3, 26155);
		base.Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3f);
		base.ShowSubtitleMacro(3, 26156);
		base.Character_PlayExpression_Macro("Role_3", 901, 904);
		base.Sleep(1f);
		base.CharacterMove("Role_2", "R2p5", 6, 1f, 1);
		base.Sleep(1f);
		// Fading out, waiting one second and stopping the loop all happen before the next story is
		// requested.
		base.CameraFadeTo(1f, 1f);
		base.Sleep(1f);
		base.Stop_SoundEffect(5135);
		// The string is the class name of the next script, ME27006, which passes the same 14001
		// with "ME27007".
		base.PlayStory(14001, "ME27006");
	}
}
