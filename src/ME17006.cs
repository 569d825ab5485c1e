/*
 * Scripts one cutscene as a fixed, linear list of calls to inherited M_StoryBase helpers. Every
 * call is issued from InitStories, and the class has no fields, branches or state of its own. Six
 * roles are set up first: five through character calls and Role_6 through StoryObject_ calls. Each
 * shot then follows one order: enable a camera, optionally aim it, move it, redirect who looks at
 * whom, queue expressions and show subtitles. Besides the opening fade, two later fades to 1 split
 * the scene. The first covers a block of teleports and cleanup, and the last comes just before
 * ChangeMapToExplore.
 */
using UnityEngine;

public class ME17006 : M_StoryBase
{
    public ME17006(){}
    /// <summary>
    /// All scene steps come from this one override, and the order of the calls is the order they
    /// are issued. Moving a call past a fade, camera switch or subtitle changes what is on screen
    /// when it runs.
    /// </summary>
    protected override void InitStories()
    {
		// The ambient light and scene sound are set before the first camera is enabled, so the
		// opening shot already has them.
		this.ChangeAmbientLight(78, 87, 100);
		this.Scene_Sound(173, 1, 0.200f);
		// This fade to 1 has a second argument of 0 and no Sleep after it, unlike the later fades,
		// which each take 1.000f and are followed by Sleep(1.000f).
		this.CameraFadeTo(1.000f, 0.000f);
		this.CameraEnable("Camera_1");
		// Roles 1 to 5 go through EnableCharacter, but Role_6 goes through StoryObject_Enable.
		// Every later call on Role_6 in this scene also uses a StoryObject_ variant, and no role
		// ever looks at Role_6.
		this.EnableCharacter("Role_1");
		this.EnableCharacter("Role_2");
		this.EnableCharacter("Role_3");
		this.EnableCharacter("Role_4");
		this.EnableCharacter("Role_5");
		this.StoryObject_Enable("Role_6");
		this.CharacterPlayAnimation("Role_1", 14);
		this.CharacterPlayAnimation("Role_2", 2);
		this.CharacterPlayAnimation("Role_3", 327);
		this.CharacterPlayAnimation("Role_4", 2);
		this.CharacterPlayAnimation("Role_5", 366);
		this.StoryObject_PlayAnim("Role_6", 1);
		// Roles 1, 2, 4 and 6 start out looking at Role_5, the first speaker. Role_3 and Role_5
		// get no look target until later.
		this.Character_Look_Character("Role_1", "Role_5");
		this.Character_Look_Character("Role_2", "Role_5");
		this.Character_Look_Character("Role_4", "Role_5");
		this.StoryObject_Look_Character("Role_6", "Role_5");
		this.Character_PlayExpression_Macro("Role_1", 918, 922);
		this.Character_PlayExpression_Macro("Role_2", 918, 922);
		this.Character_PlayExpression_Macro("Role_3", 903, 904);
		this.Character_PlayExpression_Macro("Role_4", 934, 904);
		this.Character_PlayExpression_Macro("Role_5", 929, 949);
		// Loop sound 4508 is started and stopped twice, with each Stop_SoundEffect(4508) following
		// one Play_SoundEffect_Loop(4508). Keep those calls paired if either block moves.
		this.Play_SoundEffect_Loop(4508);
		// The same pair of effects, 1305 on Role_3 and 1604 on Role_5, is created here and again
		// at two later points. It is never passed to DestroyEffect_Character in this scene.
		this.CreateEffect_Character("Role_3", 1305, "");
		this.CreateEffect_Character("Role_5", 1604, "");
		// The point effect effectp1/1613 stays alive until the cleanup block during the mid-scene
		// fade, where DestroyEffect_Point removes it.
		this.CreateEffect_Point("effectp1", 1613);
		this.MoveCamera("Camera_1", "C1p2", 25.000f);
		// The Sleep(1.000f) that follows matches this fade's 1.000f second argument.
		this.CameraFadeTo(0.000f, 1.000f);
		this.Sleep(1.000f);
		// Dialogue lines follow one pattern. Queued expression calls for the speaker come first,
		// then ShowSubtitleMacro, whose first argument matches the speaker's role number (5 for
		// Role_5 here). A closing Character_PlayExpression_Macro follows the speaker's last line.
		this.Character_PlayExpression_Up_Queued("Role_5", 929, 930, 3.000f);
		this.Character_PlayExpression_Down_Queued("Role_5", 950, 949, 3.000f);
		this.ShowSubtitleMacro(5, 12131);
		this.Character_PlayExpression_Macro("Role_5", 930, 949);
		this.Character_TurnHead("Role_2", 2);
		this.Character_PlayExpression_Up_Queued("Role_2", 919, 918, 3.000f);
		this.Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3.000f);
		this.ShowSubtitleMacro(2, 12132);
		// Before Role_2 speaks, Role_6 turns to Role_2. Role_6 turns back to Role_5 once Role_2's
		// lines are done.
		this.StoryObject_Look_Character("Role_6", "Role_2");
		this.Character_Look_Character("Role_2", "Role_5");
		this.Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3.000f);
		this.ShowSubtitleMacro(2, 12133);
		this.Character_PlayExpression_Macro("Role_2", 918, 904);
		this.StoryObject_Look_Character("Role_6", "Role_5");
		this.Character_Look_Character("Role_5", "Role_2");
		this.Character_PlayExpression_Up("Role_5", 929);
		this.Character_PlayExpression_Down_Queued("Role_5", 926, 925, 3.000f);
		this.ShowSubtitleMacro(5, 12134);
		// When one speaker has two lines in a row, a Down_Queued call is issued again before each
		// ShowSubtitleMacro. Each subtitle therefore gets its own queued expression.
		this.Character_PlayExpression_Down_Queued("Role_5", 926, 949, 2.000f);
		this.ShowSubtitleMacro(5, 12135);
		this.Character_PlayExpression_Macro("Role_5", 929, 949);
		// The story music is faded here and a new track is set further on by Story_Music, after
		// the second group of effects and Role_5's last lines.
		this.Fade_Story_Music(0.000f, 5.000f);
		this.CreateEffect_Character("Role_3", 1305, "");
		this.CreateEffect_Character("Role_5", 1604, "");
		this.Character_PlayExpression_Up("Role_3", 919);
		this.Character_PlayExpression_Down_Queued("Role_3", 923, 922, 3.000f);
		this.ShowSubtitleMacro(3, 12136);
		this.Character_PlayExpression_Macro("Role_3", 919, 922);
		this.Character_TurnHead("Role_5", 0);
		this.Character_PlayExpression_Up("Role_5", 930);
		this.Character_PlayExpression_Down_Queued("Role_5", 950, 949, 3.000f);
		this.ShowSubtitleMacro(5, 12137);
		this.Character_PlayExpression_Macro("Role_5", 930, 949);
		this.Character_PlayAnimation_Queued_Macro("Role_2", 12, 1);
		// The music change and the stop of loop 4508 come together, just before the cut to
		// Camera_2.
		this.Story_Music(3, 3, 2, 2, 0.000f, 1.000f);
		this.Stop_SoundEffect(4508);
		this.StoryObject_Look_Character("Role_6", "Role_1");
		this.Character_Look_Character("Role_4", "Role_1");
		// Role_2 is teleported right before Camera_2 is enabled, so the jump happens at the shot
		// change and not in view of the current camera.
		this.CharacterTeleport("Role_2", "R2p1-1");
		// Role_6 is moved with its own StoryObject_Move_PlayAnim call, not CharacterMoveAndWait,
		// in keeping with its StoryObject_ handling.
		this.StoryObject_Move_PlayAnim("Role_6", "R6p2", 1, 1.000f, false);
		this.CameraEnable("Camera_2");
		this.MoveCamera("Camera_2", "C2p2", 25.000f);
		this.Character_PlayAnimation_Queued_Macro("Role_1", 15, 1);
		this.Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3.000f);
		this.ShowSubtitleMacro(1, 12138);
		this.Character_PlayAnimation_Queued_Macro("Role_1", 56, 1);
		this.Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3.000f);
		this.ShowSubtitleMacro(1, 12139);
		this.Character_PlayExpression_Macro("Role_1", 918, 922);
		// Listeners turn to Role_2 before Role_2's next line. Each speaker change below is set up
		// this way.
		this.Character_Look_Character("Role_2", "Role_1");
		this.Character_Look_Character("Role_4", "Role_2");
		this.Character_Look_Character("Role_1", "Role_2");
		this.StoryObject_Look_Character("Role_6", "Role_2");
		this.Character_PlayExpression_Up_Queued("Role_2", 902, 901, 1.000f);
		this.Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3.000f);
		this.ShowSubtitleMacro(2, 12140);
		this.Character_PlayExpression_Macro("Role_2", 901, 904);
		this.StoryObject_Look_Character("Role_6", "Role_1");
		this.Character_Look_Character("Role_4", "Role_1");
		this.Character_Look_Character("Role_1", "Role_5");
		this.Character_PlayExpression_Up_Queued("Role_1", 902, 901, 1.000f);
		this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3.000f);
		this.ShowSubtitleMacro(1, 12141);
		this.Character_Look_Character("Role_1", "Role_2");
		this.StoryObject_Look_Character("Role_6", "Role_2");
		this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3.000f);
		this.ShowSubtitleMacro(1, 12142);
		this.Character_PlayExpression_Macro("Role_1", 901, 904);
		this.Character_PlayExpression_Up_Queued("Role_2", 902, 901, 1.000f);
		this.Character_PlayExpression_Down_Queued("Role_2", 954, 904, 1.000f);
		// The Sleep separates the two Down_Queued calls for Role_2, so the first expression plays
		// before the one tied to subtitle 12143.
		this.Sleep(1.000f);
		this.Character_PlayExpression_Down_Queued("Role_2", 914, 913, 3.000f);
		this.ShowSubtitleMacro(2, 12143);
		this.Character_Look_Character("Role_4", "Role_2");
		// Camera shots are named in sequence: Camera_N moves to CNp2, and when it is aimed,
		// CameraStartToLookAtPoint targets CNT1. The aim call comes before MoveCamera each time.
		this.CameraEnable("Camera_3");
		this.CameraStartToLookAtPoint("Camera_3", "C3T1");
		this.MoveCamera("Camera_3", "C3p2", 20.000f);
		this.Character_Look_Character("Role_2", "Role_5");
		this.Character_PlayAnimation_Queued_Macro("Role_2", 13, 14);
		this.Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3.000f);
		this.ShowSubtitleMacro(2, 12144);
		this.Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3.000f);
		this.ShowSubtitleMacro(2, 12145);
		this.Character_PlayAnimation_Queued_Macro("Role_2", 15, 1);
		this.Character_Look_Character("Role_2", "Role_1");
		this.Character_PlayExpression_Up_Queued("Role_2", 953, 907, 2.000f);
		this.Character_PlayExpression_Down_Queued("Role_2", 933, 932, 3.000f);
		this.ShowSubtitleMacro(2, 12146);
		this.Character_PlayExpression_Macro("Role_2", 907, 932);
		// Role_2 gets a second R2p1 position, and Roles 1 and 4 are rotated, all before the cut to
		// Camera_4.
		this.CharacterTeleport("Role_2", "R2p1-2");
		this.CharacterRotateToAngle("Role_1", 50.000f, 0.000f);
		this.CharacterRotateToAngle("Role_4", 30.000f, 0.000f);
		this.CameraEnable("Camera_4");
		this.CameraStartToLookAtPoint("Camera_4", "C4T1");
		this.MoveCamera("Camera_4", "C4p2", 20.000f);
		this.StoryObject_Look_Character("Role_6", "Role_1");
		this.Character_PlayAnimation_Queued_Macro("Role_1", 70, 71);
		this.Character_PlayExpression_Down_Queued("Role_1", 926, 925, 3.000f);
		this.ShowSubtitleMacro(1, 12147);
		this.Character_PlayExpression_Down_Queued("Role_1", 926, 925, 3.000f);
		this.ShowSubtitleMacro(1, 12148);
		this.Character_PlayExpression_Macro("Role_1", 924, 925);
		this.StoryObject_Look_Character("Role_6", "Role_2");
		this.Character_PlayAnimation_Queued_Macro("Role_2", 110, 1);
		this.Character_PlayExpression_Up_Queued("Role_2", 912, 911, 3.000f);
		this.Character_PlayExpression_Down_Queued("Role_2", 915, 913, 3.000f);
		this.ShowSubtitleMacro(2, 12149);
		this.Character_PlayExpression_Down_Queued("Role_2", 914, 913, 3.000f);
		this.ShowSubtitleMacro(2, 12150);
		this.CharacterRotateToAngle("Role_2", 300.000f, 0.000f);
		// This is the third and last time effects 1305 and 1604 are created, together with a
		// restart of loop 4508 before Role_2's next lines.
		this.CreateEffect_Character("Role_3", 1305, "");
		this.CreateEffect_Character("Role_5", 1604, "");
		this.CameraEnable("Camera_5");
		this.CameraStartToLookAtPoint("Camera_5", "C5T1");
		this.MoveCamera("Camera_5", "C5p2", 15.000f);
		this.Character_PlayAnimation_Queued_Macro("Role_1", 72, 1);
		this.Character_Look_Character("Role_2", "Role_5");
		this.Play_SoundEffect_Loop(4508);
		this.Character_PlayAnimation_Queued_Macro("Role_2", 10, 11);
		this.Character_PlayExpression_Up("Role_2", 918);
		this.Character_PlayExpression_Down_Queued("Role_2", 923, 922, 3.000f);
		this.ShowSubtitleMacro(2, 12151);
		this.Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3.000f);
		this.ShowSubtitleMacro(2, 12152);
		this.Character_PlayExpression_Macro("Role_2", 918, 904);
		// Role_2's animation and head reset come before CharacterMoveAndWait moves Role_2 to R2p2.
		// The rotation to 325 and the next animation pair follow only after that call.
		this.Character_PlayAnimation_Wait_PlayAnimation_Macro("Role_2", 12, 1);
		this.Character_PlayExpression_Macro("Role_1", 901, 904);
		this.Character_TurnHead("Role_2", 0);
		this.CharacterMoveAndWait("Role_2", "R2p2", 5, 1.000f);
		this.CharacterRotateToAngle("Role_2", 325.000f, 0.000f);
		this.Character_PlayAnimation_Wait_PlayAnimation_Macro("Role_2", 91, 92);
		this.Character_PlayExpression_Macro("Role_2", 903, 904);
		// The pair Play_SoundEffect(5109, 1) plus CreateEffect_Character("Role_2", 1201, "") is
		// issued three times in this scene. The cleanup block matches it with exactly three
		// DestroyEffect_Character calls for the same role and id.
		this.Play_SoundEffect(5109, 1);
		this.CreateEffect_Character("Role_2", 1201, "");
		this.Sleep(1.000f);
		this.Character_Look_Character("Role_1", "Role_5");
		this.Character_Look_Character("Role_4", "Role_5");
		// The two Sleep calls around Role_4's expression change space out the first and second
		// sound/effect pairs.
		this.Character_PlayExpression_Macro("Role_4", 901, 944);
		this.Sleep(1.000f);
		this.Play_SoundEffect(5109, 1);
		this.CreateEffect_Character("Role_2", 1201, "");
		this.CharacterRotateToAngle("Role_4", 55.000f, 0.000f);
		this.Character_PlayExpression_Macro("Role_4", 934, 937);
		this.Character_Look_Character("Role_1", "Role_2");
		this.Character_Look_Character("Role_4", "Role_2");
		this.CharacterRotateToAngle("Role_2", 340.000f, 0.000f);
		this.CameraEnable("Camera_6");
		this.MoveCamera("Camera_6", "C6p2", 20.000f);
		this.Character_PlayExpression_Down_Queued("Role_1", 914, 913, 3.000f);
		this.ShowSubtitleMacro(1, 12153);
		this.Character_PlayExpression_Down_Queued("Role_1", 914, 913, 3.000f);
		this.ShowSubtitleMacro(1, 12154);
		this.Character_PlayExpression_Macro("Role_1", 901, 904);
		this.Character_PlayExpression_Down_Queued("Role_2", 914, 913, 3.000f);
		this.ShowSubtitleMacro(2, 12155);
		this.Character_PlayExpression_Down_Queued("Role_2", 914, 913, 3.000f);
		this.ShowSubtitleMacro(2, 12156);
		this.Character_PlayExpression_Macro("Role_2", 903, 913);
		this.Play_SoundEffect(5109, 1);
		this.CreateEffect_Character("Role_2", 1201, "");
		this.Character_Look_Character("Role_4", "Role_5");
		this.Character_PlayAnimation_Queued_Macro("Role_4", 102, 1);
		// Role_4's three subtitles here have no queued expression calls before them. Role_4's
		// expressions are set by the Macro call and TurnHead in between.
		this.ShowSubtitleMacro(4, 12157);
		this.CharacterRotateToAngle("Role_4", 50.000f, 0.000f);
		this.CameraEnable("Camera_7");
		this.MoveCamera("Camera_7", "C7p2", 20.000f);
		this.Character_Look_Character("Role_4", "Role_2");
		this.Character_PlayAnimation_Queued_Macro("Role_4", 13, 14);
		this.ShowSubtitleMacro(4, 12158);
		this.Character_PlayExpression_Macro("Role_4", 935, 937);
		// TurnHead is called with either two or four arguments in this scene. The four-argument
		// form appears at the ends of shots and during later pauses.
		this.Character_TurnHead("Role_4", 2, 0.600f, 4.000f);
		this.ShowSubtitleMacro(4, 12159);
		// From this fade to 1 until the fade back to 0, the block repositions every role, resets
		// expressions and clears effects and sound. The Sleep after the fade lets it match its
		// 1.000f second argument before the teleports begin.
		this.CameraFadeTo(1.000f, 1.000f);
		this.Sleep(1.000f);
		this.CharacterTeleport("Role_1", "R1p2");
		this.CharacterTeleport("Role_2", "R2p3");
		this.CharacterTeleport("Role_3", "R3p2");
		this.CharacterTeleport("Role_4", "R4p2");
		this.StoryObject_Teleport("Role_6", "R6p3");
		this.Character_TurnHead("Role_3", 2, 0.200f, 6.000f);
		this.Character_TurnHead("Role_4", 2);
		this.StoryObject_Look_Character("Role_6", "Role_3");
		this.Character_Look_Character("Role_1", "Role_3");
		this.Character_Look_Character("Role_2", "Role_3");
		// Role_5 is handled after the other roles and is given animation 272, in place of the 366
		// it played from the start.
		this.Character_PlayExpression_Macro("Role_5", 903, 904);
		this.Character_TurnHead("Role_5", 0);
		this.CharacterTeleport("Role_5", "R5p2");
		this.CharacterPlayAnimation("Role_5", 272);
		this.Character_PlayExpression_Macro("Role_1", 901, 904);
		this.Character_PlayExpression_Macro("Role_2", 903, 904);
		this.Character_PlayExpression_Macro("Role_3", 901, 913);
		this.Character_PlayExpression_Macro("Role_4", 934, 937);
		// The three identical destroy calls match the three CreateEffect_Character("Role_2", 1201,
		// "") calls above. Removing one leaves an effect instance behind if each call destroys one
		// instance.
		this.DestroyEffect_Character("Role_2", 1201, "");
		this.DestroyEffect_Character("Role_2", 1201, "");
		this.DestroyEffect_Character("Role_2", 1201, "");
		this.DestroyEffect_Point("effectp1", 1613);
		// The second stop of loop 4508, which pairs with its restart before Camera_5.
		this.Stop_SoundEffect(4508);
		// Subtitle 12160, the only full-screen subtitle, falls between 12159 and 12161. Subtitle
		// ids run without gaps from 12131 to 12185 across the scene.
		this.ShowFullScreenSubtitleMacro(12160, 2, 2);
		this.CameraEnable("Camera_8");
		this.MoveCamera("Camera_8", "C8p2", 20.000f);
		this.CameraFadeTo(0.000f, 1.000f);
		this.Sleep(1.000f);
		this.Character_PlayExpression_Up_Queued("Role_2", 902, 901, 3.000f);
		this.Character_PlayAnimation_Queued_Macro("Role_2", 93, 1);
		this.Character_PlayAnimation_Queued_Macro("Role_3", 328, 26);
		// BackWaitAnyKey is called only here, after the fade back to 0 and the queued animations
		// for Roles 2 and 3, before Role_3's lines begin.
		this.BackWaitAnyKey();
		this.Character_PlayExpression_Up_Queued("Role_3", 908, 907, 3.000f);
		this.Character_PlayExpression_Down_Queued("Role_1", 954, 904, 1.000f);
		// The Sleep gives Role_1's queued reaction expression time to play before Role_3's
		// expression and subtitle 12161.
		this.Sleep(1.000f);
		this.Character_PlayExpression_Down_Queued("Role_3", 914, 913, 3.000f);
		this.ShowSubtitleMacro(3, 12161);
		this.Character_Look_Character("Role_3", "Role_2");
		this.Character_PlayExpression_Up("Role_3", 907);
		this.Character_PlayExpression_Down_Queued("Role_3", 914, 913, 3.000f);
		this.ShowSubtitleMacro(3, 12162);
		this.Character_TurnHead("Role_3", 2, 0.200f, 1.000f);
		this.Character_PlayAnimation_Queued_Macro("Role_3", 28, 26);
		this.Character_PlayExpression_Up_Queued("Role_3", 902, 936, 1.000f);
		this.ShowSubtitleMacro(3, 12163);
		this.Character_TurnHead("Role_3", 4, 0.600f, 3.000f);
		this.Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3.000f);
		this.ShowSubtitleMacro(3, 12164);
		this.Character_PlayAnimation_Queued_Macro("Role_3", 29, 26);
		this.Character_PlayExpression_Up_Queued("Role_3", 902, 901, 1.000f);
		this.Character_PlayExpression_Down_Queued("Role_3", 914, 913, 3.000f);
		this.ShowSubtitleMacro(3, 12165);
		this.Character_PlayExpression_Macro("Role_3", 901, 913);
		this.StoryObject_Look_Character("Role_6", "Role_1");
		this.Character_Look_Character("Role_4", "Role_3");
		this.Character_PlayAnimation_Queued_Macro("Role_3", 27, 1);
		this.Character_PlayExpression_Up_Queued("Role_1", 902, 901, 1.000f);
		this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3.000f);
		this.ShowSubtitleMacro(1, 12166);
		this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3.000f);
		this.ShowSubtitleMacro(1, 12167);
		this.Character_PlayExpression_Macro("Role_1", 901, 904);
		// Role_3 moves to R3p2-1 just before the cut to Camera_9.
		this.CharacterTeleport("Role_3", "R3p2-1");
		this.Character_Look_Character("Role_3", "Role_1");
		this.CameraEnable("Camera_9");
		this.CameraStartToLookAtPoint("Camera_9", "C9T1");
		this.MoveCamera("Camera_9", "C9p2", 20.000f);
		this.Character_PlayExpression_Up_Queued("Role_3", 902, 901, 1.000f);
		this.Character_PlayExpression_Down_Queued("Role_3", 914, 913, 3.000f);
		this.ShowSubtitleMacro(3, 12168);
		this.Character_PlayExpression_Macro("Role_3", 901, 913);
		this.Character_TurnHead("Role_1", 0);
		this.Character_PlayAnimation_Queued_Macro("Role_1", 66, 67);
		this.Character_PlayExpression_Up_Queued("Role_1", 902, 901, 3.000f);
		this.ShowSubtitleMacro(1, 12169);
		this.Character_PlayExpression_Macro("Role_1", 901, 904);
		this.Character_PlayAnimation_Queued_Macro("Role_3", 110, 3);
		this.Character_PlayExpression_Up_Queued("Role_3", 908, 907, 3.000f);
		this.Character_PlayExpression_Down_Queued("Role_3", 914, 913, 3.000f);
		this.ShowSubtitleMacro(3, 12170);
		this.Character_PlayExpression_Macro("Role_3", 907, 913);
		this.Character_PlayAnimation_Queued_Macro("Role_1", 68, 1);
		this.StoryObject_Look_Character("Role_6", "Role_3");
		this.Character_Look_Character("Role_1", "Role_3");
		this.Character_PlayExpression_Up("Role_1", 918);
		this.Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3.000f);
		this.ShowSubtitleMacro(1, 12171);
		this.Character_PlayExpression_Macro("Role_1", 918, 922);
		// Role_6, Role_3 and Role_2 are moved together before Camera_10 is enabled, and Roles 2
		// and 3 are turned to face each other in the same step.
		this.StoryObject_Teleport("Role_6", "R6p4");
		this.CharacterTeleport("Role_3", "R3p3");
		this.CharacterTeleport("Role_2", "R2p4");
		this.Character_Look_Character("Role_2", "Role_3");
		this.Character_Look_Character("Role_3", "Role_2");
		this.CameraEnable("Camera_10");
		this.CameraStartToLookAtPoint("Camera_10", "C10T1");
		this.MoveCamera("Camera_10", "C10p2", 20.000f);
		this.Character_Look_Character("Role_1", "Role_2");
		this.Character_Look_Character("Role_3", "Role_2");
		this.Character_Look_Character("Role_4", "Role_2");
		this.StoryObject_Look_Character("Role_6", "Role_2");
		this.Character_PlayAnimation_Queued_Macro("Role_2", 56, 1);
		this.Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3.000f);
		this.ShowSubtitleMacro(2, 12172);
		this.Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3.000f);
		this.ShowSubtitleMacro(2, 12173);
		this.Character_PlayExpression_Macro("Role_2", 901, 904);
		this.Character_PlayAnimation_Queued_Macro("Role_4", 15, 1);
		this.Character_Look_Character("Role_3", "Role_1");
		this.Character_Look_Character("Role_4", "Role_1");
		this.StoryObject_Look_Character("Role_6", "Role_1");
		this.Character_PlayAnimation_Queued_Macro("Role_1", 69, 1);
		// Subtitle 12174 is shown with no expression call before it. The two Down_Queued calls
		// that follow both come before 12175.
		this.ShowSubtitleMacro(1, 12174);
		this.Character_PlayExpression_Down_Queued("Role_1", 914, 913, 3.000f);
		this.Character_PlayExpression_Down_Queued("Role_1", 914, 913, 3.000f);
		this.ShowSubtitleMacro(1, 12175);
		this.Character_PlayExpression_Macro("Role_2", 918, 922);
		this.Character_Look_Character("Role_2", "Role_4");
		this.Character_PlayAnimation_Queued_Macro("Role_1", 56, 1);
		this.Character_PlayExpression_Down_Queued("Role_1", 914, 913, 3.000f);
		this.ShowSubtitleMacro(1, 12176);
		this.Character_PlayExpression_Macro("Role_2", 901, 913);
		this.StoryObject_Look_Character("Role_6", "Role_4");
		this.Character_Look_Character("Role_1", "Role_4");
		this.Character_Look_Character("Role_3", "Role_4");
		// Role_1 is moved to R1p3 right before the cut to Camera_11.
		this.CharacterTeleport("Role_1", "R1p3");
		this.CameraEnable("Camera_11");
		this.CameraStartToLookAtPoint("Camera_11", "C11T1");
		this.MoveCamera("Camera_11", "C11p2", 20.000f);
		// This is the scene's only CharacterRotateToAngleMacro call, with a 0.500f and a
		// count-like fourth argument. The other rotations all use CharacterRotateToAngle with
		// 0.000f as the last argument.
		this.CharacterRotateToAngleMacro("Role_4", 80.000f, 0.500f, 5);
		this.Character_PlayAnimation_Queued_Macro("Role_4", 91, 92);
		this.Character_PlayExpression_Up_Queued("Role_4", 942, 936, 3.000f);
		this.Character_PlayExpression_Down_Queued("Role_4", 945, 944, 3.000f);
		this.ShowSubtitleMacro(4, 12177);
		this.Character_PlayAnimation_Queued_Macro("Role_4", 93, 2);
		this.Character_PlayExpression_Up("Role_4", 936);
		this.Character_PlayExpression_Down_Queued("Role_4", 938, 937, 3.000f);
		this.ShowSubtitleMacro(4, 12178);
		this.Character_PlayExpression_Macro("Role_4", 936, 937);
		this.StoryObject_Look_Character("Role_6", "Role_1");
		this.Character_Look_Character("Role_3", "Role_1");
		this.Character_PlayExpression_Up_Queued("Role_1", 902, 901, 1.000f);
		this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3.000f);
		this.ShowSubtitleMacro(1, 12179);
		this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3.000f);
		this.ShowSubtitleMacro(1, 12180);
		this.Character_PlayExpression_Macro("Role_1", 901, 904);
		// Roles 3, 1 and 4 are rotated before Camera_12 is enabled, so the new angles are already
		// set for that shot.
		this.CharacterRotateToAngle("Role_3", 170.000f, 0.000f);
		this.CharacterRotateToAngle("Role_1", 15.000f, 0.000f);
		this.CharacterRotateToAngle("Role_4", 27.000f, 0.000f);
		this.CameraEnable("Camera_12");
		this.CameraStartToLookAtPoint("Camera_12", "C12T1");
		this.MoveCamera("Camera_12", "C12p2", 20.000f);
		this.Character_Look_Character("Role_1", "Role_3");
		this.Character_Look_Character("Role_2", "Role_3");
		this.Character_Look_Character("Role_4", "Role_3");
		this.StoryObject_Look_Character("Role_6", "Role_3");
		this.Character_PlayExpression_Up_Queued("Role_3", 902, 901, 1.000f);
		this.Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3.000f);
		this.ShowSubtitleMacro(3, 12181);
		this.Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3.000f);
		this.ShowSubtitleMacro(3, 12182);
		this.Character_PlayExpression_Macro("Role_3", 901, 904);
		this.Character_Look_Character("Role_1", "Role_2");
		this.Character_Look_Character("Role_2", "Role_1");
		this.Character_Look_Character("Role_4", "Role_1");
		this.StoryObject_Look_Character("Role_6", "Role_1");
		this.CharacterRotateToAngle("Role_3", 155.000f, 0.000f);
		// The camera name Camera_13-2 keeps the CNp2 naming, with C13-2p2 as its target. This shot
		// is moved but never aimed with a look-at point.
		this.CameraEnable("Camera_13-2");
		this.MoveCamera("Camera_13-2", "C13-2p2", 20.000f);
		this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3.000f);
		this.ShowSubtitleMacro(1, 12183);
		this.Character_PlayExpression_Macro("Role_1", 901, 904);
		this.Character_Look_Character("Role_3", "Role_2");
		this.Character_Look_Character("Role_4", "Role_2");
		this.StoryObject_Look_Character("Role_6", "Role_2");
		// Role_2's head turn runs through the two Sleep calls, 2.000f then 1.000f, with a
		// Down_Queued expression between them. Role_2 then turns back to Role_1 for the last two
		// subtitles.
		this.Character_TurnHead("Role_2", 2, 0.400f, 4.000f);
		this.Sleep(2.000f);
		this.Character_PlayExpression_Down_Queued("Role_2", 954, 904, 1.000f);
		this.Sleep(1.000f);
		this.Character_Look_Character("Role_2", "Role_1");
		this.Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3.000f);
		this.ShowSubtitleMacro(2, 12184);
		this.Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3.000f);
		this.ShowSubtitleMacro(2, 12185);
		this.Character_PlayExpression_Macro("Role_2", 901, 904);
		// The final fade to 1 and its matching Sleep come before ChangeMapToExplore, so the map
		// change is the last step of the scene.
		this.CameraFadeTo(1.000f, 1.000f);
		this.Sleep(1.000f);
		this.ChangeMapToExplore(7003, 8.000f, 28.700f, 95.000f, 180.000f);
    }
}
