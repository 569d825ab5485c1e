/*
 * Plays one cutscene as a single fixed run of calls to helpers inherited from M_StoryBase, all
 * made from the InitStories override. It sets lighting, music and the first shot, then alternates
 * camera shots with dialogue lines whose subtitle ids climb in steps of one from 6148 to 6225. It
 * ends with a camera fade and BackToExplore. Roles, placement points and cameras are all addressed
 * by string names, and no locals or fields are declared, so positions, poses, active camera and
 * fade level carry from one call to the next only through the base-class helpers. The order of the
 * lines is therefore the script itself. In every subtitle call that takes a speaker number, that
 * number equals the numeric suffix of the role whose expressions and animations surround it, so
 * moving a line to another speaker means changing both.
 */
using UnityEngine;

public class ME14004 : M_StoryBase
{

    // Use this for initialization
    protected override void InitStories()
    {
        // Runs ahead of every character and camera call, so the lighting is already set when the
        // first fade toward 0 is made below.
        ChangeAmbientLight(74, 97, 130);

        // Role_1 and Role_52 have their hair light turned off here and turned back on together
        // just before the Camera_8 shot; Role_1's is turned off again before the Camera_17 shot.
        DisableCharacterHairLight("Role_1");
        DisableCharacterHairLight("Role_52");

        // This is the only music call in the method, so any change of music partway through the
        // scene would need another call.
        Story_Music(11, 13, 2, 2, 0, 1);

        // A fade toward 1 with time 0 comes before any camera is enabled; the fade toward 0 with
        // time 1 follows only after the first camera, roles and poses are set, so that setup is
        // done between the two fades.
        CameraFadeTo(1, 0);

        // Each MoveCamera in this method targets a point named after its camera with "p2" appended
        // (Camera_1 to C1p2, Camera_4-1 to C4-1p2); Camera_7 also moves on to C7p3. Renaming a
        // camera means renaming its points too.
        CameraEnable("Camera_1");

        // Role_6 is driven only through the StoryObject_* family (enable, animation, teleport,
        // move, wait, head turn, look), while every other role uses the Character_* calls; no name
        // is passed to both families here.
        EnableCharacter("Role_1");
        StoryObject_Enable("Role_6");
        EnableCharacter("Role_51");
        CharacterPlayAnimation("Role_1", 1);
        CharacterPlayAnimation("Role_51", 26);
        StoryObject_PlayAnim("Role_6", 1);

        // Each Macro call takes a pair of expression ids, and its second id matches the second
        // argument of that role's later Down_Queued calls: here Role_1 gets 918/922, its next
        // Down_Queued is (923, 922, 3), and 918/922 is given back after the line.
        Character_PlayExpression_Macro("Role_1", 918, 922);
        Character_PlayExpression_Macro("Role_51", 935, 937);
        Character_Look_Character("Role_1", "Role_51");

        MoveCamera("Camera_1", "C1p2", 15);
        CameraFadeTo(0, 1);
        // Each fade toward 0 in this method is followed by Sleep(1), which matches its time
        // argument of 1, so the first dialogue call comes after that span.
        Sleep(1);

        // This is the dialogue beat used throughout. A queued lower-face expression is set, the
        // subtitle for the same speaker is shown, and a Macro call restores the role's expression
        // pair, with the second ids matching (922 here).
        Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3);
        ShowSubtitleMacro(1, 6148);

