/*
 * Plays one cutscene as a single linear run of calls into the M_StoryBase helpers, all issued from
 * the InitStories override. It sets ambient light and music, enables Role_1, Role_51 and the story
 * object Role_6, and then alternates camera cuts, movement, head turns, animations, facial
 * expressions and subtitle lines in a fixed order. Midway it fades the camera, teleports Role_1
 * and Role_6, brings in Role_105 and carries the dialogue on at new markers. The class keeps no
 * state of its own: every effect goes through a base call, and the run ends with a closing fade
 * and BackToExplore.
 */
using UnityEngine;

public class ME14003 : M_StoryBase {
    public ME14003() {
    }
    /// <summary>
    /// Calls run strictly top to bottom, and that order is the whole contract. Each CharacterMove
    /// or StoryObject_Move_PlayAnim is matched later by a Wait call naming the same role and the
    /// same target marker, so changing a target means changing both calls. The subtitle ids rise by
    /// one in call order, from 6102 to 6147, so inserting or deleting a line of dialogue breaks
    /// that run.
    /// </summary>
    protected override void InitStories() {
        base.ChangeAmbientLight(74, 97, 130);
        // Role_1's hair light stays disabled until the EnableCharacterHairLight call in the second
        // setting, which is the only place it is turned back on.
        base.DisableCharacterHairLight("Role_1");
        base.Story_Music(252, 3, 2, 0, 0, 1);
        // The opening CameraFadeTo(1, 0) comes before any camera or character is enabled. The
        // matching CameraFadeTo(0, 1) follows only after every initial pose, expression and move
        // has been issued, so all setup sits between the two fades.
        base.CameraFadeTo(1, 0);
        base.CameraEnable("Camera_1");
        base.EnableCharacter("Role_1");
        base.StoryObject_Enable("Role_6");
        base.EnableCharacter("Role_51");
        base.CharacterPlayAnimation("Role_1", 1);
        base.CharacterPlayAnimation("Role_51", 26);
        base.StoryObject_PlayAnim("Role_6", 1);
        base.Character_PlayExpression_Macro("Role_1", 901, 904);
        base.Character_PlayExpression_Macro("Role_51", 935, 937);
        // Role_1 and Role_6 start toward R1p2 and R6p2 without waiting. Their waits come only
        // after the fade and Sleep(1), so the walk overlaps the fade back.
        base.CharacterMove("Role_1", "R1p2", 6, 1);
        base.StoryObject_Move_PlayAnim("Role_6", "R6p2", 5, 1);
        base.MoveCamera("Camera_1", "C1p2", 15);
        base.CameraFadeTo(0, 1);
        // Sleep(1) matches the second argument of the fade just above it. Every fade with a second
        // argument of 1 in this method is followed by Sleep(1) in the same way.
        base.Sleep(1);
        base.WaitCharacterMove("Role_1", "R1p2");
        // Rotation and look target are set only after the move has been waited on, so Role_1 turns
        // toward Role_51 from its final marker rather than from the start point.
        base.CharacterRotateToCharacter("Role_1", "Role_51", 0);
        base.Character_Look_Character("Role_1", "Role_51");
        base.CharacterPlayAnimation("Role_1", 1);
        base.Wait_StoryObject_Move("Role_6", "R6p2");
        base.StoryObject_RotateTo_Character("Role_6", "Role_51", 0);
        base.StoryObject_PlayAnim("Role_6", 1);
        base.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3);
        // The fourth argument here matches the speaking role's number, as does the first argument
        // of ShowSubtitleMacro: 1 for Role_1, 51 for Role_51 and 105 for Role_105.
        base.Character_PlayAnimationQueued_Subtitle_Macro("Role_1", 52, 53, 1, 6102);
        base.Character_PlayExpression_Macro("Role_1", 901, 904);
        base.Character_PlayAnimation_Queued_Macro("Role_1", 54, 1);
        base.Character_Look_Character("Role_51", "Role_1");
        // This begins a pattern for a spoken line that repeats through the scene. It runs as an Up
        // expression, then a queued Down expression, then the subtitle, then
        // Character_PlayExpression_Macro with the Up value and the Down call's second value. Here
        // that is 936, then 905 and 904, then 6103, then 936 and 904.
        base.Character_PlayExpression_Up("Role_51", 936);
        base.Character_PlayExpression_Down_Queued("Role_51", 905, 904, 3);
        base.ShowSubtitleMacro(51, 6103);
        base.Character_PlayExpression_Macro("Role_51", 936, 904);
        // Each cut enables a camera and at once moves it to the marker that shares its number with
        // a p2 suffix, for example Camera_2 to C2p2 or Camera_3-1 to C3-1p2. The third argument
        // varies between cuts: 15, 20, 5, 4 or 8.
        base.CameraEnable("Camera_2");
        base.MoveCamera("Camera_2", "C2p2", 15);
        base.Character_PlayExpression_Up("Role_1", 921);
        base.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3);
        base.Character_PlayAnimationQueued_Subtitle_Macro("Role_1", 56, 1, 1, 6104);
        base.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3);
        base.Character_PlayAnimationQueued_Subtitle_Macro("Role_1", 52, 53, 1, 6105);
        base.Character_PlayExpression_Macro("Role_1", 921, 904);
        base.Character_PlayAnimation_Queued_Macro("Role_1", 54, 1);
        base.CameraEnable("Camera_3");
        base.MoveCamera("Camera_3", "C3p2", 20);
        base.Character_TurnHead("Role_51", 2, 0.3f, 3);
        base.ShowSubtitleMacro(51, 6106);
        base.Character_PlayExpression_Up_Queued("Role_51", 935, 934, 3);
        base.Character_PlayExpression_Down_Queued("Role_51", 954, 904, 1);
        // The Sleep(1) separates the queued expressions from the queued animation pair 196 and
        // 197. The same expression-then-Sleep(1) spacing recurs before later lines by Role_1.
        base.Sleep(1);
        base.Character_PlayAnimation_Queued_Macro("Role_51", 196, 197);
        base.Character_PlayExpression_Down_Queued("Role_51", 905, 904, 3);
        base.ShowSubtitleMacro(51, 6107);
        base.Character_TurnHead("Role_51", 0);
        base.Character_PlayExpression_Up("Role_51", 934);
        base.Character_PlayExpression_Down_Queued("Role_51", 905, 904, 3);
        base.ShowSubtitleMacro(51, 6108);
        base.Character_PlayExpression_Down_Queued("Role_51", 914, 913, 3);
        base.ShowSubtitleMacro(51, 6109);
        base.Character_PlayExpression_Down_Queued("Role_51", 905, 904, 3);
        base.ShowSubtitleMacro(51, 6110);
        base.Character_PlayExpression_Macro("Role_51", 934, 904);
        base.CameraEnable("Camera_3-1");
        base.MoveCamera("Camera_3-1", "C3-1p2", 15);
        base.Character_PlayExpression_Up_Queued("Role_1", 902, 901, 2);
        base.Character_PlayExpression_Down_Queued("Role_1", 954, 904, 1);
        base.Sleep(1);
        base.Character_PlayAnimation_Queued_Macro("Role_1", 69, 1);
        base.Character_PlayExpression_Down_Queued("Role_1", 914, 913, 3);
        base.ShowSubtitleMacro(1, 6111);
        base.Character_TurnHead("Role_1", 3);
        base.Character_PlayExpression_Up_Queued("Role_1", 952, 901, 3);
        base.Character_PlayExpression_Down_Queued("Role_1", 914, 913, 3);
        base.ShowSubtitleMacro(1, 6112);
        base.Character_TurnHead("Role_1", 4);
        base.Character_PlayExpression_Macro("Role_1", 953, 913);
        base.Character_PlayAnimation_Queued_Macro("Role_51", 198, 26);
        base.Character_TurnHead("Role_51", 2, 0.3f, 3);
        base.ShowSubtitleMacro(51, 6113);
        base.CameraEnable("Camera_4");
        base.MoveCamera("Camera_4", "C4p2", 15);
        base.Character_Look_Character("Role_1", "Role_51");
        base.Character_PlayExpression_Macro("Role_1", 907, 913);
        base.Character_Look_Character("Role_51", "Role_1");
        base.Character_PlayExpression_Up("Role_51", 918);
        base.Character_PlayExpression_Down_Queued("Role_51", 905, 904, 3);
        base.ShowSubtitleMacro(51, 6114);
        base.Character_PlayExpression_Macro("Role_51", 918, 904);
        base.Character_PlayExpression_Up("Role_1", 942);
        // This queued Down expression goes to Role_51, while the subtitle that follows belongs to
        // Role_1. The Macro after it then gives Role_1 the pair 901 and 937, reusing 937 from this
        // Role_51 call.
        base.Character_PlayExpression_Down_Queued("Role_51", 938, 937, 2);
        base.ShowSubtitleMacro(1, 6115);
        base.Character_PlayExpression_Macro("Role_1", 901, 937);
        base.Character_TurnHead("Role_51", 2, 0.3f, 3);
        base.Character_PlayExpression_Up("Role_51", 919);
        base.Character_PlayExpression_Down_Queued("Role_51", 923, 922, 3);
        base.Character_PlayAnimation_Queued_Macro("Role_51", 28, 26);
        base.ShowSubtitleMacro(51, 6116);
        base.Character_PlayExpression_Macro("Role_51", 919, 922);
        base.CameraEnable("Camera_5");
        base.MoveCamera("Camera_5", "C5p2", 15);
        base.Character_PlayExpression_Macro("Role_1", 934, 937);
        base.ShowSubtitleMacro(1, 6117);
        base.Character_PlayExpression_Down_Queued("Role_1", 938, 937, 3);
        base.Character_PlayAnimation_Queued_Macro("Role_1", 52, 53);
        base.Character_PlayAnimationQueued_Subtitle_Macro("Role_1", 111, 1, 1, 6118);
        base.Character_PlayExpression_Macro("Role_1", 934, 937);
        // Role_105 is enabled and Role_1 and Role_6 are teleported to their p3 markers only after
        // CameraFadeTo(1, 1) and Sleep(1). This places the change of location and cast between
        // this fade and the CameraFadeTo(0, 1) below.
        base.CameraFadeTo(1, 1);
        base.Sleep(1);
        base.EnableCharacter("Role_105");
        base.CharacterPlayAnimation("Role_105", 1);
        // Role_1's head turn is reset to 0 before the teleport, so the earlier head setting does
        // not carry into the new location.
        base.Character_TurnHead("Role_1", 0);
        base.CharacterTeleport("Role_1", "R1p3");
        base.StoryObject_Teleport("Role_6", "R6p3");
        base.CharacterPlayAnimation("Role_1", 1);
        base.StoryObject_PlayAnim("Role_6", 1);
        base.Character_PlayExpression_Macro("Role_1", 918, 922);
        base.CameraEnable("Camera_6");
        base.MoveCamera("Camera_6", "C6p2", 4);
        // Role_1 walks here with 5 and 0.5f instead of the 6 and 1 used at the start, while Role_6
        // keeps 5 and 1.
        base.CharacterMove("Role_1", "R1p4", 5, 0.5f);
        base.StoryObject_Move_PlayAnim("Role_6", "R6p4", 5, 1);
        base.CameraFadeTo(0, 1);
        base.Sleep(1);
        base.Character_PlayExpression_Up_Queued("Role_1", 919, 918, 0.3f);
        // Unlike every other line, this subtitle uses plain ShowSubtitle and is closed by
        // HideSubtitle only after both move waits and WaitAnyKey. The end of the walk therefore
        // falls between showing and hiding it.
        base.ShowSubtitle(1, 6119);
        base.WaitCharacterMove("Role_1", "R1p4");
        base.CharacterPlayAnimation("Role_1", 1);
        base.Wait_StoryObject_Move("Role_6", "R6p4");
        base.StoryObject_PlayAnim("Role_6", 1);
        base.WaitAnyKey();
        base.HideSubtitle();
        // A sound effect is started just before each Role_6 animation here: 6537 before 3017, and
        // 6519 before 3018 below. The second argument of Play_SoundEffect differs, 1 here and 2
        // there.
        base.Play_SoundEffect(6537, 1);
        base.StoryObject_PlayAnimation_Wait_PlayAnimation_Macro("Role_6", 3017, 1);
        base.BackWaitAnyKey();
        base.Character_TurnHead("Role_1", 3);
        base.Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3);
        base.ShowSubtitleMacro(1, 6120);
        base.Character_PlayExpression_Macro("Role_1", 918, 922);
        base.StoryObject_TurnHead("Role_6", 4);
        base.Play_SoundEffect(6519, 2);
        base.StoryObject_PlayAnimation_Wait_PlayAnimation_Macro("Role_6", 3018, 1);
        base.Character_TurnHead("Role_1", 4);
        base.ShowSubtitleMacro(1, 6121);
        base.Character_TurnHead("Role_1", 0);
        base.StoryObject_TurnHead("Role_6", 0);
        // Turns Role_1's hair light back on, reversing the disable at the top of InitStories, just
        // before the first camera of the new setting.
        base.EnableCharacterHairLight("Role_1");
        base.CameraEnable("Camera_6-1");
        base.MoveCamera("Camera_6-1", "C6-1p2", 5);
        // CharacterMoveAndWait carries its own wait, so Role_105 needs no separate Wait call. Its
        // two legs, to R105p2 and R105p3, are each followed by Sleep(1).
        base.CharacterMoveAndWait("Role_105", "R105p2", 5, 0.5f);
        base.Sleep(1);
        base.CharacterMoveAndWait("Role_105", "R105p3", 5, 0.5f);
        base.Sleep(1);
        // Role_1 and Role_6 are turned to the same angle, 220 here and 180 below, so the object
        // stays aligned with the character.
        base.CharacterRotateToAngle("Role_1", 220, 0);
        base.StoryObject_RotateTo_Angle("Role_6", 220, 0);
        base.CameraEnable("Camera_6-2");
        base.MoveCamera("Camera_6-2", "C6-2p2", 15);
        base.Character_PlayExpression_Up_Queued("Role_1", 902, 901, 3);
        base.Character_PlayExpression_Down_Queued("Role_1", 944, 904, 2);
        base.Character_PlayAnimationQueued_Subtitle_Macro("Role_1", 69, 1, 1, 6122);
        base.Character_PlayExpression_Up_Queued("Role_1", 953, 901, 3);
        base.Character_PlayExpression_Down("Role_1", 932);
        base.ShowSubtitleMacro(1, 6123);
        base.Character_PlayExpression_Macro("Role_1", 901, 904);
        base.Character_TurnHead("Role_1", 0);
        base.CharacterRotateToAngle("Role_1", 180, 0);
        base.StoryObject_RotateTo_Angle("Role_6", 180, 0);
        base.CameraEnable("Camera_7");
        base.MoveCamera("Camera_7", "C7p2", 5);
        // Role_1 takes a two-leg path, R1p5 then R1p6, and each leg is waited on before the next
        // starts. Role_6 follows to R6p5 and R6p6 with its own waits interleaved. The fifth
        // argument of CharacterMove is 6 on the first leg and 1 on the second.
        base.CharacterMove("Role_1", "R1p5", 6, 1, 6);
        base.StoryObject_Move_PlayAnim("Role_6", "R6p5", 5, 2);
        base.WaitCharacterMove("Role_1", "R1p5");
        base.CharacterMove("Role_1", "R1p6", 6, 1, 1);
        base.Wait_StoryObject_Move("Role_6", "R6p5");
        base.StoryObject_Move_PlayAnim("Role_6", "R6p6", 5, 2);
        base.WaitCharacterMove("Role_1", "R1p6");
        // Both Role_1 and Role_6 are turned toward Role_105 only after their final waits, so they
        // face it from R1p6 and R6p6.
        base.CharacterRotateToCharacter("Role_1", "Role_105", 0);
        base.Wait_StoryObject_Move("Role_6", "R6p6");
        base.StoryObject_RotateTo_Character("Role_6", "Role_105", 0);
        base.StoryObject_PlayAnim("Role_6", 1);
        base.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3);
        base.ShowSubtitleMacro(1, 6124);
        base.Character_PlayExpression_Macro("Role_1", 901, 904);
        base.CameraEnable("Camera_7-1");
        base.MoveCamera("Camera_7-1", "C7-1p2", 5);
        base.CharacterRotateToCharacterMacro("Role_105", "Role_1", 0.5f, 5);
        base.Character_PlayExpression_Up("Role_105", 901);
        base.Character_PlayExpression_Down_Queued("Role_105", 905, 904, 2);
        base.ShowSubtitleMacro(105, 6125);
        base.Character_PlayExpression_Macro("Role_105", 901, 904);
        // Role_105 reaches R105p4 before Role_1's reply, because the move waits before the next
        // expression call.
        base.CharacterMoveAndWait("Role_105", "R105p4", 6, 1);
        base.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3);
        base.ShowSubtitleMacro(1, 6126);
        base.Character_PlayExpression_Macro("Role_1", 901, 904);
        base.Character_PlayExpression_Up("Role_105", 901);
        base.Character_PlayExpression_Down_Queued("Role_105", 905, 904, 1);
        base.ShowSubtitleMacro(105, 6127);
        base.Character_PlayExpression_Macro("Role_105", 901, 904);
        // These three teleports happen with no fade around them, immediately before the cut to
        // Camera_8. Afterward Role_1 and Role_6 are turned toward Role_105 at its new marker
        // R105p5.
        base.CharacterTeleport("Role_1", "R1p7");
        base.StoryObject_Teleport("Role_6", "R6p7");
        base.CharacterTeleport("Role_105", "R105p5");
        base.CharacterRotateToCharacter("Role_1", "Role_105", 0);
        base.StoryObject_RotateTo_Character("Role_6", "Role_105", 0);
        base.Character_Look_Character("Role_1", "Role_105");
        base.CameraEnable("Camera_8");
        base.MoveCamera("Camera_8", "C8p2", 8);
        // Role_105 walks to R105p6 and only then is rotated and given Role_1 as its look target.
        // Its facing is therefore set from the end of the walk.
        base.CharacterMoveAndWait("Role_105", "R105p6", 6, 1);
        base.CharacterRotateToCharacter("Role_105", "Role_1", 0);
        base.Character_Look_Character("Role_105", "Role_1");
        base.CharacterPlayAnimation("Role_105", 1);
        base.Character_PlayExpression_Up("Role_105", 901);
        base.Character_PlayExpression_Down_Queued("Role_105", 905, 904, 2);
        base.ShowSubtitleMacro(105, 6128);
        base.Character_PlayExpression_Macro("Role_105", 901, 904);
        base.Character_PlayExpression_Down_Queued("Role_1", 933, 932, 3);
        base.ShowSubtitleMacro(1, 6129);
        base.Character_PlayExpression_Up("Role_1", 918);
        base.Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3);
        base.Character_PlayAnimationQueued_Subtitle_Macro("Role_1", 13, 14, 1, 6130);
        base.Character_PlayExpression_Macro("Role_1", 918, 922);
        base.Character_TurnHead("Role_105", 2);
        base.Character_PlayExpression_Up("Role_105", 936);
        base.Character_PlayExpression_Down_Queued("Role_105", 938, 937, 2);
        base.ShowSubtitleMacro(105, 6131);
        base.Character_PlayExpression_Macro("Role_105", 936, 937);
        base.Character_PlayAnimation_Queued_Macro("Role_1", 58, 1);
        base.Character_PlayExpression_Up("Role_1", 924);
        base.Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3);
        base.Character_PlayAnimationQueued_Subtitle_Macro("Role_1", 15, 1, 1, 6132);
        base.Character_PlayExpression_Macro("Role_1", 924, 922);
        base.CameraEnable("Camera_8-1");
        base.MoveCamera("Camera_8-1", "C8-1p2", 15);
        base.Character_PlayExpression_Down_Queued("Role_105", 938, 937, 2);
        base.ShowSubtitleMacro(105, 6133);
        base.Character_Look_Character("Role_105", "Role_1");
        base.Character_PlayExpression_Up("Role_105", 936);
        base.Character_PlayExpression_Down_Queued("Role_105", 938, 937, 3);
        base.Character_PlayAnimation_Queued_Macro("Role_105", 56, 1);
        base.ShowSubtitleMacro(105, 6134);
        base.Character_PlayExpression_Macro("Role_105", 936, 937);
        base.Character_PlayExpression_Up_Queued("Role_1", 919, 918, 1);
        base.Character_PlayExpression_Down_Queued("Role_1", 954, 904, 1);
        base.Sleep(1);
        base.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3);
        base.ShowSubtitleMacro(1, 6135);
        base.Character_PlayExpression_Macro("Role_1", 918, 904);
        base.CameraEnable("Camera_9");
        base.MoveCamera("Camera_9", "C9p2", 15);
        base.Character_PlayExpression_Up("Role_105", 936);
        base.Character_PlayExpression_Down_Queued("Role_105", 938, 937, 3);
        // Here 105 is the fourth argument, matching Role_105 as the speaker, in the same way that
        // 1 marks Role_1 elsewhere.
        base.Character_PlayAnimationQueued_Subtitle_Macro("Role_105", 56, 1, 105, 6136);
        base.Character_PlayExpression_Down_Queued("Role_105", 938, 937, 2);
        base.ShowSubtitleMacro(105, 6137);
        base.Character_PlayExpression_Macro("Role_105", 936, 937);
        base.CharacterPlayAnimation("Role_105", 1);
        base.CameraEnable("Camera_10");
        base.MoveCamera("Camera_10", "C10p2", 15);
        base.Character_PlayExpression_Up_Queued("Role_1", 942, 918, 2);
        base.Character_PlayExpression_Down_Queued("Role_1", 944, 904, 2);
        base.ShowSubtitleMacro(1, 6138);
        // The head turns here take extra arguments, 0.4f and 4, and alternate between 3 and 2
        // across Role_1's consecutive lines.
        base.Character_TurnHead("Role_1", 3, 0.4f, 4);
        base.Character_PlayExpression_Up_Queued("Role_1", 919, 918, 0.3f);
        base.Character_PlayExpression_Down("Role_1", 922);
        base.ShowSubtitleMacro(1, 6139);
        base.Character_TurnHead("Role_1", 2, 0.4f, 4);
        base.Character_PlayExpression_Up_Queued("Role_1", 930, 929, 2);
        base.Character_PlayExpression_Down("Role_1", 922);
        base.ShowSubtitleMacro(1, 6140);
        base.ShowSubtitleMacro(1, 6141);
        base.Character_PlayExpression_Up("Role_1", 919);
        base.ShowSubtitleMacro(1, 6142);
        base.Character_PlayExpression_Up_Queued("Role_1", 919, 918, 1);
        base.Character_PlayExpression_Down_Queued("Role_1", 955, 922, 1);
        base.ShowSubtitleMacro(1, 6143);
        base.Character_PlayExpression_Macro("Role_1", 918, 922);
        base.CameraEnable("Camera_11");
        base.MoveCamera("Camera_11", "C11p2", 5);
        base.Character_TurnHead("Role_1", 0);
        base.Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3);
        base.Character_PlayAnimationQueued_Subtitle_Macro("Role_1", 44, 45, 1, 6144);
        base.Character_PlayExpression_Macro("Role_1", 918, 922);
        base.Character_PlayExpression_Up("Role_105", 936);
        base.Character_PlayExpression_Down_Queued("Role_105", 938, 937, 2);
        base.Character_PlayAnimationQueued_Subtitle_Macro("Role_105", 7, 8, 105, 6145);
        base.Character_PlayExpression_Macro("Role_105", 936, 937);
        base.Character_PlayAnimation_Queued_Macro("Role_1", 46, 1);
        base.Character_PlayExpression_Down_Queued("Role_105", 938, 937, 2);
        base.Character_PlayAnimationQueued_Subtitle_Macro("Role_105", 56, 1, 105, 6146);
        base.Character_PlayExpression_Macro("Role_105", 936, 937);
        base.Character_PlayAnimation_Queued_Macro("Role_1", 58, 1);
        base.Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3);
        base.ShowSubtitleMacro(1, 6147);
        base.Character_PlayExpression_Macro("Role_1", 918, 922);
        // The closing fade mirrors the earlier ones, CameraFadeTo(1, 1) followed by Sleep(1).
        // BackToExplore is the last call in the method.
        base.CameraFadeTo(1, 1);
        base.Sleep(1);
        base.BackToExplore();
    }
}
