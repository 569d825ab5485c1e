/*
 * Plays one story cutscene as a single ordered list of engine calls in InitStories, inherited from
 * M_StoryBase. It first sets music and light and starts with the camera faded. It then enables the
 * roles and walks through numbered camera shots, in which roles look, turn, move and change
 * animation and expression while subtitles 2024 to 2063 play in order. Two fade-out and fade-in
 * breaks regroup the cast while the screen is covered, and a last fade-out ends with
 * ChangeMapToExplore. Roles, cameras and path points are reached only through their string names,
 * and the order of the calls is the timeline.
 */
using UnityEngine;

using GameScriptEngine;

/// <summary>
/// Holds no fields of its own; all of the scene is expressed through protected calls inherited from
/// M_StoryBase.
/// </summary>
public class ME12002 : M_StoryBase
{
    public ME12002()
    {

    }
    /// <summary>
    /// Has no branches or loops. Time passes only at Sleep, the Wait calls, CharacterMoveAndWait
    /// and whatever blocking the subtitle and queued helpers do, so moving a line moves its moment
    /// in the scene.
    /// </summary>
    protected override void InitStories()
    {
        // Starts the opening track; the script later stops it with Story_Music_Off and starts a
        // second track before the ending.
        Story_Music(224, 224, 2, 0, 0f, 1f);

        // The only ambient light change in the script, so these values hold for the whole scene.
        ChangeAmbientLight(63, 82, 110);

        // Role_1's hair light is turned back on before the third segment and off again before
        // Camera_14. Role_52's stays off for the whole script.
        DisableCharacterHairLight("Role_1");
        DisableCharacterHairLight("Role_52");

        // Fading with a zero second argument covers the view at once, so the enabling and posing
        // below happen before anything is visible.
        CameraFadeTo(1f, 0f);
        CameraEnable("Camera_1");
        EnableCharacter("Role_1");
        StoryObject_Enable("Role_6");
        EnableCharacter("Role_51");
        EnableCharacter("Role_52");

        // Role_51 opens on animation 26, while the others start on 1; Role_51 returns to 1 through
        // a queued 27 → 1 macro later on.
        CharacterPlayAnimation("Role_51", 26);
        CharacterPlayAnimation("Role_1", 1);
        StoryObject_PlayAnim("Role_6", 1);
        CharacterPlayAnimation("Role_52", 1);
        Character_PlayExpression_Macro("Role_1", 901, 904);
        Character_PlayExpression_Macro("Role_51", 919, 922);
        Character_PlayExpression_Macro("Role_52", 901, 904);
        // Both listeners face Role_51, who speaks the first two subtitles.
        Character_Look_Character("Role_1", "Role_51");
        Character_Look_Character("Role_52", "Role_51");
        // The 5-second camera move is already running when the fade back begins on the next line.
        MoveCamera("Camera_1", "C1p2", 5.0f);
        // The fade back and the two sleeps below add up to 3 seconds before Role_51's first queued
        // expression and subtitle.
        CameraFadeTo(0f, 1f);
        Sleep(1f);

        Sleep(2f);
        // Speech lines follow one pattern: a queued expression with a duration comes just before
        // the subtitle, and a Character_PlayExpression_Macro after it returns the speaker to a
        // fixed pair of ids.
        Character_PlayExpression_Down_Queued("Role_51", 923, 922, 3.0f);
        // The first argument matches the speaker's role suffix (51 for Role_51), and the second
        // rises by exactly one per spoken line across the whole script, from 2024 to 2063.
        ShowSubtitleMacro(51, 2024);
        // Cutting to Camera_1-1 after the subtitle call puts the shot change between Role_51's two
        // lines.
        CameraEnable("Camera_1-1");
        MoveCamera("Camera_1-1", "C1-1p2", 3.0f);

        Character_PlayExpression_Down_Queued("Role_51", 923, 922, 3.0f);
        ShowSubtitleMacro(51, 2025);
        Character_PlayExpression_Macro("Role_51", 918, 922);

        // Role_1 and Role_52 are turned to fixed angles as the view cuts to Camera_2.
        CharacterRotateToAngle("Role_1", 35f, 0f);
        CharacterRotateToAngle("Role_52", 350f, 0f);
        CameraEnable("Camera_2");
        MoveCamera("Camera_2", "C2p2", 5.0f);

        Character_PlayExpression_Down_Queued("Role_1", 945, 944, 3.0f);
        ShowSubtitleMacro(1, 2026);
        Character_Look_Character("Role_1", "Role_52");

        // Here the queued expression goes on the upper channel, paired with a direct lower-channel
        // expression, and the one-second sleeps let each reaction play before the next.
        Character_PlayExpression_Up_Queued("Role_1", 953, 952, 1.0f);
        Character_PlayExpression_Down("Role_1", 922);
        Sleep(1f);

        Character_Look_Character("Role_52", "Role_1");

        Character_PlayExpression_Up_Queued("Role_1", 952, 918, 1.0f);
        Sleep(1f);
        Character_PlayExpression_Down_Queued("Role_52", 955, 904, 1.0f);
        Sleep(1f);
        Character_PlayExpression_Down_Queued("Role_52", 905, 904, 3.0f);

        ShowSubtitleMacro(52, 2027);
        Character_PlayExpression_Macro("Role_52", 901, 904);

        CameraEnable("Camera_3");
        MoveCamera("Camera_3", "C3p2", 5.0f);
        Character_Look_Character("Role_51", "Role_1");

        Character_PlayExpression_Macro("Role_1", 901, 904);
        Character_PlayExpression_Up_Queued("Role_51", 903, 901, 1.0f);

        Character_PlayExpression_Down_Queued("Role_51", 955, 904, 1.0f);
        Sleep(1f);
        Character_Look_Character("Role_1", "Role_51");
        Character_Look_Character("Role_52", "Role_51");
        Character_PlayExpression_Down_Queued("Role_51", 914, 913, 3.0f);
        ShowSubtitleMacro(51, 2028);
        Character_PlayExpression_Down_Queued("Role_51", 914, 913, 3.0f);

        ShowSubtitleMacro(51, 2029);

        Character_PlayExpression_Macro("Role_51", 907, 913);
        // Role_1 is teleported right before the cut to Camera_4, so the jump in position falls on
        // the camera change.
        CharacterTeleport("Role_1", "R1p1-1");

        CameraEnable("Camera_4");
        MoveCamera("Camera_4", "C4p2", 5.0f);

        Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3.0f);
        Character_PlayAnimationQueued_Subtitle_Macro("Role_1", 73, 74, 1, 2030);
        Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3.0f);
        ShowSubtitleMacro(1, 2031);

        Character_PlayExpression_Macro("Role_1", 918, 922);

        Character_Look_Character("Role_1", "Role_52");
        Character_PlayExpression_Up("Role_52", 907);

        Character_PlayExpression_Down_Queued("Role_52", 914, 913, 3.0f);
        Character_PlayAnimationQueued_Subtitle_Macro("Role_52", 66, 67, 52, 2032);
        Character_PlayExpression_Macro("Role_52", 907, 913);
        Character_PlayAnimation_Queued_Macro("Role_52", 68, 1);

        Character_PlayExpression_Up_Queued("Role_51", 903, 901, 1.0f);
        Character_PlayExpression_Down_Queued("Role_51", 955, 904, 1.0f);

        Sleep(0.5f);
        // Head turns set to 0 for all three roles clear the earlier Character_Look_Character
        // targets before Role_105 enters.
        Character_TurnHead("Role_1", 0);
        Character_TurnHead("Role_51", 0);
        Character_TurnHead("Role_52", 0);

        Character_PlayExpression_Macro("Role_1", 901, 904);
        Character_PlayExpression_Macro("Role_51", 901, 904);
        Character_PlayExpression_Macro("Role_52", 901, 904);

        // Role_105 appears only in this stretch; it is disabled again during the next fade.
        EnableCharacter("Role_105");
        CharacterPlayAnimation("Role_105", 1);
        CameraEnable("Camera_5");
        MoveCamera("Camera_5", "C5p2", 5.0f);
        // This combined move and wait holds the script until Role_105 arrives. The listeners'
        // queued animations and Role_105's line therefore start only after the walk.
        CharacterMoveAndWait("Role_105", "R105p2", 5, 0.5f);
        Character_PlayAnimation_Queued_Macro("Role_52", 41, 42);
        Character_PlayAnimation_Queued_Macro("Role_1", 44, 45);

        Character_PlayExpression_Down_Queued("Role_105", 905, 904, 2.0f);
        Character_PlayAnimationQueued_Subtitle_Macro("Role_105", 52, 53, 105, 2033);

        CameraEnable("Camera_5-1");
        MoveCamera("Camera_5-1", "C5-1p2", 3.0f);

        Character_PlayAnimation_Queued_Macro("Role_51", 27, 1);

        Character_PlayExpression_Down_Queued("Role_51", 905, 904, 3.0f);
        ShowSubtitleMacro(51, 2034);

        Character_PlayExpression_Macro("Role_51", 901, 904);

        // The fade-out and one-second sleep come first, so the disabling, enabling and teleports
        // below happen while the view is covered.
        CameraFadeTo(1f, 1f);
        Sleep(1f);
        DisableCharacter("Role_105");
        EnableCharacter("Role_202");
        EnableCharacter("Role_203");
        EnableCharacter("Role_201");
        CharacterTeleport("Role_1", "R1p2");
        StoryObject_Teleport("Role_6", "R6p2");
        CharacterTeleport("Role_52", "R52p2");
        CharacterTeleport("Role_51", "R51p2");

        // After the teleports, every repositioned role is set back to animation 1 and its default
        // expression pair. This way the new segment does not inherit the previous shot's poses.
        CharacterPlayAnimation("Role_51", 1);
        CharacterPlayAnimation("Role_1", 1);
        StoryObject_PlayAnim("Role_6", 1);
        CharacterPlayAnimation("Role_52", 1);

        Character_PlayExpression_Macro("Role_1", 901, 904);
        Character_PlayExpression_Macro("Role_51", 901, 904);
        Character_PlayExpression_Macro("Role_52", 901, 904);

        CharacterPlayAnimation("Role_201", 1);
        CharacterPlayAnimation("Role_202", 1);
        CharacterPlayAnimation("Role_203", 1);

        // The three walks start staggered, with Role_202 0.4 s after Role_201 and Role_203 0.2 s
        // after that. CharacterMove does not block, so the camera setup and fade-in below run
        // while they walk.
        CharacterMove("Role_201", "R201p2", 5, 0.5f, 1);
        Sleep(0.4f);
        CharacterMove("Role_202", "R202p2", 5, 0.5f, 1);
        Sleep(0.2f);
        CharacterMove("Role_203", "R203p2", 5, 0.5f, 1);

        // The fade-in starts with the walkers still under way, so they are seen arriving.
        CameraEnable("Camera_6");
        MoveCamera("Camera_6", "C6p2", 5.0f);
        CameraFadeTo(0f, 1f);
        Sleep(1f);

        // Each wait names the same point its CharacterMove targeted, in the same order as the
        // starts. Only then does that walker get turned or given a look target.
        WaitCharacterMove("Role_201", "R201p2");
        CharacterRotateToCharacter("Role_201", "Role_51", 0f);

        Character_Look_Character("Role_201", "Role_51");
        WaitCharacterMove("Role_202", "R202p2");
        Character_Look_Character("Role_202", "Role_51");
        WaitCharacterMove("Role_203", "R203p2");
        Character_Look_Character("Role_203", "Role_51");

        Character_PlayAnimation_Queued_Macro("Role_1", 52, 53);
        Character_PlayAnimation_Queued_Macro("Role_52", 52, 53);
        Character_PlayExpression_Down_Queued("Role_51", 905, 904, 2.0f);
        Character_PlayAnimationQueued_Subtitle_Macro("Role_51", 52, 53, 51, 2035);
        Character_PlayExpression_Macro("Role_51", 901, 904);

        // The three walkers repeat that animation with short sleeps between them, so their
        // reactions do not start in unison.
        Character_PlayAnimation_Queued_Macro("Role_201", 52, 53);
        Sleep(0.4f);
        Character_PlayAnimation_Queued_Macro("Role_202", 52, 53);
        Sleep(0.3f);
        Character_PlayAnimation_Queued_Macro("Role_203", 52, 53);

        Character_PlayExpression_Down_Queued("Role_51", 905, 904, 2.0f);
        Character_PlayAnimationQueued_Subtitle_Macro("Role_51", 54, 1, 51, 2036);
        Character_PlayExpression_Macro("Role_51", 901, 904);

        // The 54 → 1 pair is used here by Role_51's subtitle macro just above and by the others.
        // It closes the 52 → 53 pair before the view changes to Camera_7.
        Character_PlayAnimation_Queued_Macro("Role_1", 54, 1);
        Character_PlayAnimation_Queued_Macro("Role_52", 54, 1);
        Character_PlayAnimation_Queued_Macro("Role_201", 54, 1);
        Sleep(0.6f);
        Character_PlayAnimation_Queued_Macro("Role_202", 54, 1);
        Sleep(0.3f);
        Character_PlayAnimation_Queued_Macro("Role_203", 54, 1);

        CameraEnable("Camera_7");
        MoveCamera("Camera_7", "C7p2", 5.0f);

        Character_PlayExpression_Up("Role_201", 907);
        Character_PlayExpression_Down_Queued("Role_201", 914, 913, 3.0f);
        ShowSubtitleMacro(201, 2037);
        Character_PlayExpression_Down_Queued("Role_201", 914, 913, 2.0f);
        Character_PlayAnimationQueued_Subtitle_Macro("Role_201", 56, 1, 201, 2038);
        Character_PlayExpression_Down_Queued("Role_201", 914, 913, 3.0f);
        ShowSubtitleMacro(201, 2039);
        Character_PlayExpression_Macro("Role_201", 907, 913);

        Character_Look_Character("Role_1", "Role_201");
        Character_Look_Character("Role_52", "Role_201");
        CameraEnable("Camera_7-1");
        MoveCamera("Camera_7-1", "C7-1p2", 5.0f);

        Character_Look_Character("Role_201", "Role_1");
        Character_PlayExpression_Down_Queued("Role_201", 905, 904, 3.0f);
        ShowSubtitleMacro(201, 2040);

        Character_PlayExpression_Down_Queued("Role_51", 954, 904, 1.0f);
        Sleep(1f);
        Character_PlayExpression_Macro("Role_51", 901, 904);

        // This macro form of the rotation takes two more values than CharacterRotateToAngle's
        // single 0f, which is used at other camera cuts.
        CharacterRotateToAngleMacro("Role_51", 230f, 0.5f, 5);
        Character_Look_Character("Role_1", "Role_51");
        Character_Look_Character("Role_52", "Role_51");
        Character_PlayExpression_Down_Queued("Role_51", 905, 904, 3.0f);
        Character_PlayAnimationQueued_Subtitle_Macro("Role_51", 56, 1, 51, 2041);
        Character_PlayExpression_Macro("Role_51", 901, 904);
        // Role_6 is a story object, so it has its own StoryObject_ calls for turning, teleporting
        // and animating instead of the Character_ ones.
        StoryObject_RotateTo_Character("Role_6", "Role_51", 0f);
        CharacterTeleport("Role_1", "R1p2-1");
        CharacterTeleport("Role_52", "R52p2-1");

        // The look targets set just before the teleports are set again once the roles stand at
        // their new points.
        Character_Look_Character("Role_1", "Role_51");
        Character_Look_Character("Role_52", "Role_51");
        CameraEnable("Camera_8");
        MoveCamera("Camera_8", "C8p2", 5.0f);

        Character_PlayExpression_Down_Queued("Role_51", 905, 904, 3.0f);
        Character_PlayAnimationQueued_Subtitle_Macro("Role_51", 56, 1, 51, 2042);
        Character_PlayExpression_Macro("Role_51", 901, 904);

        Character_PlayExpression_Down("Role_52", 913);
        Character_PlayExpression_Down_Queued("Role_52", 914, 913, 3.0f);
        Character_PlayAnimationQueued_Subtitle_Macro("Role_52", 52, 53, 52, 2043);
        Character_PlayExpression_Macro("Role_52", 907, 913);
        Character_PlayAnimation_Queued_Macro("Role_52", 54, 1);

        // Head turns are cleared before the fixed-angle rotations that follow, as the shot changes
        // to Camera_9.
        Character_TurnHead("Role_1", 0);
        Character_TurnHead("Role_52", 0);

        CharacterRotateToAngle("Role_51", 180f, 0f);
        CharacterRotateToAngle("Role_1", 110f, 0f);
        CharacterRotateToAngle("Role_52", 125f, 0f);
        CameraEnable("Camera_9");
        MoveCamera("Camera_9", "C9p2", 5.0f);

        Character_PlayAnimation_Queued_Macro("Role_1", 52, 53);
        Character_PlayExpression_Down("Role_52", 913);
        Character_PlayExpression_Down_Queued("Role_52", 914, 913, 3.0f);
        Character_PlayAnimationQueued_Subtitle_Macro("Role_52", 52, 53, 52, 2044);
        Character_PlayExpression_Macro("Role_52", 907, 913);

        // The second fade break works like the first: the view is covered for a second while
        // Role_1, Role_6 and Role_52 are moved to their third-segment points.
        CameraFadeTo(1f, 1f);
        Sleep(1f);
        Character_TurnHead("Role_201", 0);
        CharacterTeleport("Role_1", "R1p3");
        StoryObject_Teleport("Role_6", "R6p3");
        CharacterTeleport("Role_52", "R52p3");
        CharacterPlayAnimation("Role_1", 1);
        CharacterPlayAnimation("Role_52", 1);
        StoryObject_PlayAnim("Role_6", 1);

        Character_Look_Character("Role_1", "Role_52");
        Character_PlayExpression_Macro("Role_1", 918, 922);
        Character_PlayExpression_Macro("Role_51", 901, 904);
        Character_PlayExpression_Macro("Role_52", 901, 904);
        // Role_52's walk starts before the fade-in, and the wait after the fade-in holds the
        // script until it reaches R52p4.
        CharacterMove("Role_52", "R52p4", 5, 0.5f);
        EnableCharacterHairLight("Role_1");
        CameraEnable("Camera_10");
        MoveCamera("Camera_10", "C10p2", 5.0f);
        CameraFadeTo(0f, 1f);
        Sleep(1f);
        WaitCharacterMove("Role_52", "R52p4");
        CharacterPlayAnimation("Role_52", 1);
        Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3.0f);
        ShowSubtitleMacro(1, 2045);
        Character_PlayExpression_Macro("Role_1", 918, 922);
        // The head turn is cleared just before the walk, as before several later walks in this
        // scene.
        Character_TurnHead("Role_1", 0);
        CharacterMove("Role_1", "R1p4", 6, 1.0f);

        // Role_6's move runs alongside Role_1's, and the rotation macro turns Role_52 toward
        // Role_1 during the one-second sleep.
        StoryObject_Move_PlayAnim("Role_6", "R6p4", 5, 1f);
        CharacterRotateToCharacterMacro("Role_52", "Role_1", 0.5f, 5);
        Character_Look_Character("Role_52", "Role_1");
        Sleep(1f);
        // Teleporting to the very points the moves were aiming at puts Role_1 and Role_6 at their
        // end positions after one second. The next moves then start from known spots whether or
        // not the walks had finished.
        CharacterTeleport("Role_1", "R1p4");
        StoryObject_Teleport("Role_6", "R6p4");
        CharacterMove("Role_1", "R1p4-1", 6, 1.0f);
        CharacterRotateToCharacter("Role_52", "Role_1", 0f);
        StoryObject_Move_PlayAnim("Role_6", "R6p5", 5, 1f);
        CameraEnable("Camera_11");
        MoveCamera("Camera_11", "C11p2", 5.0f);
        // The script waits for Role_1 first and then for Role_6. Each is turned toward Role_52 and
        // set to animation 1 only after its own arrival.
        WaitCharacterMove("Role_1", "R1p4-1");
        CharacterRotateToCharacter("Role_1", "Role_52", 0f);
        CharacterPlayAnimation("Role_1", 1);
        Wait_StoryObject_Move("Role_6", "R6p5");
        StoryObject_RotateTo_Character("Role_6", "Role_52", 0f);
        StoryObject_PlayAnim("Role_6", 1);
        Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3.0f);
        ShowSubtitleMacro(1, 2046);
        Character_PlayExpression_Up("Role_1", 907);
        Character_PlayExpression_Down_Queued("Role_1", 933, 932, 3.0f);
        Character_PlayAnimation_Queued_Macro("Role_1", 56, 1);
        ShowSubtitleMacro(1, 2047);
        Character_PlayExpression_Macro("Role_1", 907, 932);
        StoryObject_Teleport("Role_6", "R6p5-1");
        CharacterPlayAnimation("Role_1", 1);
        CameraEnable("Camera_12");
        MoveCamera("Camera_12", "C12p2", 3.0f);
        // This is the only BackWaitAnyKey call in the script; it comes between the cut to
        // Camera_12 and Role_52's next lines.
        BackWaitAnyKey();
        Character_PlayAnimation_Queued_Macro("Role_52", 88, 89);
        Character_PlayExpression_Down_Queued("Role_52", 923, 922, 3.0f);
        ShowSubtitleMacro(52, 2048);
        Character_PlayAnimation_Queued_Macro("Role_52", 90, 1);
        Character_PlayExpression_Down_Queued("Role_52", 923, 922, 3.0f);
        ShowSubtitleMacro(52, 2049);
        Character_PlayExpression_Macro("Role_52", 918, 922);
        CameraEnable("Camera_13");
        MoveCamera("Camera_13", "C13p2", 5.0f);
        Character_PlayAnimation_Queued_Macro("Role_1", 70, 71);
        Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3.0f);
        ShowSubtitleMacro(1, 2050);
        Character_PlayExpression_Macro("Role_1", 918, 922);

        Character_PlayExpression_Up("Role_52", 907);
        Character_PlayExpression_Down_Queued("Role_52", 933, 932, 3.0f);
        Character_PlayAnimationQueued_Subtitle_Macro("Role_52", 13, 14, 52, 2051);

        // Role_52 is disabled while Camera_13-1 follows the object C13-1T1, and it is enabled
        // again once the object's two moves are done.
        DisableCharacter("Role_52");
        StoryObject_Enable("C13-1T1");
        CameraEnable("Camera_13-1");
        // The camera is set to track C13-1T1 before the object moves, so it follows both legs.
        CameraStartToLookAtObject("Camera_13-1", "C13-1T1");
        // Each 2-second move is followed by a 2-second sleep, so the second leg starts only when
        // the first has had its full time.
        StoryObject_Move("C13-1T1", "C13-1T1p1", 2.0f);
        Sleep(2f);

        StoryObject_Move("C13-1T1", "C13-1T1p2", 2.0f);
        Sleep(2f);

        EnableCharacter("Role_52");
        CharacterPlayAnimation("Role_52", 1);
        Character_PlayExpression_Macro("Role_52", 907, 913);
        CameraEnable("Camera_13-2");
        MoveCamera("Camera_13-2", "C13-2p2", 5.0f);
        Character_PlayExpression_Down_Queued("Role_52", 915, 913, 2.0f);
        Character_PlayAnimation_Queued_Macro("Role_52", 110, 1);
        ShowSubtitleMacro(52, 2052);

        Character_PlayAnimation_Queued_Macro("Role_1", 72, 1);
        Character_PlayAnimation_Queued_Macro("Role_52", 13, 14);
        Character_PlayExpression_Down_Queued("Role_52", 914, 913, 3.0f);
        ShowSubtitleMacro(52, 2053);
        Character_PlayExpression_Macro("Role_52", 907, 913);
        Character_TurnHead("Role_52", 0);
        // Role_52 walks off with no wait for it; it is disabled a little later, after Role_1
        // starts its own walk.
        CharacterMove("Role_52", "R52p5", 6, 1.0f);
        Sleep(1f);

        Character_PlayExpression_Up("Role_1", 924);
        Character_PlayExpression_Down_Queued("Role_1", 926, 925, 2.0f);
        Character_PlayAnimation_Queued_Macro("Role_1", 58, 1);
        ShowSubtitleMacro(1, 2054);

        Character_PlayExpression_Macro("Role_1", 924, 925);

        Character_TurnHead("Role_1", 0);
        CharacterMove("Role_1", "R1p5", 6, 1.0f);

        // Role_6 moves, is then teleported to the same end point R6p6 and waited on. This leaves
        // it at R6p6 before its animation is reset to 1.
        StoryObject_Move_PlayAnim("Role_6", "R6p6", 6, 2f);
        Sleep(0.5f);
        DisableCharacter("Role_52");
        DisableCharacterHairLight("Role_1");
        CameraEnable("Camera_14");
        StoryObject_Teleport("Role_6", "R6p6");
        Wait_StoryObject_Move("Role_6", "R6p6");
        StoryObject_PlayAnim("Role_6", 1);

        // This sound runs until Fade_Scene_Sound and Scene_Sound_Off near the end; the music is
        // switched off on the next line.
        Scene_Sound(23, 0, 0.6f);

        Story_Music_Off(0, 0f);
        // The script waits for Role_1 to reach R1p5 only after the camera and sound changes, so
        // those happen during the walk.
        WaitCharacterMove("Role_1", "R1p5");
        CharacterPlayAnimation("Role_1", 1);
        Character_TurnHead("Role_1", 1);
        StoryObject_TurnHead("Role_6", 3, 0.4f, 4.0f);
        Character_PlayExpression_Up_Queued("Role_1", 902, 901, 3.0f);
        Character_PlayExpression_Down_Queued("Role_1", 944, 904, 1.0f);
        ShowSubtitleMacro(1, 2055);

        StoryObject_TurnHead("Role_6", 1, 0.4f, 4.0f);
        Character_PlayExpression_Macro("Role_1", 901, 904);

        MoveCamera("Camera_14", "C14p2", 3.0f);
        Sleep(2f);

        // The cross-fade hands the view from Camera_14 to Camera_15, and Camera_15 then circles
        // Role_1 during the next subtitle.
        CameraCrossFade("Camera_14", "Camera_15", 0.8f);
        CameraRotateAround("Camera_15", "Role_1", -20f, -1f);

        Character_PlayExpression_Up_Queued("Role_1", 953, 903, 2.0f);
        ShowSubtitleMacro(1, 2056);
        Character_PlayExpression_Macro("Role_1", 903, 904);
        Sleep(2f);

        // Role_52 is re-enabled with its animation and expression set, then teleported to R52p6.
        // Its walk to R52p7 is waited on, so the following lines start only after it arrives.
        EnableCharacter("Role_52");
        CharacterPlayAnimation("Role_52", 1);
        Character_PlayExpression_Macro("Role_52", 907, 913);
        CharacterTeleport("Role_52", "R52p6");
        CharacterMove("Role_52", "R52p7", 5, 0.5f);
        WaitCharacterMove("Role_52", "R52p7");
        Character_Look_Character("Role_52", "Role_1");
        CharacterRotateToCharacter("Role_52", "Role_1", 0f);
        CharacterPlayAnimation("Role_52", 1);

        StoryObject_TurnHead("Role_6", 0);
        CameraEnable("Camera_16");
        MoveCamera("Camera_16", "C16p2", 5.0f);

        Character_PlayExpression_Down_Queued("Role_52", 914, 913, 3.0f);
        ShowSubtitleMacro(52, 2057);

        Character_PlayExpression_Macro("Role_52", 907, 913);

        Character_PlayExpression_Up_Queued("Role_1", 902, 921, 1.0f);
        Sleep(1f);
        Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3.0f);
        ShowSubtitleMacro(1, 2058);
        Character_PlayExpression_Macro("Role_1", 921, 922);

        CameraEnable("Camera_16-2");
        Character_TurnHead("Role_52", 1);
        Story_Music(172, 172, 2, 0, 0f, 0.5f);
        Character_PlayExpression_Up("Role_52", 901);
        Character_PlayExpression_Down_Queued("Role_52", 945, 904, 1.0f);
        ShowSubtitleMacro(52, 2059);
        Character_PlayExpression_Macro("Role_52", 901, 904);

        // This starts a 10-second fade of the scene sound, which continues while the dialogue goes
        // on.
        Fade_Scene_Sound(0f, 10f);

        // Role_1 is teleported right on the cut to Camera_18, as with the earlier mid-scene
        // teleports.
        CharacterTeleport("Role_1", "R1p6");
        CameraEnable("Camera_18");
        Character_Look_Character("Role_1", "Role_52");
        Character_PlayExpression_Macro("Role_52", 907, 913);
        Character_Look_Character("Role_52", "Role_1");
        Character_PlayExpression_Up("Role_1", 942);
        Character_PlayExpression_Down_Queued("Role_1", 945, 944, 3.0f);
        ShowSubtitleMacro(1, 2060);
        Character_PlayExpression_Macro("Role_1", 901, 904);

        CameraEnable("Camera_17");

        Character_PlayExpression_Up_Queued("Role_52", 908, 907, 1.0f);
        Character_PlayExpression_Down_Queued("Role_52", 914, 913, 3.0f);
        ShowSubtitleMacro(52, 2061);
        Character_PlayExpression_Macro("Role_52", 907, 913);
        Character_PlayAnimation_Queued_Macro("Role_52", 13, 14);
        Character_PlayExpression_Down_Queued("Role_52", 914, 913, 3.0f);
        ShowSubtitleMacro(52, 2062);
        Character_PlayExpression_Macro("Role_52", 907, 913);
        Character_TurnHead("Role_52", 0);
        // No wait follows this walk or Role_1's walk below, so the script goes on into the ending
        // while both roles are still moving.
        CharacterMove("Role_52", "R52p5", 5, 0.5f, 1);

        CameraEnable("Camera_19");

        Character_PlayExpression_Up("Role_1", 907);
        Character_PlayExpression_Down_Queued("Role_1", 933, 932, 3.0f);
        ShowSubtitleMacro(1, 2063);
        Character_PlayExpression_Macro("Role_1", 907, 932);
        Character_PlayExpression_Macro("Role_1", 901, 904);
        Character_TurnHead("Role_1", 0);
        CharacterMove("Role_1", "R1p7", 6, 1.0f);

        StoryObject_TurnHead("Role_6", 0);
        StoryObject_Move_PlayAnim("Role_6", "R6p7", 6, 1.5f);
        Sleep(1f);

        // The scene sound and the second track are switched off before the final fade.
        Scene_Sound_Off(0);
        Story_Music_Off(1, 0f);

        // The last fade-out and one-second sleep come before the map change, so the switch follows
        // the fade.
        CameraFadeTo(1f, 1f);
        Sleep(1f);

        // This is the final call; nothing in InitStories runs after the map change is requested.
        ChangeMapToExplore(1001, 65f, 0f, -95f, 180f);
    }
}