        Character_Look_Character("Role_51", "Role_1");
        Character_PlayExpression_Macro("Role_51", 934, 937);

        Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3);
        // The combined call takes the role, two animation ids, the speaker number and the subtitle
        // id. The fourth argument always equals the role's number (1 here, 52 for Role_52, 202 for
        // Role_202).
        Character_PlayAnimationQueued_Subtitle_Macro("Role_1", 56, 1, 1, 6149);
        Character_PlayExpression_Macro("Role_1", 918, 922);

        Character_PlayExpression_Down_Queued("Role_51", 944, 904, 3);
        ShowSubtitleMacro(51, 6150);

        Character_PlayExpression_Macro("Role_51", 901, 904);

        Character_PlayAnimation_Queued_Macro("Role_1", 52, 53);

        Character_PlayExpression_Up_Queued("Role_1", 935, 934, 3);
        Character_PlayExpression_Down_Queued("Role_1", 938, 937, 3);
        ShowSubtitleMacro(1, 6151);

        Character_PlayExpression_Macro("Role_1", 934, 937);

        CameraEnable("Camera_2");
        MoveCamera("Camera_2", "C2p2", 15);
        Character_PlayExpression_Up_Queued("Role_51", 903, 901, 3);
        ShowSubtitleMacro(51, 6152);
        Character_Look_Character("Role_51", "Role_1");

        // Role_51's queued animations come back to 26, the animation it was given at the start
        // (28→26, 29→26, 198→26), while Role_1's come back to 1.
        Character_PlayAnimation_Queued_Macro("Role_51", 28, 26);
        Character_PlayExpression_Down_Queued("Role_51", 905, 904, 3);
        ShowSubtitleMacro(51, 6153);

        Character_PlayExpression_Macro("Role_51", 901, 904);

        Character_PlayAnimation_Queued_Macro("Role_1", 54, 1);
        Character_PlayExpression_Down_Queued("Role_1", 938, 937, 3);
        // This is the only subtitle shown with ShowSubtitle rather than a Macro form, and it is
        // the only one followed by an explicit HideSubtitle. It stays up through the fade below.
        ShowSubtitle(1, 6154);

        Sleep(1);

        // The fade toward 1 has time 3. Sleep(2) puts HideSubtitle at 2, and the further Sleep(1)
        // puts the full-screen text at 3, once the fade time has passed.
        CameraFadeTo(1, 3);
        Sleep(2);

        HideSubtitle();
        Sleep(1);

        // Full-screen subtitle 6155 takes no speaker number. It sits between the fade toward 1 and
        // the Camera_3 fade toward 0, while poses and head turns are reset under it.
        ShowFullScreenSubtitleMacro(6155, 2, 2);

        Character_PlayExpression_Macro("Role_51", 901, 944);

        // A head turn with extra arguments starts a turn. Role_1's is put back with the 0 form
        // before the teleports to the p2 points.
        Character_TurnHead("Role_1", 2, 0.2f, 6);

        CharacterPlayAnimation("Role_1", 1);
        CharacterPlayAnimation("Role_51", 197);

        CameraEnable("Camera_3");
        MoveCamera("Camera_3", "C3p2", 20);
        CameraFadeTo(0, 1);
        Sleep(1);

        // Together with the Sleep(1) after the fade, this holds 3 units on Camera_3 before Role_51
        // speaks.
        Sleep(2);

        Character_TurnHead("Role_51", 2, 0.3f, 3);
        Character_PlayAnimation_Queued_Macro("Role_51", 198, 26);
        Character_PlayExpression_Up_Queued("Role_51", 903, 901, 3);
        Character_PlayExpression_Down_Queued("Role_51", 905, 904, 3);
        ShowSubtitleMacro(51, 6156);

        Character_PlayExpression_Macro("Role_51", 901, 904);

        // Up_Queued, Down_Queued and then Sleep(1) with no subtitle make a reaction beat with no
        // line. The same shape recurs before several later lines for Role_51 and Role_52.
        Character_PlayExpression_Up_Queued("Role_1", 935, 934, 5);
        Character_PlayExpression_Down_Queued("Role_1", 954, 904, 1);

        Sleep(1);

        Character_PlayAnimation_Queued_Macro("Role_1", 52, 53);
        Character_PlayExpression_Down_Queued("Role_1", 938, 937, 3);
        ShowSubtitleMacro(1, 6157);

        CameraEnable("Camera_4");
        MoveCamera("Camera_4", "C4p2", 15);

        Character_PlayExpression_Down_Queued("Role_1", 938, 937, 3);
        ShowSubtitleMacro(1, 6158);

        Character_PlayExpression_Macro("Role_1", 934, 937);

        Character_PlayAnimation_Queued_Macro("Role_1", 54, 1);

        // The cut to Camera_4-1 comes between Role_1 finishing its line and Role_51's reaction, so
        // the reaction is framed by the new shot.
        CameraEnable("Camera_4-1");
        MoveCamera("Camera_4-1", "C4-1p2", 15);

        Character_PlayExpression_Up_Queued("Role_51", 903, 901, 1);
        Character_PlayExpression_Down_Queued("Role_51", 955, 904, 1);

        Sleep(1);

        Character_TurnHead("Role_51", 0);
        Character_PlayAnimation_Queued_Macro("Role_51", 29, 26);
        Character_PlayExpression_Down_Queued("Role_51", 905, 904, 3);
        ShowSubtitleMacro(51, 6159);

        Character_PlayExpression_Macro("Role_51", 901, 904);
        Character_Look_Character("Role_1", "Role_51");

        // Here Up is called without queuing. The upper id 936 is the one handed back in the Macro
        // after the line, so the upper and lower halves stay matched.
        Character_PlayExpression_Up("Role_1", 936);
        Character_PlayExpression_Down_Queued("Role_1", 938, 937, 3);
        ShowSubtitleMacro(1, 6160);

        Character_PlayExpression_Macro("Role_1", 936, 937);

        Character_PlayExpression_Up_Queued("Role_51", 903, 901, 1);
        Character_PlayExpression_Down_Queued("Role_51", 954, 904, 3);

        Sleep(1);

        Character_PlayAnimation_Queued_Macro("Role_51", 196, 197);
        Character_PlayExpression_Down_Queued("Role_51", 905, 904, 3);
        ShowSubtitleMacro(51, 6161);
        Character_PlayExpression_Macro("Role_51", 901, 904);

        Character_PlayExpression_Up("Role_1", 918);
        Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3);
        Character_PlayAnimation_Queued_Macro("Role_1", 57, 1);
        ShowSubtitleMacro(1, 6162);

        Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3);
        ShowSubtitleMacro(1, 6163);

        Character_PlayExpression_Macro("Role_52", 918, 922);

        CameraEnable("Camera_5");
        MoveCamera("Camera_5", "C5p2", 15);

        Character_PlayExpression_Up("Role_51", 919);
        Character_PlayExpression_Down_Queued("Role_51", 923, 922, 3);
        ShowSubtitleMacro(51, 6164);

        Character_PlayExpression_Macro("Role_51", 919, 922);

        Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3);
        ShowSubtitleMacro(1, 6165);

        Character_PlayExpression_Macro("Role_52", 918, 922);

        // Role_52 and Role_202 first appear here. Each is enabled and given animation 1 before its
        // CharacterMove, and each move has a WaitCharacterMove with the same point name.
        EnableCharacter("Role_52");
        EnableCharacter("Role_202");
        CharacterPlayAnimation("Role_52", 1);
        CharacterPlayAnimation("Role_202", 1);

        Character_PlayExpression_Macro("Role_52", 901, 904);

        CharacterPlayAnimation("Role_51", 26);
        // Both walks are started one after the other and only waited on afterwards. Waiting on
        // Role_52 first and then Role_202 orders the follow-up calls, not the walks.
        CharacterMove("Role_52", "R52p1", 5, 0.5f);
        CharacterMove("Role_202", "R202p1", 5, 0.5f);

        CameraEnable("Camera_6-1");
        MoveCamera("Camera_6-1", "C6-1p2", 8);

        // After each wait in this method, the role that arrived is set back to animation 1.
        WaitCharacterMove("Role_52", "R52p1");

        CharacterPlayAnimation("Role_52", 1);
        WaitCharacterMove("Role_202", "R202p1");
        CharacterPlayAnimation("Role_202", 1);
        Character_Look_Character("Role_51", "Role_52");

        Character_PlayExpression_Up_Queued("Role_51", 902, 901, 3);
        Character_PlayExpression_Down_Queued("Role_52", 905, 904, 3);
        Character_PlayAnimationQueued_Subtitle_Macro("Role_52", 52, 53, 52, 6166);

        Character_PlayExpression_Macro("Role_52", 901, 904);

        Character_PlayAnimation_Queued_Macro("Role_1", 41, 42);
        Character_Look_Character("Role_52", "Role_1");

        Character_PlayExpression_Down_Queued("Role_52", 945, 944, 3);
        Character_PlayAnimationQueued_Subtitle_Macro("Role_52", 54, 1, 52, 6167);
        Character_PlayExpression_Down_Queued("Role_52", 905, 904, 3);
        ShowSubtitleMacro(52, 6168);

        Character_PlayExpression_Macro("Role_52", 901, 904);

        // Head turns are set back to 0 before roles are teleported. The same reset comes before
        // the teleports to the p3/p4 points and before Role_1's teleport to R1p5.
        Character_TurnHead("Role_1", 0);
        Character_TurnHead("Role_51", 0);
        Character_TurnHead("Role_52", 0);

        CharacterPlayAnimation("Role_1", 14);

        // Role_6's target names follow Role_1's throughout: R1p2/R6p2, R1p2-1/R6p2-1, R1p3/R6p3,
        // R1p4-1/R6p4-1 and R1p5/R6p5. Moving one without the other splits them.
        CharacterTeleport("Role_1", "R1p2");
        StoryObject_Teleport("Role_6", "R6p2");
        CharacterTeleport("Role_52", "R52p2");
        CharacterTeleport("Role_202", "R202p2");

        Character_Look_Character("Role_1", "Role_52");
        Character_Look_Character("Role_51", "Role_52");

        Character_PlayExpression_Macro("Role_1", 901, 904);
        Character_PlayExpression_Macro("Role_51", 901, 904);

        CharacterPlayAnimation("Role_51", 1);

        CharacterMove("Role_52", "R52p3", 5, 0.5f);
        CharacterMove("Role_202", "R202p3", 5, 0.5f);

        CameraEnable("Camera_7");
        MoveCamera("Camera_7", "C7p2", 15);

        WaitCharacterMove("Role_52", "R52p3");
        // Each arriving role is first rotated toward Role_51 and then given a look target, before
        // it is set back to animation 1.
        CharacterRotateToCharacter("Role_52", "Role_51");
        Character_Look_Character("Role_52", "Role_51");
        CharacterPlayAnimation("Role_52", 1);

        WaitCharacterMove("Role_202", "R202p3");
        CharacterRotateToCharacter("Role_202", "Role_51");
        Character_Look_Character("Role_202", "Role_51");
        CharacterPlayAnimation("Role_202", 1);

        MoveCamera("Camera_7", "C7p3", 15);

        Character_PlayAnimation_Queued_Macro("Role_202", 52, 53);
        // Role_202's queued calls interleave with Role_51's Wait variant. Going by its name, the
        // Wait form holds the script between its two animations, which staggers the two roles'
        // gestures.
        Character_PlayAnimation_Wait_PlayAnimation_Macro("Role_51", 52, 53);
        Character_PlayAnimation_Queued_Macro("Role_202", 54, 1);
        Character_PlayAnimation_Wait_PlayAnimation_Macro("Role_51", 54, 1);
        Character_PlayAnimation_Queued_Macro("Role_51", 25, 26);

        Character_PlayExpression_Up("Role_51", 901);
        Character_PlayExpression_Down_Queued("Role_51", 914, 913, 3);
        ShowSubtitleMacro(51, 6169);

        Character_PlayExpression_Macro("Role_51", 901, 913);

        Character_Look_Character("Role_1", "Role_51");
        Character_PlayAnimation_Queued_Macro("Role_1", 15, 1);
        Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3);
        ShowSubtitleMacro(1, 6170);

        Character_PlayExpression_Macro("Role_1", 918, 922);
        Character_Look_Character("Role_51", "Role_1");

        Sleep(1);

        CameraEnable("Camera_7-3");
        // Camera_7-3 gets no MoveCamera. It is driven only by rotating around reference point
        // C7-3T1, with 8 and 1 passed as given.
        CameraRotateAroundReferencePoint("Camera_7-3", "C7-3T1", 8, 1);

        Character_TurnHead("Role_51", 2, 0.3f, 3);

        Sleep(1);

        Character_PlayExpression_Up_Queued("Role_51", 903, 901, 1);
        Character_PlayExpression_Down_Queued("Role_51", 955, 904, 1);

        Sleep(1);

        Character_Look_Character("Role_51", "Role_52");

        Character_PlayAnimation_Queued_Macro("Role_51", 196, 197);
        Character_PlayExpression_Up("Role_51", 936);
        Character_PlayExpression_Down_Queued("Role_51", 905, 904, 3);
        ShowSubtitleMacro(51, 6171);

        Character_PlayExpression_Macro("Role_51", 936, 904);

        CameraEnable("Camera_7-1");
        MoveCamera("Camera_7-1", "C7-1p2", 15);

        Character_TurnHead("Role_52", 0);

        Character_PlayAnimation_Queued_Macro("Role_52", 52, 53);

        Character_PlayExpression_Up("Role_1", 924);
        Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3);
        ShowSubtitleMacro(1, 6172);

        Character_PlayExpression_Macro("Role_1", 924, 922);
        Character_Look_Character("Role_52", "Role_1");

        Character_PlayExpression_Up("Role_52", 918);
        Character_PlayExpression_Down_Queued("Role_52", 923, 922, 3);
        Character_PlayAnimationQueued_Subtitle_Macro("Role_52", 54, 1, 52, 6173);

        Character_Look_Character("Role_1", "Role_52");

        Character_PlayExpression_Down_Queued("Role_52", 923, 922, 3);
        Character_PlayAnimationQueued_Subtitle_Macro("Role_52", 56, 1, 52, 6174);

        Character_PlayExpression_Macro("Role_52", 918, 922);

        // These teleports to the "-1" points happen without a fade around them. The
        // CameraCrossFade to Camera_7-4 comes straight after.
        CharacterTeleport("Role_1", "R1p2-1");
        StoryObject_Teleport("Role_6", "R6p2-1");
        CharacterTeleport("Role_52", "R52p3-1");

        // CameraCrossFade takes the outgoing camera, the incoming camera and 0.5. The incoming
        // camera then gets its own MoveCamera, so its move is started while the cross-fade runs.
        CameraCrossFade("Camera_7-1", "Camera_7-4", 0.5f);
        MoveCamera("Camera_7-4", "C7-4p2", 15);

        Character_PlayExpression_Down("Role_1", 922);
        Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3);
        ShowSubtitleMacro(1, 6175);

        Character_PlayExpression_Macro("Role_1", 918, 922);

        Character_PlayExpression_Down_Queued("Role_52", 923, 922, 3);
        ShowSubtitleMacro(52, 6176);

        Character_PlayExpression_Macro("Role_52", 918, 922);

        // Role_1 looks at Role_51 and then at Role_52, each held with Sleep(1). Its head is then
        // reset before the 111→1 Wait animation.
        Character_Look_Character("Role_1", "Role_51");
        Sleep(1);
        Character_Look_Character("Role_1", "Role_52");
        Sleep(1);
        Character_TurnHead("Role_1", 0);
        Character_PlayExpression_Up_Queued("Role_1", 919, 918, 2);
        Character_PlayAnimation_Wait_PlayAnimation_Macro("Role_1", 111, 1);

        Character_TurnHead("Role_52", 0);

        CharacterRotateToCharacter("Role_1", "Role_51");
        CharacterRotateToCharacter("Role_52", "Role_51");

        // Only Role_6 moves back to R6p2 here. Role_1 stays at R1p2-1 until its teleport to R1p3.
        StoryObject_Teleport("Role_6", "R6p2");

        CameraEnable("Camera_7-2");
        MoveCamera("Camera_7-2", "C7-2p2", 15);

        Character_PlayAnimation_Queued_Macro("Role_52", 52, 53);

        Character_PlayExpression_Up("Role_1", 918);
        Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3);
        Character_PlayAnimationQueued_Subtitle_Macro("Role_1", 52, 53, 1, 6177);

        Character_PlayExpression_Macro("Role_52", 918, 922);

        // A fade toward 1 with time 1, then Sleep(1), comes before the head resets and teleports.
        // The fade toward 0 comes only after the walks to R1p4, R52p5 and R6p4 have started and
        // Camera_8 is moving.
        CameraFadeTo(1, 1);
        Sleep(1);
        Character_TurnHead("Role_1", 0);
        Character_TurnHead("Role_52", 0);

        CharacterTeleport("Role_1", "R1p3");
        StoryObject_Teleport("Role_6", "R6p3");
        CharacterTeleport("Role_52", "R52p4");
        CharacterTeleport("Role_202", "R202p4");

        CharacterRotateToCharacter("Role_202", "Role_51");
        CharacterPlayAnimation("Role_1", 1);
        CharacterPlayAnimation("Role_52", 1);

        Character_PlayExpression_Macro("Role_1", 918, 922);
        Character_PlayExpression_Macro("Role_52", 901, 904);

        CharacterPlayAnimation("Role_51", 26);
        // These three walks pass 1 as the last argument where the earlier walks passed 0.5f.
        // Below, they are waited on in the order Role_1, Role_52, Role_6.
        CharacterMove("Role_1", "R1p4", 5, 1);
        CharacterMove("Role_52", "R52p5", 5, 1);
        StoryObject_Move_PlayAnim("Role_6", "R6p4", 5, 1);

        EnableCharacterHairLight("Role_1");
        EnableCharacterHairLight("Role_52");

        CameraEnable("Camera_8");
        MoveCamera("Camera_8", "C8p2", 20);

        CameraFadeTo(0, 1);
        Sleep(1);

        WaitCharacterMove("Role_1", "R1p4");
        CharacterPlayAnimation("Role_1", 1);
        WaitCharacterMove("Role_52", "R52p5");
        CharacterPlayAnimation("Role_52", 1);
        Wait_StoryObject_Move("Role_6", "R6p4");
        StoryObject_PlayAnim("Role_6", 1);

        Character_Look_Character("Role_52", "Role_1");

        Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3);
        Character_PlayAnimationQueued_Subtitle_Macro("Role_1", 13, 14, 1, 6178);
        Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3);
        ShowSubtitleMacro(1, 6179);

        Character_PlayExpression_Macro("Role_52", 918, 922);

        Character_PlayExpression_Down_Queued("Role_52", 905, 904, 3);
        Character_PlayAnimationQueued_Subtitle_Macro("Role_52", 56, 1, 52, 6180);

        Character_PlayExpression_Macro("Role_52", 901, 904);

        // Role_6's head turn stays set through the Camera_10 and Camera_11 lines until it is put
        // back to 0 before Camera_11-1.
        StoryObject_TurnHead("Role_6", 4, 0.4f, 4);

        CharacterRotateToAngle("Role_52", 140);

        CameraEnable("Camera_10");
        // The look-at point is set before MoveCamera. Camera_16 uses the same order.
        CameraStartToLookAtPoint("Camera_10", "C10T1");
        MoveCamera("Camera_10", "C10p2", 25);

        Character_Look_Character("Role_1", "Role_52");

        Character_PlayAnimation_Queued_Macro("Role_1", 15, 1);
        Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3);
        ShowSubtitleMacro(1, 6181);

        Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3);
        ShowSubtitleMacro(1, 6182);

        Character_Look_Character("Role_52", "Role_1");

        Character_PlayExpression_Macro("Role_1", 918, 922);

        Character_PlayExpression_Up_Queued("Role_52", 952, 901, 2);
        Character_PlayExpression_Down_Queued("Role_52", 905, 904, 3);
        Character_PlayAnimationQueued_Subtitle_Macro("Role_52", 97, 1, 52, 6183);

        Character_PlayExpression_Macro("Role_52", 901, 904);

        CharacterRotateToAngle("Role_1", 245);
        CharacterRotateToAngle("Role_52", 95);

        CameraEnable("Camera_11");
        MoveCamera("Camera_11", "C11p2", 20);

        Character_TurnHead("Role_1", 4);

        Character_PlayExpression_Up_Queued("Role_1", 919, 918, 2);
        Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3);
        Character_PlayAnimationQueued_Subtitle_Macro("Role_1", 70, 71, 1, 6184);

        Character_PlayExpression_Macro("Role_1", 924, 922);

        BackWaitAnyKey();

        Character_PlayExpression_Up_Queued("Role_52", 902, 901, 2);
        Character_PlayExpression_Down_Queued("Role_52", 905, 904, 3);
        Character_PlayAnimationQueued_Subtitle_Macro("Role_52", 13, 14, 52, 6185);
        Character_TurnHead("Role_52", 3, 0.9f, 6);
        Character_PlayExpression_Down_Queued("Role_52", 905, 904, 3);
        ShowSubtitleMacro(52, 6186);

        Character_Look_Character("Role_52", "Role_1");
        Character_PlayExpression_Up("Role_52", 907);
        Character_PlayExpression_Down_Queued("Role_52", 914, 913, 3);
        ShowSubtitleMacro(52, 6187);

        Character_PlayExpression_Macro("Role_52", 907, 913);

        Character_Look_Character("Role_1", "Role_52");
        Character_PlayExpression_Up_Queued("Role_1", 942, 901, 2);
        Character_PlayExpression_Down_Queued("Role_1", 945, 944, 3);
        Character_PlayAnimationQueued_Subtitle_Macro("Role_1", 72, 1, 1, 6188);

        Character_PlayExpression_Macro("Role_1", 901, 904);

        StoryObject_TurnHead("Role_6", 0);
        Character_TurnHead("Role_1", 0);

        CameraEnable("Camera_11-1");
        MoveCamera("Camera_11-1", "C11-1p2", 8);
        // Animation 44→45 is started, Sleep(2) passes, and the three roles jump to their "-1"
        // points. Role_1 then plays 46→1 on Camera_12, so that animation run spans the teleport.
        Character_PlayAnimation_Queued_Macro("Role_1", 44, 45);
        Sleep(2);
        CharacterTeleport("Role_1", "R1p4-1");
        StoryObject_Teleport("Role_6", "R6p4-1");
        CharacterTeleport("Role_52", "R52p5-1");

        CameraEnable("Camera_12");
        MoveCamera("Camera_12", "C12p2", 10);	// 10秒
        Character_PlayAnimation_Queued_Macro("Role_1", 46, 1);

        Character_Look_Character("Role_52", "Role_1");
        Character_Look_Character("Role_1", "Role_52");

        Character_PlayExpression_Down_Queued("Role_1", 933, 932, 3);
        ShowSubtitleMacro(1, 6189);

        Character_PlayAnimation_Queued_Macro("Role_52", 15, 1);
        Character_PlayExpression_Macro("Role_1", 901, 932);

        Character_PlayAnimation_Queued_Macro("Role_52", 97, 1);
        Character_PlayExpression_Up_Queued("Role_52", 902, 901, 2);
        Character_PlayExpression_Down_Queued("Role_52", 905, 904, 3);
        ShowSubtitleMacro(52, 6190);

        Character_PlayExpression_Macro("Role_52", 901, 904);
        Character_TurnHead("Role_1", 4, 0.4f, 4);

        Character_PlayExpression_Up("Role_1", 921);
        Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3);
        ShowSubtitleMacro(1, 6191);

        Character_PlayExpression_Macro("Role_1", 921, 922);

        Character_PlayExpression_Up_Queued("Role_52", 919, 918, 1);
        Character_PlayExpression_Down_Queued("Role_52", 955, 922, 1);

        Sleep(1);

        Character_Look_Character("Role_1", "Role_52");

        Character_PlayAnimation_Queued_Macro("Role_52", 56, 1);
        Character_PlayExpression_Down_Queued("Role_52", 923, 922, 3);
        ShowSubtitleMacro(52, 6192);

        Character_PlayExpression_Down_Queued("Role_52", 923, 922, 3);
        Character_PlayAnimationQueued_Subtitle_Macro("Role_52", 13, 14, 52, 6193);

        Character_PlayExpression_Macro("Role_52", 918, 922);

        Character_PlayExpression_Up("Role_1", 921);
        Character_PlayExpression_Down_Queued("Role_1", 944, 904, 2);
        ShowSubtitleMacro(1, 6194);

        Character_PlayExpression_Macro("Role_1", 921, 904);

        CameraEnable("Camera_12-1");
        CameraRotateAroundReferencePoint("Camera_12-1", "C12-1T1", 10, 0.5f);

        Character_PlayExpression_Up_Queued("Role_52", 919, 918, 1);
        Character_PlayExpression_Down_Queued("Role_52", 923, 922, 3);
        ShowSubtitleMacro(52, 6195);

        Character_PlayExpression_Down_Queued("Role_52", 923, 922, 3);
        ShowSubtitleMacro(52, 6196);

        Character_PlayExpression_Down_Queued("Role_52", 923, 922, 3);
        ShowSubtitleMacro(52, 6197);

        Character_PlayAnimation_Queued_Macro("Role_52", 15, 1);
        Character_PlayExpression_Down_Queued("Role_52", 923, 922, 3);
        ShowSubtitleMacro(52, 6198);

        Character_PlayExpression_Macro("Role_52", 918, 922);

        Character_TurnHead("Role_52", 0);

        CharacterMove("Role_52", "R52p6", 5, 0.5f);

        CharacterRotateToAngle("Role_1", 210f);

        CameraEnable("Camera_13");
        MoveCamera("Camera_13", "C13p2", 8);
        Sleep(3);

        ShowSubtitleMacro(1, 6199);

        StoryObject_Look_Character("Role_6", "Role_1");

        // This is the second cross-fade. As with Camera_7-4, the incoming Camera_13-1 gets its
        // MoveCamera right after.
        CameraCrossFade("Camera_13", "Camera_13-1", 0.5f);
        MoveCamera("Camera_13-1", "C13-1p2", 8);

        Character_TurnHead("Role_1", 3, 0.3f, 3);
        Character_PlayExpression_Up_Queued("Role_1", 919, 918, 2);
        Character_PlayAnimationQueued_Subtitle_Macro("Role_1", 13, 14, 1, 6200);

        Character_TurnHead("Role_1", 4);

        Character_PlayExpression_Macro("Role_1", 953, 932);
        ShowSubtitleMacro(1, 6201);

        StoryObject_TurnHead("Role_6", 0, 0.4f, 4);

        // From here only Role_1, Role_6, Role_51 and Role_202 remain, and the rest of the dialogue
        // is among Role_1, Role_51 and Role_202.
        DisableCharacter("Role_52");
        Character_TurnHead("Role_1", 0);

        CharacterTeleport("Role_1", "R1p5");
        StoryObject_Teleport("Role_6", "R6p5");

        // Role_1 gets animation 14 here after its teleport to R1p5, as it did before its teleport
        // to R1p2.
        CharacterPlayAnimation("Role_1", 14);
        Character_PlayExpression_Macro("Role_1", 953, 904);

        Character_PlayExpression_Macro("Role_51", 936, 937);
        Character_TurnHead("Role_51", 2, 0.3f, 3);

        CameraEnable("Camera_14");
        MoveCamera("Camera_14", "C14p2", 15);

        Character_PlayExpression_Macro("Role_51", 936, 937);
        ShowSubtitleMacro(51, 6202);

        Character_Look_Character("Role_51", "Role_202");
        Character_PlayExpression_Down_Queued("Role_51", 938, 937, 3);
        ShowSubtitleMacro(51, 6203);

        Character_PlayExpression_Macro("Role_51", 936, 937);

        CameraEnable("Camera_15");
        // This combined call takes a point and a look target in one call. It replaces the separate
        // look-at-then-move pair used for Camera_10 and Camera_16.
        MoveCameraAndLookAtTarget("Camera_15", "C15p2", "C15T1", 10);	// 10秒

        Character_PlayExpression_Down_Queued("Role_202", 905, 904, 2);
        // This is Role_202's first line. Speaker number 202 matches the role's suffix, like the
        // other speakers.
        ShowSubtitleMacro(202, 6204);

        Character_PlayExpression_Down_Queued("Role_202", 905, 904, 4);
        Character_PlayAnimationQueued_Subtitle_Macro("Role_202", 56, 1, 202, 6205);
        Character_PlayExpression_Down_Queued("Role_202", 905, 904, 3);
        ShowSubtitleMacro(202, 6206);

        Character_PlayExpression_Down_Queued("Role_202", 905, 904, 4);
        Character_PlayAnimationQueued_Subtitle_Macro("Role_202", 10, 11, 202, 6207);

        Character_PlayExpression_Macro("Role_202", 901, 904);

        CameraEnable("Camera_15-1");
        MoveCamera("Camera_15-1", "C15-1p2", 15);

        Character_PlayExpression_Up_Queued("Role_51", 935, 934, 2);
        Character_PlayExpression_Down_Queued("Role_51", 954, 904, 1);

        Sleep(1);

        Character_PlayExpression_Down_Queued("Role_51", 905, 904, 3);
        ShowSubtitleMacro(51, 6208);

        Character_TurnHead("Role_51", 1, 0.5f, 3);
        Character_PlayExpression_Down_Queued("Role_51", 905, 904, 3);
        ShowSubtitleMacro(51, 6209);

        Character_PlayExpression_Macro("Role_51", 934, 904);

        Character_Look_Character("Role_51", "Role_202");

        CameraEnable("Camera_15-2");
        MoveCamera("Camera_15-2", "C15-2p2", 15);

        Character_PlayExpression_Down_Queued("Role_202", 905, 904, 2);
        Character_PlayAnimationQueued_Subtitle_Macro("Role_202", 12, 1, 202, 6210);
        Character_PlayExpression_Down_Queued("Role_202", 905, 904, 3);
        Character_PlayAnimationQueued_Subtitle_Macro("Role_202", 52, 53, 202, 6211);

        Character_PlayExpression_Macro("Role_202", 901, 904);

        Character_PlayAnimation_Queued_Macro("Role_202", 54, 1);
        Character_PlayExpression_Up("Role_202", 931);
        Character_PlayExpression_Down_Queued("Role_202", 933, 932, 3);
        ShowSubtitleMacro(202, 6212);

        Character_PlayExpression_Down_Queued("Role_202", 933, 932, 3);
        Character_PlayAnimationQueued_Subtitle_Macro("Role_202", 10, 11, 202, 6213);

        Character_PlayExpression_Macro("Role_202", 901, 932);

        CameraEnable("Camera_16");
        CameraStartToLookAtPoint("Camera_16", "C16T1");
        MoveCamera("Camera_16", "C16p2", 20);

        Character_PlayExpression_Up_Queued("Role_51", 919, 918, 1);
        Character_PlayExpression_Down_Queued("Role_51", 955, 922, 1);

        Sleep(1);

        Character_PlayAnimation_Queued_Macro("Role_51", 28, 26);
        Character_PlayExpression_Down_Queued("Role_51", 923, 922, 3);
        ShowSubtitleMacro(51, 6214);

        Character_PlayAnimation_Queued_Macro("Role_51", 196, 197);
        Character_PlayExpression_Down_Queued("Role_51", 923, 922, 3);
        ShowSubtitleMacro(51, 6215);

        Character_PlayExpression_Down_Queued("Role_51", 923, 922, 3);
        ShowSubtitleMacro(51, 6216);

        Character_PlayExpression_Up_Queued("Role_51", 919, 918, 3);
        Character_PlayExpression_Down_Queued("Role_51", 923, 922, 3);
        ShowSubtitleMacro(51, 6217);

        Character_TurnHead("Role_51", 2, 0.3f, 3);
        Character_PlayAnimation_Queued_Macro("Role_51", 198, 26);
        Character_PlayExpression_Up("Role_51", 935);
        Character_PlayExpression_Down_Queued("Role_51", 938, 937, 3);
        ShowSubtitleMacro(51, 6218);

        Character_PlayExpression_Macro("Role_51", 935, 937);

        // This turns Role_1's hair light off again after it was turned back on before Camera_8.
        // Role_52's is not touched again, since that role is already disabled.
        DisableCharacterHairLight("Role_1");

        CameraEnable("Camera_17");
        MoveCamera("Camera_17", "C17p2", 10);	// 10秒
        Character_PlayExpression_Up("Role_202", 901);
        Character_PlayExpression_Down_Queued("Role_202", 905, 904, 2);
        Character_PlayAnimationQueued_Subtitle_Macro("Role_202", 12, 1, 202, 6219);
        Character_PlayExpression_Down_Queued("Role_202", 905, 904, 3);
        Character_PlayAnimationQueued_Subtitle_Macro("Role_202", 52, 53, 202, 6220);

        Character_PlayExpression_Macro("Role_202", 901, 904);

        StoryObject_TurnHead("Role_6", 4, 0.4f, 4);

        CameraCrossFade("Camera_17", "Camera_18", 0.5f);
        MoveCamera("Camera_18", "C18p2", 15);
        Sleep(3);

        Character_PlayAnimation_Queued_Macro("Role_202", 54, 1);
        // Down is called without queuing, with 922, and three Role_1 subtitles follow in a row.
        // Only the middle one is preceded by an Up_Queued, (919, 901, 3).
        Character_PlayExpression_Down("Role_1", 922);
        ShowSubtitleMacro(1, 6221);
        Character_PlayExpression_Up_Queued("Role_1", 919, 901, 3);
        ShowSubtitleMacro(1, 6222);

        ShowSubtitleMacro(1, 6223);

        StoryObject_Look_Character("Role_6", "Role_1");
        // Role_6 moves alone to R6p6, while Role_1 is rotated to 140 instead of teleported.
        StoryObject_Teleport("Role_6", "R6p6");

        CharacterRotateToAngle("Role_1", 140);

        CameraEnable("Camera_19");
        MoveCamera("Camera_19", "C19p2", 5);

        Character_TurnHead("Role_1", 3);
        Character_PlayExpression_Macro("Role_1", 907, 913);
        Character_PlayAnimationQueued_Subtitle_Macro("Role_1", 69, 1, 1, 6224);

        Character_PlayExpression_Macro("Role_1", 907, 932);
        ShowSubtitleMacro(1, 6225);

        // The last fade toward 1 and Sleep(1) come before BackToExplore, the final call. Unlike
        // the earlier fades, no fade toward 0 follows it in this method.
        CameraFadeTo(1, 1);
        Sleep(1);

        BackToExplore();
    }
}
