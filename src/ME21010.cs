/// <summary>
/// Plays one cutscene as a single ordered run of calls to inherited story helpers inside the
/// InitStories override, with no branching and no fields of its own. It opens with the music off,
/// the ambient light set, a fade to 1, and six roles enabled and posed. It then cuts through a
/// series of cameras from Camera_1-1 to Camera_19. Most shots follow the same rhythm: roles are
/// teleported or rotated to marks named after the role and a step, the camera is enabled or
/// cross-faded to, the gaze of each role is set, and a speaker's expressions and animations are
/// queued around ShowSubtitleMacro calls. Role_1 to Role_5 are driven only by Character calls and
/// Role_6 only by StoryObject calls. The scene ends with a fade to 1 and a call to PlayStory with
/// 6002 and "ME21011".
/// </summary>
public class ME21010 : M_StoryBase
{
    public ME21010()
    {
    }

    protected override void InitStories()
    {
        // Everything before the first Sleep prepares the opening state: the music is switched off,
        // ambient light is set from the three values 63, 82 and 110, and the first fade is issued
        // with a second argument of 0.
        Story_Music_Off(1, 0F);
        ChangeAmbientLight(63, 82, 110);
        // The fade to 1 is issued before any camera or role is enabled. The fade back to 0 comes
        // only after all six roles are enabled, animated, given expressions and head turns, so all
        // of that staging sits between the two calls. An enable moved below the second fade would
        // land after it.
        CameraFadeTo(1, 0);
		CameraEnable("Camera_1-1");
        // Role_1 to Role_5 go through the Character call family for the whole script, while Role_6
        // is enabled and driven through the StoryObject family. Keep each role on its own family
        // when adding calls.
        EnableCharacter("Role_1");
        EnableCharacter("Role_2");
        EnableCharacter("Role_3");
        EnableCharacter("Role_4");
        EnableCharacter("Role_5");
        StoryObject_Enable("Role_6");
        StoryObject_Enable("Role_447");
        CharacterPlayAnimation("Role_1", 1);
        CharacterPlayAnimation("Role_2", 2);
        CharacterPlayAnimation("Role_3", 2);
        CharacterPlayAnimation("Role_4", 2);
        CharacterPlayAnimation("Role_5", 3);
        StoryObject_PlayAnim("Role_6", 1);
        // Every speaking role starts on the expression pair 901 and 904, the same pair that many
        // of the resets after dialogue return a role to.
        Character_PlayExpression_Macro("Role_1", 901, 904);
        Character_PlayExpression_Macro("Role_2", 901, 904);
        Character_PlayExpression_Macro("Role_3", 901, 904);
        Character_PlayExpression_Macro("Role_4", 901, 904);
        Character_PlayExpression_Macro("Role_5", 901, 904);
        Character_TurnHead("Role_1", 1);
        Character_TurnHead("Role_2", 1);
        Character_TurnHead("Role_3", 1);
        Character_TurnHead("Role_4", 1);
        Character_TurnHead("Role_5", 1);
        StoryObject_TurnHead("Role_6", 1);
        // The camera move starts before the fade back, so the camera is already set moving when
        // the second fade is issued. The Sleep calls that follow, 1 then 4, are what hold this
        // shot before the cross-fade to Camera_1.
        MoveCamera("Camera_1-1", "C1-1p2", 8);
        CameraFadeTo(0, 1);
        Sleep(1);
        Sleep(4);
        // Shots change in two ways in this script. Either CameraCrossFade blends from a named old
        // camera to a new one with 0.5, or CameraEnable names only the new camera. Most new
        // cameras are then given a move point named after them, such as C1p2 for Camera_1.
        CameraCrossFade("Camera_1-1", "Camera_1", 0.5f);
        // The look target C1T1 is set before MoveCamera for the same camera. Every later shot that
        // uses a look target keeps this order, naming the target after the camera with T1.
        CameraStartToLookAtPoint("Camera_1", "C1T1");
        MoveCamera("Camera_1", "C1p2", 8);
        Sleep(4);
        CameraCrossFade("Camera_1", "Camera_2", 0.5f);
        MoveCamera("Camera_2", "C2p2", 10);
        // Spoken lines use a repeating triple. First, a Down_Queued expression is set for the
        // speaker. Next, ShowSubtitleMacro is called with the speaker's role number and the next
        // id. After the speaker's last line in a run, Character_PlayExpression_Macro is called
        // with the same second id as the queued call. Here Role_1 gets 905 with 904 and then 923
        // with 922, and the closing Macro(901, 922) matches the last of these.
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3);
        // Subtitle ids rise by exactly one from 14348 here to 14428 at the end, with the
        // full-screen call taking 14420 in sequence. The order of subtitle calls in this method
        // therefore follows the numeric order of the ids.
        ShowSubtitleMacro(1, 14348);
        Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3);
        ShowSubtitleMacro(1, 14349);
        Character_PlayExpression_Macro("Role_1", 901, 922);
        // Gaze is reset before a new speaker starts. Each other role looks at the speaker, Role_3
        // here, the speaker looks at the one addressed, Role_1, and Role_6 is matched with its own
        // StoryObject look call.
        Character_Look_Character("Role_1", "Role_3");
        Character_Look_Character("Role_2", "Role_3");
        Character_Look_Character("Role_3", "Role_1");
        Character_Look_Character("Role_4", "Role_3");
        Character_Look_Character("Role_5", "Role_3");
        StoryObject_Look_Character("Role_6", "Role_3");
        // Character_PlayAnimation_Queued_Macro takes two numbers. Across the script the second is
        // either 1, 2, or one above the first, as with 10 and 11 or 13 and 14. The value 2 appears
        // only for Role_4, which also started on animation 2.
        Character_PlayAnimation_Queued_Macro("Role_3", 56, 1);
        Character_PlayExpression_Down_Queued("Role_3", 914, 913, 3);
        ShowSubtitleMacro(3, 14350);
        Character_PlayExpression_Macro("Role_3", 901, 913);
        Character_PlayExpression_Up_Queued("Role_1", 902, 901, 1);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3);
        ShowSubtitleMacro(1, 14351);
        Character_PlayExpression_Macro("Role_1", 901, 904);
        // Role_3 is moved to R3p2 just before Camera_3 is enabled, so the new shot opens with it
        // already on its mark. The other roles keep their places until the teleport group further
        // down.
        CharacterTeleport("Role_3", "R3p2");
        CameraEnable("Camera_3");
        MoveCamera("Camera_3", "C3p2", 10);
        // While Role_3's queued 10 and 11 run, its head is turned to 2 with the extra values 0.4
        // and 4 and held for Sleep(2). It is then turned to 0 with the same 0.4 and 4. The value 0
        // is also what each role's head is given just before a CharacterMove.
        Character_PlayExpression_Up_Queued("Role_3", 908, 907, 3);
        Character_PlayAnimation_Queued_Macro("Role_3", 10, 11);
        Character_TurnHead("Role_3", 2, 0.4f, 4);
        Sleep(2);
        // The same Up pair, 908 and 907, is queued again with 0.3 instead of the 3 used a few
        // calls earlier, after the Sleep(2) beat.
        Character_PlayExpression_Up_Queued("Role_3", 908, 907, 0.3f);
        Character_TurnHead("Role_3", 0, 0.4f, 4);
        Character_PlayExpression_Down_Queued("Role_3", 914, 913, 3);
        ShowSubtitleMacro(3, 14352);
        Character_PlayAnimation_Queued_Macro("Role_3", 12, 1);
        Character_PlayExpression_Down_Queued("Role_3", 914, 913, 3);
        ShowSubtitleMacro(3, 14353);
        Character_PlayExpression_Macro("Role_3", 907, 913);
        Character_Look_Character("Role_1", "Role_5");
        Character_Look_Character("Role_2", "Role_5");
        Character_Look_Character("Role_3", "Role_5");
        Character_Look_Character("Role_4", "Role_5");
        StoryObject_Look_Character("Role_6", "Role_5");
        // Teleport
        CharacterTeleport("Role_1", "R1p2");
        CharacterTeleport("Role_2", "R2p2");
        CharacterTeleport("Role_4", "R4p2");
        CharacterTeleport("Role_5", "R5p2");
        StoryObject_Teleport("Role_6", "R6p2");
        // Camera_4 is enabled only after every role has a p2 mark. Role_3 got its mark before
        // Camera_3, so it is left out of the teleport group just above.
        CameraEnable("Camera_4");
        CameraStartToLookAtPoint("Camera_4", "C4T1");
        MoveCamera("Camera_4", "C4p2", 10);
        // Role_1 receives queued Up and Down expressions with no Role_1 subtitle after them; the
        // next subtitle, 14354, is keyed to role 5.
        Character_PlayExpression_Up_Queued("Role_1", 942, 901, 3);
        Character_PlayExpression_Down_Queued("Role_1", 945, 922, 3);
        Character_PlayExpression_Up_Queued("Role_5", 912, 911, 2);
        Character_PlayExpression_Down_Queued("Role_5", 914, 913, 3);
        ShowSubtitleMacro(5, 14354);
        Character_PlayExpression_Macro("Role_5", 907, 913);
        Character_PlayAnimation_Queued_Macro("Role_1", 58, 1);
        Character_Look_Character("Role_2", "Role_1");
        Character_Look_Character("Role_3", "Role_1");
        Character_Look_Character("Role_4", "Role_1");
        Character_Look_Character("Role_5", "Role_1");
        StoryObject_Look_Character("Role_6", "Role_1");
        // Calling Character_PlayExpression_Up without Queued sets 924 before the queued Down pair.
        // The closing Macro(924, 922) then returns Role_1 to that same upper value rather than to
        // 901.
        Character_PlayExpression_Up("Role_1", 924);
        Character_PlayExpression_Down_Queued("Role_1", 926, 925, 3);
        ShowSubtitleMacro(1, 14355);
        Character_Look_Character("Role_1", "Role_3");
        Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3);
        ShowSubtitleMacro(1, 14356);
        Character_PlayExpression_Macro("Role_1", 924, 922);
        Character_Look_Character("Role_2", "Role_3");
        Character_Look_Character("Role_3", "Role_1");
        Character_Look_Character("Role_4", "Role_3");
        Character_Look_Character("Role_5", "Role_3");
        StoryObject_Look_Character("Role_6", "Role_3");
        Character_PlayExpression_Up_Queued("Role_3", 903, 901, 1);
        // A Down_Queued call with a third value of 1 followed by Sleep(1) recurs before several
        // lines, as here. It adds a one-unit beat ahead of the Down_Queued call with value 3 that
        // goes with the subtitle.
        Character_PlayExpression_Down_Queued("Role_3", 955, 904, 1);
        Sleep(1);
        Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3);
        ShowSubtitleMacro(3, 14357);
        Character_Look_Character("Role_3", "Role_5");
        // CharacterRotateToAngle is given an angle and 0 here and wherever else it is used. The
        // two CharacterRotateToAngleMacro calls on Role_1 take extra values instead: 0.4 and 5,
        // then 1 and 10.
        CharacterRotateToAngle("Role_1", 15, 0);
        StoryObject_TurnHead("Role_6", 0);
        // Role_6's head is set back to 0 before its queued animation pair 3009 and 1 starts under
        // Camera_5.
        StoryObject_PlayAnimation_Queued_Macro("Role_6", 3009, 1);
        CameraEnable("Camera_5");
        MoveCamera("Camera_5", "C5p2", 10);
        Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3);
        ShowSubtitleMacro(3, 14358);
        Character_PlayExpression_Up_Queued("Role_3", 902, 901, 1);
        Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3);
        ShowSubtitleMacro(3, 14359);
        Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3);
        ShowSubtitleMacro(3, 14360);
        Character_PlayExpression_Macro("Role_3", 901, 904);
        Character_PlayExpression_Macro("Role_1", 920, 932);
        Character_Look_Character("Role_1", "Role_5");
        Character_Look_Character("Role_2", "Role_5");
        Character_Look_Character("Role_4", "Role_5");
        CameraEnable("Camera_5-1");
        MoveCamera("Camera_5-1", "C5-1p2", 10);

        Character_PlayExpression_Macro("Role_5", 942, 944);
        Sleep(1);
        Character_PlayAnimation_Queued_Macro("Role_5", 58, 1);
        Character_PlayExpression_Up("Role_5", 924);
        Character_PlayExpression_Down_Queued("Role_5", 926, 925, 3);
        ShowSubtitleMacro(5, 14361);
        Character_PlayExpression_Down_Queued("Role_5", 926, 925, 3);
        ShowSubtitleMacro(5, 14362);
        Character_PlayExpression_Macro("Role_5", 924, 922);
        // Role_5's head is set to 0 and it starts a CharacterMove to R5p3 with 6, 1 and 1. Only
        // Sleep(2) follows, with no WaitCharacterMove. Role_5 is later teleported straight to
        // R5p4, so the script never waits on this walk.
        Character_TurnHead("Role_5", 0);
        CharacterMove("Role_5", "R5p3", 6, 1, 1);
        Sleep(2);
        Character_PlayExpression_Macro("Role_1", 901, 904);
        Character_PlayExpression_Macro("Role_5", 901, 904);
        Character_Look_Character("Role_1", "Role_2");
        Character_Look_Character("Role_2", "Role_3");
        Character_Look_Character("Role_3", "Role_2");
        Character_Look_Character("Role_4", "Role_2");
        Character_PlayAnimation_Queued_Macro("Role_2", 10, 11);
        Character_PlayExpression_Up_Queued("Role_2", 903, 901, 2);
        Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3);
        ShowSubtitleMacro(2, 14363);
        Character_PlayExpression_Up_Queued("Role_2", 902, 918, 1);
        Character_PlayExpression_Down_Queued("Role_2", 923, 922, 3);
        ShowSubtitleMacro(2, 14364);
        Character_PlayExpression_Macro("Role_2", 918, 922);
        // The p3 teleport group and Role_4's switch to animation 1 are placed before Camera_6 is
        // enabled. This keeps the new staging between the end of the Camera_5-1 dialogue and the
        // next cut.
        CharacterTeleport("Role_5", "R5p4");
        CharacterTeleport("Role_1", "R1p3");
        CharacterTeleport("Role_2", "R2p3");
        CharacterTeleport("Role_3", "R3p3");
        CharacterTeleport("Role_4", "R4p3");
        StoryObject_Teleport("Role_6", "R6p3");
        Character_Look_Character("Role_1", "Role_3");
        CharacterPlayAnimation("Role_4", 1);

        CameraEnable("Camera_6");
        CameraStartToLookAtPoint("Camera_6", "C6T1");
        MoveCamera("Camera_6", "C6p2", 10);
        Character_PlayAnimation_Queued_Macro("Role_3", 113, 1);
        Character_PlayExpression_Up_Queued("Role_3", 942, 901, 2);
        Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3);
        ShowSubtitleMacro(3, 14365);
        Character_PlayExpression_Macro("Role_3", 901, 904);
        Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3);
        ShowSubtitleMacro(1, 14366);
        Character_PlayExpression_Macro("Role_1", 901, 922);
        Character_Look_Character("Role_3", "Role_1");
        Character_Look_Character("Role_4", "Role_3");
        Character_PlayExpression_Up_Queued("Role_3", 902, 901, 1);
        Character_PlayExpression_Down_Queued("Role_3", 954, 904, 1);
        ShowSubtitleMacro(3, 14367);
        Character_Look_Character("Role_3", "Role_2");
        Character_PlayAnimation_Queued_Macro("Role_3", 56, 1);
        Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3);
        ShowSubtitleMacro(3, 14368);
        Character_PlayExpression_Down_Queued("Role_3", 914, 913, 3);
        ShowSubtitleMacro(3, 14369);
        Character_PlayExpression_Macro("Role_3", 901, 913);
        // Role_4's queued Up expression passes 903 as its second value instead of 901. Role_4 is
        // given head turn 2 and animations 13 and 14 around Role_2's subtitle 14370, with no
        // subtitle of its own here.
        Character_PlayExpression_Up_Queued("Role_4", 902, 903, 1);
        Character_TurnHead("Role_4", 2);
        Character_PlayAnimation_Queued_Macro("Role_4", 13, 14);
        Character_PlayAnimation_Queued_Macro("Role_2", 12, 1);
        ShowSubtitleMacro(2, 14370);
        Character_PlayExpression_Up_Queued("Role_4", 902, 901, 3);
        Character_PlayExpression_Up_Queued("Role_2", 902, 901, 1);
        Character_PlayExpression_Down_Queued("Role_2", 954, 904, 1);
        Sleep(1);

        Character_PlayAnimation_Queued_Macro("Role_2", 52, 53);
        Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3);
        ShowSubtitleMacro(2, 14371); 
        Character_PlayExpression_Macro("Role_2", 901, 904);
        Character_PlayAnimation_Queued_Macro("Role_2", 54, 1);
        // Subtitle 14372 is keyed to role 5 with no Role_5 expression queued before it. The look
        // calls that follow turn Role_1 to Role_4 toward Role_5, and Role_5 toward Role_1.
        ShowSubtitleMacro(5, 14372);
        Character_Look_Character("Role_1", "Role_5");
        Character_Look_Character("Role_2", "Role_5");
        Character_Look_Character("Role_3", "Role_5");
        Character_Look_Character("Role_4", "Role_5");
        Character_Look_Character("Role_5", "Role_1");
        Character_PlayExpression_Macro("Role_1", 901, 904);
        Character_PlayExpression_Macro("Role_3", 901, 904);
        Character_PlayExpression_Macro("Role_4", 901, 904);
        Sleep(1);

        // The p4 group moves every role except Role_5, which was already placed at R5p4 before
        // Camera_6.
        CharacterTeleport("Role_1", "R1p4");
        CharacterTeleport("Role_2", "R2p4");
        CharacterTeleport("Role_3", "R3p4");
        CharacterTeleport("Role_4", "R4p4");
        StoryObject_Teleport("Role_6", "R6p4");

        CameraEnable("Camera_7");
        CameraStartToLookAtPoint("Camera_7", "C7T1");
        MoveCamera("Camera_7", "C7p2", 10);
        Character_PlayAnimation_Queued_Macro("Role_5", 97, 1);
        Character_PlayExpression_Down_Queued("Role_5", 905, 904, 3);
        ShowSubtitleMacro(5, 14373);
        Character_PlayExpression_Macro("Role_5", 901, 904);

        Character_TurnHead("Role_1", 0);
        StoryObject_Move_PlayAnim("Role_6", "R6p5", 1, 2);
        CharacterMove("Role_1", "R1p5", 5, 0.5f, 1);
        Sleep(2);
        Character_Look_Character("Role_2", "Role_1");
        Character_Look_Character("Role_3", "Role_1");
        Character_Look_Character("Role_5", "Role_1");
        // The point passed to WaitCharacterMove is the same one given to the matching
        // CharacterMove, R1p5 here and R1p7, R1p11 and R2p10 later. Because the rotation to 300
        // follows this call, Role_1 is turned only after the wait.
        WaitCharacterMove("Role_1", "R1p5");
        CharacterRotateToAngleMacro("Role_1", 300, 0.4f, 5);

        ShowSubtitleMacro(1, 14374);
        CharacterRotateToAngleMacro("Role_1", 25, 1, 10);
        // Role_1 is turned from 300 to 25 around its line. WaitCharacterAnimationStop is then
        // given 10 before CharacterPlayAnimation starts 11, the same 10-then-11 pairing queued
        // elsewhere through the macro.
        WaitCharacterAnimationStop("Role_1", 10);
        CharacterPlayAnimation("Role_1", 11);
        Sleep(1);
        ShowSubtitleMacro(1, 14375);
        Character_PlayAnimation_Queued_Macro("Role_1", 12, 1);
        Sleep(1);

        CameraEnable("Camera_8");
        // Camera_8 and Camera_8-1 follow named paths through Camera_MovePath instead of move
        // points. There is a Sleep(2) on the first path and a 0.5 cross-fade between them, and the
        // subtitles 14376 and 14377 are both issued after the second path starts.
        Camera_MovePath("Camera_8", "CameraPath_1");
        Sleep(2);
        CameraCrossFade("Camera_8", "Camera_8-1", 0.5f);
        Camera_MovePath("Camera_8-1", "CameraPath_2");
        ShowSubtitleMacro(1, 14376);
        ShowSubtitleMacro(1, 14377);

        // Role_2, Role_3 and Role_4 go to their p5 marks, and Role_6 is turned to 25, the angle
        // Role_1 was just turned to.
        CharacterTeleport("Role_2", "R2p5");
        CharacterTeleport("Role_3", "R3p5");
        CharacterTeleport("Role_4", "R4p5");
        StoryObject_RotateTo_Angle("Role_6", 25, 0);

        // Camera_9 is enabled with no move and no look target, as is Camera_16. Role_1's head is
        // set to 4 just before the cut.
        Character_TurnHead("Role_1", 4);
        CameraEnable("Camera_9");
        Character_PlayExpression_Down_Queued("Role_1", 933, 932, 3);
        ShowSubtitleMacro(1, 14378);
        Character_PlayExpression_Macro("Role_1", 901, 932);

        Character_Look_Character("Role_2", "Role_4");
        Character_Look_Character("Role_3", "Role_4");
        Character_Look_Character("Role_5", "Role_4");
        Character_PlayAnimation_Queued_Macro("Role_4", 15, 1);
        Character_Look_Character("Role_4", "Role_1");

        Character_PlayExpression_Down_Queued("Role_4", 955, 944, 1);
        Sleep(1);
        Character_PlayExpression_Down_Queued("Role_4", 945, 944, 3);
        ShowSubtitleMacro(4, 14379);
        Character_PlayExpression_Macro("Role_4", 901, 944);
        // Character_PlayExpression_Down without Queued sets 944 on Role_1 for Sleep(0.5). The
        // Macro then returns it to 901 and 904.
        Character_PlayExpression_Down("Role_1", 944);
        Sleep(0.5f);
        Character_PlayExpression_Macro("Role_1", 901, 904);

        CharacterRotateToAngle("Role_3", 280, 0);
        CharacterRotateToAngle("Role_4", 300, 0);
        CharacterRotateToAngle("Role_2", 35, 0);
        // Two effects, ids 2001 and 2002, are attached to Role_4 at FU-Bone002 and FU-Bone004.
        // Each has a DestroyEffect_Character call with identical arguments before Camera_12, so a
        // change to one of the pair has to be mirrored in the other.
        CreateEffect_Character("Role_4", 2001, "FU-Bone002");
        CreateEffect_Character("Role_4", 2002, "FU-Bone004");

        CameraEnable("Camera_9-1");
        MoveCamera("Camera_9-1", "C9-1p2", 10);
        Character_TurnHead("Role_4", 2, 0.4f, 4);
        Character_PlayAnimation_Queued_Macro("Role_4", 102, 2);
        Character_PlayExpression_Up("Role_4", 936);
        Character_PlayExpression_Down_Queued("Role_4", 938, 937, 3);
        ShowSubtitleMacro(4, 14380);
        Character_PlayExpression_Down_Queued("Role_4", 938, 937, 3);
        ShowSubtitleMacro(4, 14381);
        Character_PlayExpression_Macro("Role_4", 936, 937);
        Character_Look_Character("Role_4", "Role_2");

        // Role_2 and Role_4 are not teleported here; they keep the p5 places set before Camera_9
        // and are only rotated, to 50 and 270. The other four roles get new marks.
        CharacterTeleport("Role_3", "R3p5-1");
        CharacterTeleport("Role_5", "R5p5");
        CharacterTeleport("Role_1", "R1p6");
        StoryObject_Teleport("Role_6", "R6p6");
        CharacterRotateToAngle("Role_4", 270, 0);
        CharacterRotateToAngle("Role_2", 50, 0);

        CameraEnable("Camera_10");
        CameraStartToLookAtPoint("Camera_10", "C10T1");
        MoveCamera("Camera_10", "C10p2", 20);
        Character_PlayAnimation_Queued_Macro("Role_2", 73, 74);
        Character_PlayExpression_Up("Role_2", 918);
        Character_PlayExpression_Down_Queued("Role_2", 923, 922, 3);
        ShowSubtitleMacro(2, 14382);
        Character_PlayExpression_Down_Queued("Role_2", 923, 922, 3);
        ShowSubtitleMacro(2, 14383);
        Character_PlayExpression_Macro("Role_2", 918, 922);

        Character_TurnHead("Role_4", 2, 0.4f, 4);
        Character_PlayExpression_Up_Queued("Role_4", 902, 936, 2);
        Character_PlayExpression_Down_Queued("Role_4", 944, 937, 3);
        ShowSubtitleMacro(4, 14384);
        Character_PlayExpression_Macro("Role_4", 936, 937);
        Character_PlayAnimation_Queued_Macro("Role_2", 75, 1);
        Character_PlayExpression_Down_Queued("Role_2", 923, 922, 3);
        ShowSubtitleMacro(2, 14385);
        Character_PlayExpression_Macro("Role_2", 918, 922);
        Character_Look_Character("Role_4", "Role_2");
        Character_PlayExpression_Down_Queued("Role_4", 955, 937, 1);
        Sleep(1);
        Character_PlayExpression_Down_Queued("Role_4", 938, 937, 3);
        ShowSubtitleMacro(4, 14386);
        Character_PlayExpression_Down_Queued("Role_4", 938, 937, 3);
        ShowSubtitleMacro(4, 14387);

        // Role_4 speaks four lines in a row, 14386 to 14389. Its upper value is changed from 936
        // to 935 and then to 953, and the closing Macro uses 953, the last one set.
        Character_TurnHead("Role_4", 2);
        Character_PlayExpression_Up_Queued("Role_4", 935, 934, 3);
        Character_PlayExpression_Down_Queued("Role_4", 938, 937, 3);
        ShowSubtitleMacro(4, 14388);
        Character_PlayExpression_Up("Role_4", 953);
        Character_PlayExpression_Down_Queued("Role_4", 938, 937, 3);
        ShowSubtitleMacro(4, 14389);
        Character_PlayExpression_Macro("Role_4", 953, 937);

        Character_Look_Character("Role_1", "Role_2");
        Character_Look_Character("Role_2", "Role_4");
        Character_Look_Character("Role_3", "Role_2");
        Character_Look_Character("Role_5", "Role_2");
        Character_PlayExpression_Down_Queued("Role_2", 923, 922, 3);
        ShowSubtitleMacro(2, 14390);
        Character_PlayExpression_Macro("Role_2", 918, 922);

        Character_Look_Character("Role_1", "Role_4");
        Character_Look_Character("Role_3", "Role_4");
        Character_Look_Character("Role_5", "Role_4");
        BackWaitAnyKey();
        Character_PlayAnimation_Queued_Macro("Role_4", 13, 14);
        Character_PlayExpression_Up_Queued("Role_4", 935, 934, 2);
        Character_PlayExpression_Down_Queued("Role_4", 938, 937, 3);
        ShowSubtitleMacro(4, 14391);
        Character_PlayExpression_Macro("Role_4", 934, 937);

        Character_Look_Character("Role_1", "Role_2");
        Character_Look_Character("Role_5", "Role_2");
        Character_PlayExpression_Macro("Role_3", 934, 937);
        Character_Look_Character("Role_3", "Role_4");
        // Role_3, Role_4 and Role_2 jump to new marks while Role_5, Role_1 and Role_6 start
        // walking. Only Role_1's walk is awaited. Role_1 and Role_5 are later teleported to R1p7-1
        // and R5p6-1 before Camera_14.
        CharacterTeleport("Role_3", "R3p5-2");
        CharacterTeleport("Role_4", "R4p5-2");
        CharacterTeleport("Role_2", "R2p5-1");
        CharacterMove("Role_5", "R5p6", 5, 0.5f, 1);
        CharacterMove("Role_1", "R1p7", 5, 0.5f, 1);
        StoryObject_Move_PlayAnim("Role_6", "R6p7", 1, 2);

        CameraEnable("Camera_11");
        MoveCamera("Camera_11", "C11p2", 15);
        WaitCharacterMove("Role_1", "R1p7");
        CharacterRotateToAngle("Role_1", 200, 0);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3);
        ShowSubtitleMacro(1, 14392);
        Character_Look_Character("Role_2", "Role_1");
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3);
        ShowSubtitleMacro(1, 14393);
        Character_PlayExpression_Macro("Role_1", 901, 904);
        Character_Look_Character("Role_3", "Role_2");
        Character_PlayExpression_Up_Queued("Role_3", 935, 934, 1);
        Character_PlayExpression_Down_Queued("Role_3", 954, 904, 1);
        Sleep(1);
        Character_Look_Character("Role_2", "Role_3");
        Character_Look_Character("Role_1", "Role_3");
        Character_Look_Character("Role_5", "Role_3");
        Character_PlayAnimation_Queued_Macro("Role_3", 56, 1);
        Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3);
        ShowSubtitleMacro(3, 14394);
        Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3);
        ShowSubtitleMacro(3, 14395);
        Character_PlayExpression_Macro("Role_3", 937, 904);

        Character_Look_Character("Role_2", "Role_4");
        Character_Look_Character("Role_1", "Role_2");
        Character_Look_Character("Role_5", "Role_2");
        Character_PlayExpression_Down_Queued("Role_2", 923, 922, 3);
        ShowSubtitleMacro(2, 14396);
        Character_PlayExpression_Macro("Role_2", 918, 922);
        Character_Look_Character("Role_3", "Role_4");
        Character_Look_Character("Role_1", "Role_4");
        Character_Look_Character("Role_5", "Role_4");
        Character_Look_Character("Role_4", "Role_2");
        Character_PlayExpression_Up("Role_4", 921);
        // CharacterRotateToCharacter with 1 turns Role_4 toward Role_2. The group rotations before
        // Camera_14 pass 0 in the same position.
        CharacterRotateToCharacter("Role_4", "Role_2", 1);
        Character_PlayAnimation_Queued_Macro("Role_4", 57, 2);
        Character_PlayExpression_Down_Queued("Role_4", 905, 904, 3);
        ShowSubtitleMacro(4, 14397);
        Character_PlayExpression_Down_Queued("Role_4", 905, 904, 3);
        ShowSubtitleMacro(4, 14398);
        Character_PlayExpression_Macro("Role_4", 921, 904);
        Character_PlayExpression_Macro("Role_1", 901, 904);
        Character_PlayExpression_Macro("Role_3", 901, 904);
        Character_PlayExpression_Macro("Role_5", 901, 904);
        Character_Look_Character("Role_3", "Role_2");
        Character_Look_Character("Role_1", "Role_2");
        Character_Look_Character("Role_5", "Role_2");
        // Removes the two Role_4 effects created before Camera_9-1, passing the same role, ids and
        // bone names as the create calls.
        DestroyEffect_Character("Role_4", 2001, "FU-Bone002");
        DestroyEffect_Character("Role_4", 2002, "FU-Bone004");

        CameraEnable("Camera_12");
        CameraStartToLookAtPoint("Camera_12", "C12T1");
        MoveCamera("Camera_12", "C12p2", 20);
        Character_PlayExpression_Up_Queued("Role_2", 919, 924, 2);
        Character_PlayExpression_Down_Queued("Role_2", 923, 922, 3);
        ShowSubtitleMacro(2, 14399);
        Character_PlayExpression_Down_Queued("Role_2", 926, 925, 3);
        ShowSubtitleMacro(2, 14400);
        Character_PlayAnimation_Queued_Macro("Role_2", 16, 17);
        Character_PlayExpression_Down_Queued("Role_2", 926, 925, 3);
        ShowSubtitleMacro(2, 14401);
        Character_PlayExpression_Macro("Role_2", 924, 925);
        Character_PlayAnimation_Queued_Macro("Role_2", 18, 1);

        CharacterTeleport("Role_1", "R1p7-1");
        CharacterTeleport("Role_5", "R5p6-1");

        // Before Camera_14, every role other than Role_2 is turned toward Role_2, with Role_6
        // matched by StoryObject_RotateTo_Character. The whole group faces the speaker when the
        // shot opens.
        CharacterRotateToCharacter("Role_1", "Role_2", 0);
        CharacterRotateToCharacter("Role_3", "Role_2", 0);
        CharacterRotateToCharacter("Role_4", "Role_2", 0);
        CharacterRotateToCharacter("Role_5", "Role_2", 0);

        StoryObject_RotateTo_Character("Role_6", "Role_2", 0);
        CharacterPlayAnimation("Role_1", 14);
        Character_PlayExpression_Down_Queued("Role_1", 944, 904, 2);
        Character_PlayExpression_Down_Queued("Role_3", 944, 904, 2);
        Character_PlayExpression_Down_Queued("Role_5", 944, 904, 2);
        CameraEnable("Camera_14");
        CameraStartToLookAtPoint("Camera_14", "C14T1");
        MoveCamera("Camera_14", "C14p2", 20);
        Character_PlayAnimation_Queued_Macro("Role_3", 7, 8);
        Character_PlayAnimation_Queued_Macro("Role_5", 7, 8);
        Character_PlayAnimation_Queued_Macro("Role_4", 7, 8);
        Character_PlayExpression_Down_Queued("Role_4", 944, 904, 2);
        ShowSubtitleMacro(4, 14402);
        Character_PlayAnimation_Queued_Macro("Role_4", 9, 1);
        Character_PlayAnimation_Queued_Macro("Role_3", 9, 1);
        Character_PlayAnimation_Queued_Macro("Role_5", 9, 1);

        Character_PlayExpression_Macro("Role_1", 901, 904);
        Character_PlayExpression_Macro("Role_3", 901, 904);
        Character_PlayExpression_Macro("Role_5", 901, 904);

        Character_Look_Character("Role_3", "Role_4");
        Character_Look_Character("Role_5", "Role_4");
        // Role_1's head is turned to 3 with 0.6 and 3 while Role_3 and Role_5 look at Role_4 for
        // its next two lines.
        Character_TurnHead("Role_1", 3, 0.6f, 3);
        Character_PlayExpression_Up_Queued("Role_4", 903, 901, 2);
        Character_PlayExpression_Down_Queued("Role_4", 955, 904, 1);
        Sleep(1);
        Character_PlayExpression_Down_Queued("Role_4", 905, 904, 3);
        ShowSubtitleMacro(4, 14403);
        Character_TurnHead("Role_4", 2);
        Character_PlayAnimation_Queued_Macro("Role_4", 13, 14);
        Character_PlayExpression_Up("Role_4", 935);
        Character_PlayExpression_Down_Queued("Role_4", 955, 904, 1);
        Sleep(1);
        Character_PlayExpression_Down_Queued("Role_4", 905, 904, 3);
        ShowSubtitleMacro(4, 14404);
        Character_PlayExpression_Macro("Role_4", 935, 904);
        Character_Look_Character("Role_3", "Role_2");
        Character_Look_Character("Role_1", "Role_2");
        Character_Look_Character("Role_5", "Role_2");
        // Subtitle 14405 for Role_2 is issued before any Role_2 expression call. The queued Up and
        // Down pair after it go with the second line, 14406.
        ShowSubtitleMacro(2, 14405);
        Character_PlayExpression_Up_Queued("Role_2", 903, 901, 2);
        Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3);
        ShowSubtitleMacro(2, 14406);
        Character_PlayExpression_Macro("Role_2", 901, 904);
        Character_PlayExpression_Macro("Role_4", 934, 937);
        // Character_PlayAnimation_Wait_PlayAnimation_Macro is called only here, for Role_1 with 15
        // and 1. It comes before the queued 69 and 1 that open Role_1's two lines.
        Character_PlayAnimation_Wait_PlayAnimation_Macro("Role_1", 15, 1);
        Character_PlayAnimation_Queued_Macro("Role_1", 69, 1);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3);
        ShowSubtitleMacro(1, 14407);
        Character_Look_Character("Role_2", "Role_1");
        Character_Look_Character("Role_3", "Role_1");
        Character_Look_Character("Role_5", "Role_1");
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3);
        ShowSubtitleMacro(1, 14408);
        Character_PlayExpression_Macro("Role_1", 901, 904);
        Character_Look_Character("Role_3", "Role_2");
        Character_Look_Character("Role_5", "Role_2");

        CameraEnable("Camera_15");
        CameraStartToLookAtPoint("Camera_15", "C15T1");
        MoveCamera("Camera_15", "C15p2", 20);
        Character_PlayExpression_Down_Queued("Role_2", 914, 913, 3);
        ShowSubtitleMacro(2, 14409);
        Character_PlayExpression_Down_Queued("Role_2", 933, 932, 3);
        ShowSubtitleMacro(2, 14410);
        Character_PlayExpression_Down_Queued("Role_2", 933, 932, 3);
        ShowSubtitleMacro(2, 14411);
        Character_PlayExpression_Macro("Role_2", 901, 904);
        Character_PlayExpression_Up_Queued("Role_1", 902, 901, 1);
        Character_PlayExpression_Down_Queued("Role_1", 954, 904, 1);
        Sleep(1);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3);
        ShowSubtitleMacro(1, 14412);
        Character_PlayExpression_Macro("Role_1", 901, 904);

        // This teleport group moves all six roles before Camera_16. Role_2 then starts walking to
        // R2p7 while its two lines run, and no wait is placed on that walk.
        CharacterTeleport("Role_1", "R1p8");
        CharacterTeleport("Role_2", "R2p6");
        CharacterTeleport("Role_3", "R3p6");
        CharacterTeleport("Role_4", "R4p6");
        CharacterTeleport("Role_5", "R5p7");
        StoryObject_Teleport("Role_6", "R6p8");

        Character_TurnHead("Role_2", 0);
        CharacterMove("Role_2", "R2p7", 5, 0.5f, 1);
        CameraEnable("Camera_16");
        Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3);
        ShowSubtitleMacro(2, 14413);
        Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3);
        ShowSubtitleMacro(2, 14414);
        Character_PlayExpression_Macro("Role_2", 901, 904);
        Character_Look_Character("Role_3", "Role_1");
        Character_Look_Character("Role_4", "Role_1");
        Character_Look_Character("Role_5", "Role_1");

        CameraEnable("Camera_16-1");
        CameraStartToLookAtPoint("Camera_16-1", "C16-1T1");
        MoveCamera("Camera_16-1", "C16-1p2", 20);
        Character_PlayExpression_Down_Queued("Role_1", 914, 913, 3);
        ShowSubtitleMacro(1, 14415);
        Character_PlayExpression_Macro("Role_1", 901, 913);
        Character_TurnHead("Role_1", 0);
        Character_TurnHead("Role_2", 0);
        // Role_1, Role_2 and Role_6 start walking, and after Sleep(1) the script goes straight on
        // to Role_4's and Role_3's lines without waiting. Their final places are then set by the
        // teleports after the fade.
        CharacterMove("Role_1", "R1p9", 5, 0.5f, 1);
        CharacterMove("Role_2", "R2p8", 5, 0.5f, 1);
        StoryObject_Move_PlayAnim("Role_6", "R6p9", 1, 1.5f);
        Sleep(1);
        Character_PlayExpression_Up_Queued("Role_4", 935, 934, 3);
        ShowSubtitleMacro(4, 14416);
        Character_TurnHead("Role_4", 2);
        CharacterPlayAnimation("Role_3", 2); 
        CharacterRotateToAngle("Role_3", 5, 0);
        CharacterRotateToAngle("Role_4", 30, 0);
        CameraEnable("Camera_17");
        MoveCamera("Camera_17", "C17p2", 10);
        Character_PlayExpression_Up_Queued("Role_3", 902, 901, 1);
        ShowSubtitleMacro(3, 14417);
        Character_TurnHead("Role_3", 3, 0.8f, 4);
        Character_PlayExpression_Up("Role_3", 952);
        ShowSubtitleMacro(3, 14418);
        Character_TurnHead("Role_3", 2, 0.6f, 4);
        Character_PlayExpression_Up("Role_3", 953);
        ShowSubtitleMacro(3, 14419);
        // Repeats the opening pattern. CameraFadeTo(1, 1) and Sleep(1) come before the head
        // resets, teleports and animation changes, and CameraFadeTo(0, 1) follows only after
        // Camera_18 is enabled.
        CameraFadeTo(1, 1);
        Sleep(1);
        Character_TurnHead("Role_3", 0);
        Character_TurnHead("Role_4", 0);
        Character_TurnHead("Role_5", 0);
        CharacterTeleport("Role_1", "R1p10");
        CharacterTeleport("Role_2", "R2p9");
        CharacterTeleport("Role_3", "R3p7");
        CharacterTeleport("Role_4", "R4p7");
        CharacterTeleport("Role_5", "R5p8");
        StoryObject_Teleport("Role_6", "R6p10");
        CharacterPlayAnimation("Role_3", 2);
        CharacterPlayAnimation("Role_4", 2);
        CharacterPlayAnimation("Role_5", 1);

        Character_PlayExpression_Macro("Role_1", 901, 904);
        Character_PlayExpression_Macro("Role_2", 901, 904);
        Character_PlayExpression_Macro("Role_3", 901, 904);
        Character_PlayExpression_Macro("Role_4", 901, 904);
        Character_PlayExpression_Macro("Role_5", 901, 904);
        Character_Look_Character("Role_3", "Role_1");
        Character_Look_Character("Role_4", "Role_1");
        Character_Look_Character("Role_5", "Role_1");
        // ShowFullScreenSubtitleMacro takes the id first, 14420, unlike ShowSubtitleMacro, which
        // takes the role number first. It is issued between the fade to 1 and the fade back to 0.
        ShowFullScreenSubtitleMacro(14420, 2, 2);
        CharacterMove("Role_1", "R1p11", 5, 0.5f, 1);
        CharacterMove("Role_2", "R2p10", 5, 0.5f, 1);
        StoryObject_Move_PlayAnim("Role_6", "R6p11", 1, 2);

        CameraEnable("Camera_18");
        MoveCamera("Camera_18", "C18p2", 10);
        CameraFadeTo(0, 1);
        Sleep(1);
        Sleep(1);
        Character_PlayExpression_Down_Queued("Role_3", 914, 913, 3);
        ShowSubtitleMacro(3, 14421);
        Character_PlayExpression_Macro("Role_3", 901, 913);

        WaitCharacterMove("Role_1", "R1p11");
        WaitCharacterMove("Role_2", "R2p10");
        Character_Look_Character("Role_1", "Role_3");
        Character_Look_Character("Role_2", "Role_3");
        Character_PlayExpression_Up_Queued("Role_1", 903, 901, 1);
        Character_PlayExpression_Down_Queued("Role_1", 955, 904, 1);
        Sleep(1);

        CameraEnable("Camera_19");
        CameraStartToLookAtPoint("Camera_19", "C19T1");
        MoveCamera("Camera_19", "C19p2", 10);
        BackWaitAnyKey();
        Character_PlayAnimation_Queued_Macro("Role_1", 57, 1);
        Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3);
        ShowSubtitleMacro(1, 14422);
        Character_PlayExpression_Macro("Role_1", 901, 922);
        Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3);
        ShowSubtitleMacro(3, 14423);
        Character_PlayExpression_Macro("Role_3", 901, 904);
        Character_Look_Character("Role_3", "Role_1");
        Character_TurnHead("Role_1", 3);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3);
        ShowSubtitleMacro(1, 14424);
        Character_Look_Character("Role_1", "Role_3");

        Character_PlayAnimation_Queued_Macro("Role_1", 50, 1);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3);
        ShowSubtitleMacro(1, 14425);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3);
        ShowSubtitleMacro(1, 14426);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3);
        ShowSubtitleMacro(1, 14427);
        Character_PlayExpression_Macro("Role_1", 901, 904);
        Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3);
        ShowSubtitleMacro(3, 14428);
        Character_PlayExpression_Macro("Role_1", 903, 904);
        // The final fade to 1 and Sleep(1) come before PlayStory, so the hand-off with 6002 and
        // "ME21011" is requested after the fade. Any call placed after PlayStory would run after
        // that request.
        CameraFadeTo(1, 1);
        Sleep(1);
        PlayStory(6002, "ME21011");
    }
}
