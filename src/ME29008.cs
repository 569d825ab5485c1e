/*
 * Scripts one fixed scene by overriding InitStories from M_StoryBase and issuing a straight run of
 * base-class calls, with no branches, loops or state of its own. The run first sets lighting,
 * music and object visibility and enables four characters and two story objects. It then poses
 * them and moves them to their first marks. The middle is a series of beats, each a CameraEnable
 * followed by look, animation and expression calls around ShowSubtitleMacro. It ends with
 * CameraFadeTo, unhides the two scene objects hidden at the start, and calls ChangeMapToExplore,
 * so every other call must sit before those lines.
 */
using UnityEngine;

/// <summary>
/// Holds no fields; its only behaviour is the InitStories override, so everything the scene uses
/// comes from M_StoryBase and the roles, points and cameras named by string in that method.
/// </summary>
public class ME29008 : M_StoryBase
{
    /// <summary>
    /// Has an empty body; all scene work is left to InitStories.
    /// </summary>
    public ME29008()
    {

    }

    /// <summary>
    /// Every call below is issued in source order with no conditions, so reordering lines reorders
    /// the scene. The strings name roles, points and cameras, and the numbers are passed through as
    /// they stand.
    /// </summary>
    protected override void InitStories()
    {
        // Scene-wide setup calls come before any camera or character is enabled.
        ChangeAmbientLight(57, 74, 100);
        // Role_5 gets its hair-light call here, before any character is enabled; the other three
        // get the same call only later, just before they are teleported.
        DisableCharacterHairLight("Role_5");
        // Story_Music is called five times in this method, each time with the same last four
        // arguments 2, 0, 0, 1; only the first two change between calls.
        Story_Music(265, 265, 2, 0, 0, 1);


        // This is the first of three CameraFadeTo calls. The next, CameraFadeTo(0, 1), comes only
        // after every role is enabled, animated and moving, and the last, CameraFadeTo(1, 1),
        // comes just before the map change.
        CameraFadeTo(1, 0);

        CameraEnable("Camera_1");

        // Objects 463 and 464 are hidden with true here and shown again with false just before
        // ChangeMapToExplore, so the two ends of this pair change together.
        HideSceneObject(463, true);
        HideSceneObject(464, true);

        // Only roles 1, 3, 4 and 5 go through the Character calls. Role_6 and Role_463 use the
        // StoryObject_ family throughout, and Role_463 is not touched again after its animation
        // call.
        EnableCharacter("Role_1");
        EnableCharacter("Role_3");
        EnableCharacter("Role_4");
        EnableCharacter("Role_5");

        StoryObject_Enable("Role_6");
        StoryObject_Enable("Role_463");

        CharacterPlayAnimation("Role_1", 1);
        CharacterPlayAnimation("Role_3", 2);
        CharacterPlayAnimation("Role_4", 1);
        CharacterPlayAnimation("Role_5", 1);
        StoryObject_PlayAnim("Role_6", 1);
        StoryObject_PlayAnim("Role_463", 2009);

        // Expressions come in recurring sets: 901/904 with 905 queued before a line, 907/913 with
        // 914, 918/922 with 923, 942/944 with 945, and 924/925 with 926. In most lines, the queued
        // call's second argument matches the second argument of the reset macro after the
        // subtitle.
        Character_PlayExpression_Macro("Role_1", 901, 904);
        Character_PlayExpression_Macro("Role_3", 901, 904);
        Character_PlayExpression_Macro("Role_4", 901, 904);
        Character_PlayExpression_Macro("Role_5", 901, 904);

        // Every CharacterMove in this method passes the same 5, 0.5f, 1. Role_5 starts one call
        // before CameraFadeTo and a full Sleep(1) before the other three, so its move begins ahead
        // of theirs.
        CharacterMove("Role_5", "R5p2", 5, 0.5f, 1);

        CameraFadeTo(0, 1);

        Sleep(1);
        CharacterMove("Role_1", "R1p2", 5, 0.5f, 1);
        CharacterMove("Role_3", "R3p2", 5, 0.5f, 1);
        CharacterMove("Role_4", "R4p2", 5, 0.5f, 1);

        Sleep(0.5f);

        // Scene_Sound is called twice: here with 190, 0, 0.4f and later with 171, 1, 0.5f.
        Scene_Sound(190, 0, 0.4f);

        // Each line follows one shape: point the speaker's gaze, queue an expression with
        // Character_PlayExpression_Down_Queued, call ShowSubtitleMacro, then reset with
        // Character_PlayExpression_Macro. The subtitle ids rise by one from 30177 to 30255, one
        // per ShowSubtitleMacro call, in the order they appear.
        Character_Look_Character("Role_5", "Role_1");
        Character_PlayExpression_Down_Queued("Role_5", 905, 904, 2);
        // The first argument is the speaker's role number. Here 5 goes with Role_5, and later 1,
        // 3, 4 and 6 go with Role_1, Role_3, Role_4 and Role_6.
        ShowSubtitleMacro(5, 30177);
        Character_PlayExpression_Macro("Role_5", 901, 904);

        Character_Look_Character("Role_1", "Role_5");
        Character_Look_Character("Role_3", "Role_5");
        Character_Look_Character("Role_4", "Role_5");
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2);
        ShowSubtitleMacro(1, 30178);
        Character_PlayExpression_Macro("Role_1", 901, 904);

        // These three hair-light calls, together with Role_5's at the top, give all four enabled
        // characters the same call before the second set of marks.
        DisableCharacterHairLight("Role_1");
        DisableCharacterHairLight("Role_3");
        DisableCharacterHairLight("Role_4");

        // Teleports to the p3 points, then moves to the p4 points, placing every role on a second
        // set of marks. Role_6 uses StoryObject_Teleport and StoryObject_Move_PlayAnim instead of
        // the character calls.
        CharacterTeleport("Role_1", "R1p3");
        CharacterTeleport("Role_3", "R3p3");
        CharacterTeleport("Role_4", "R4p3");
        CharacterTeleport("Role_5", "R5p3");
        StoryObject_Teleport("Role_6", "R6p3");

        CharacterMove("Role_1", "R1p4", 5, 0.5f, 1);
        CharacterMove("Role_3", "R3p4", 5, 0.5f, 1);
        CharacterMove("Role_4", "R4p4", 5, 0.5f, 1);
        CharacterMove("Role_5", "R5p4", 5, 0.5f, 1);
        StoryObject_Move_PlayAnim("Role_6", "R6p4", 1, 2);

        // Only Role_5's move is waited on, with the same point R5p4 as its CharacterMove call; the
        // three other moves started with it are not waited for here.
        CameraEnable("Camera_2");
        WaitCharacterMove("Role_5", "R5p4");

        CharacterRotateToCharacter("Role_5", "Role_1", 0);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2);
        ShowSubtitleMacro(1, 30179);
        Character_PlayExpression_Macro("Role_1", 901, 904);

        // Character_PlayAnimation_Queued_Macro takes two numbers. In most calls the second is 1,
        // and in several it is the first plus one, as in 13, 14 and 91, 92.
        Character_PlayAnimation_Queued_Macro("Role_5", 55, 1);
        Character_PlayExpression_Down_Queued("Role_5", 905, 904, 3);
        ShowSubtitleMacro(5, 30180);
        // Role_5 speaks two lines in a row, so the queued expression call repeats before each
        // subtitle and the reset macro runs once, after the second.
        Character_PlayExpression_Down_Queued("Role_5", 905, 904, 3);
        ShowSubtitleMacro(5, 30181);
        
        Character_PlayAnimation_Queued_Macro("Role_5", 13, 14);
        Character_PlayExpression_Down_Queued("Role_5", 905, 904, 3);
        ShowSubtitleMacro(5, 30182);
        Character_PlayExpression_Down_Queued("Role_5", 905, 904, 2);
        ShowSubtitleMacro(5, 30183);
        Character_PlayExpression_Macro("Role_5", 901, 904);

        // Before the third camera, every listener is turned and pointed at Role_5. Role_6 needs
        // both StoryObject_RotateTo_Character and StoryObject_Look_Character to match the two
        // calls each character gets.
        CharacterRotateToCharacter("Role_1", "Role_5", 0);
        CharacterRotateToCharacter("Role_3", "Role_5", 0);
        CharacterRotateToCharacter("Role_4", "Role_5", 0);
        StoryObject_RotateTo_Character("Role_6", "Role_5", 0);
        StoryObject_Look_Character("Role_6", "Role_5");
        Character_Look_Character("Role_1", "Role_5");
        Character_Look_Character("Role_3", "Role_5");
        Character_Look_Character("Role_4", "Role_5");
        Character_PlayExpression_Macro("Role_3", 907, 913);
        Character_PlayExpression_Macro("Role_4", 907, 913);

        // Camera beats follow one order: CameraEnable, an optional CameraStartToLookAtPoint on a
        // CnT1 point, then MoveCamera toward the Cnp2 point with the same n. The last MoveCamera
        // argument is 20 in most calls, 30 for cameras 12 and 13, and 1 for camera 7.
        CameraEnable("Camera_3");
        CameraStartToLookAtPoint("Camera_3", "C3T1");
        MoveCamera("Camera_3", "C3p2", 20);

        Character_PlayAnimation_Queued_Macro("Role_1", 69, 1);
        // Role_1 switches from the 901/904 set to the 907/913 set here, queuing 914 before each of
        // its three lines.
        Character_PlayExpression_Up("Role_1", 907);
        Character_PlayExpression_Down_Queued("Role_1", 914, 913, 2);
        ShowSubtitleMacro(1, 30184);
        Character_PlayExpression_Down_Queued("Role_1", 914, 913, 2);
        ShowSubtitleMacro(1, 30185);
        Character_PlayExpression_Macro("Role_1", 907, 913);
        Character_PlayExpression_Up("Role_1", 907);
        Character_PlayExpression_Down_Queued("Role_1", 914, 913, 3);
        ShowSubtitleMacro(1, 30186);
        Character_PlayExpression_Macro("Role_1", 907, 913);

        Character_PlayAnimation_Queued_Macro("Role_5", 15, 1);
        // Role_1 looks at Role_6 only for Role_6's line, then back at Role_5. Role_6 has no
        // expression calls, so its line is paired with StoryObject_PlayAnimation_Queued_Macro
        // instead.
        Character_Look_StoryObject("Role_1", "Role_6");
        StoryObject_PlayAnimation_Queued_Macro("Role_6", 3017, 1);
        ShowSubtitleMacro(6, 30187);
        Character_Look_Character("Role_1", "Role_5");

        Character_PlayAnimation_Queued_Macro("Role_1", 110, 1);
        Character_PlayExpression_Down_Queued("Role_1", 914, 913, 2);
        ShowSubtitleMacro(1, 30188);
        Character_PlayExpression_Macro("Role_1", 907, 913);

        // Role_1 and Role_6 move again on their own. The Sleep(0.5f) comes before the fourth
        // camera and the music change.
        CharacterMove("Role_1", "R1p5", 5, 0.5f, 1);
        StoryObject_Move_PlayAnim("Role_6", "R6p5", 1, 2);
        Sleep(0.5f);

        CameraEnable("Camera_4");
        Story_Music(189, 100, 2, 0, 0, 1);

        // From this beat on, Role_5 mostly uses the 918/922 set with 923 queued before its lines.
        // It returns to 901/904 at the Camera_15 beat.
        Character_PlayExpression_Macro("Role_5", 918, 922);
        Character_PlayAnimation_Queued_Macro("Role_5", 91, 92);
        Character_PlayExpression_Down("Role_5", 922);
        Character_PlayExpression_Down_Queued("Role_5", 923, 922, 2);
        ShowSubtitleMacro(5, 30189);
        Character_PlayExpression_Macro("Role_5", 918, 922);

        // Play_SoundEffect(6539, 1) appears twice, here and at the Camera_8 beat, each time beside
        // reaction animations on other roles.
        Play_SoundEffect(6539, 1);
        CharacterPlayAnimation("Role_4", 2);
        Character_PlayAnimation_Queued_Macro("Role_3", 13, 14);
        Character_PlayExpression_Up("Role_1", 901);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 1);
        ShowSubtitleMacro(1, 30190);
        Character_PlayExpression_Macro("Role_1", 901, 904);
        // Role_6's second line has no look, animation or expression call around it, unlike its
        // first.
        ShowSubtitleMacro(6, 30191);
        Character_PlayAnimation_Queued_Macro("Role_5", 93, 1);

        // A second teleport set moves Role_1, Role_3, Role_4 and Role_6 while Role_5 stays at
        // R5p4. Role_6 goes to R6p6, the same point it is sent back to before Camera_19.
        CharacterTeleport("Role_1", "R1p6");
        CharacterTeleport("Role_3", "R3p5");
        CharacterTeleport("Role_4", "R4p5");
        StoryObject_Teleport("Role_6", "R6p6");

        CameraEnable("Camera_5");
        MoveCamera("Camera_5", "C5p2", 20);
        // The expression for the second line is queued before the Story_Music call, and its
        // subtitle comes only after it, so the music call sits inside that line's pair.
        Character_PlayExpression_Down_Queued("Role_5", 923, 922, 3);
        ShowSubtitleMacro(5, 30192);
        Character_PlayExpression_Down_Queued("Role_5", 923, 922, 3);

        Story_Music(131, 131, 2, 0, 0, 1);

        ShowSubtitleMacro(5, 30193);
        Character_PlayExpression_Macro("Role_5", 918, 922);
        // Role_3 and Role_4 get the 936/904 macro, the same set Role_1 ends on after its Camera_6
        // lines.
        Character_PlayExpression_Macro("Role_3", 936, 904);
        Character_PlayExpression_Macro("Role_4", 936, 904);
        Character_PlayAnimation_Queued_Macro("Role_3", 15, 2);

        CameraEnable("Camera_6");
        CameraStartToLookAtPoint("Camera_6", "C6T1");
        MoveCamera("Camera_6", "C6p2", 20);

        StoryObject_Look_Character("Role_6", "Role_1");
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2);
        ShowSubtitleMacro(1, 30194);
        Character_PlayExpression_Macro("Role_1", 901, 904);

        Character_PlayAnimation_Queued_Macro("Role_5", 13, 14);
        Character_PlayExpression_Down_Queued("Role_5", 923, 922, 3);
        ShowSubtitleMacro(5, 30195);
        Character_PlayExpression_Down_Queued("Role_5", 923, 922, 3);
        ShowSubtitleMacro(5, 30196);
        Character_PlayExpression_Macro("Role_5", 918, 922);

        // Role_1's first line here has no queued expression before it, only
        // Character_PlayExpression_Up and a head turn with 2. The Character_TurnHead call with 0
        // at the Camera_7 beat pairs with this one.
        Character_PlayExpression_Up("Role_1", 921);
        Character_TurnHead("Role_1", 2);
        ShowSubtitleMacro(1, 30197);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2);
        ShowSubtitleMacro(1, 30198);
        Character_PlayExpression_Macro("Role_1", 936, 904);

        StoryObject_Look_Character("Role_6", "Role_5");
        Character_PlayExpression_Down_Queued("Role_5", 923, 922, 3);
        ShowSubtitleMacro(5, 30199);
        Character_PlayExpression_Macro("Role_5", 918, 922);

        // Camera_7 has no look-at point and moves with 1 rather than the 20 most cameras use.
        CameraEnable("Camera_7");
        MoveCamera("Camera_7", "C7p2", 1);
        
        Character_TurnHead("Role_1", 0);
        Character_PlayAnimation_Queued_Macro("Role_5", 15, 1);
        Character_PlayExpression_Down_Queued("Role_5", 923, 922, 3);
        ShowSubtitleMacro(5, 30200);
        Character_PlayExpression_Macro("Role_5", 918, 922);

        Character_Look_Character("Role_1", "Role_5");
        Character_PlayAnimation_Queued_Macro("Role_5", 16, 17);
        Character_PlayExpression_Down_Queued("Role_5", 923, 922, 3);

        // As with the earlier music change, this call falls between Role_5's queued expression and
        // the subtitle it belongs to.
        Story_Music(195, 100, 2, 0, 0, 1);

        ShowSubtitleMacro(5, 30201);
        Character_PlayExpression_Macro("Role_5", 918, 922);

        // Waits on animation 16, the first number of the
        // Character_PlayAnimation_Queued_Macro(Role_5, 16, 17) call above. The group reactions
        // below come only after it, so a change to that animation number needs the same change
        // here.
        WaitCharacterAnimationStop("Role_5", 16);
        // All three listeners switch to the 942/944 set and play 7, 8 together; Role_1 keeps that
        // set through its next two lines.
        Character_PlayExpression_Macro("Role_1", 942, 944);
        Character_PlayExpression_Macro("Role_3", 942, 944);
        Character_PlayExpression_Macro("Role_4", 942, 944);
        Character_PlayAnimation_Queued_Macro("Role_1", 7, 8);
        Character_PlayAnimation_Queued_Macro("Role_3", 7, 8);
        Character_PlayAnimation_Queued_Macro("Role_4", 7, 8);

        CameraEnable("Camera_8");
        CameraStartToLookAtPoint("Camera_8", "C8T1");
        MoveCamera("Camera_8", "C8p2", 20);

        StoryObject_Look_Character("Role_6", "Role_1");
        Play_SoundEffect(6539, 1);
        Character_PlayExpression_Up("Role_1", 942);
        Character_PlayExpression_Down_Queued("Role_1", 945, 944, 2);
        ShowSubtitleMacro(1, 30202);
        Character_PlayExpression_Macro("Role_1", 942, 944);

        // This is the second Scene_Sound call. It comes with queued animation 9 on all three
        // listeners, and Role_1's follows with 1 where the other two use 2.
        Scene_Sound(171, 1, 0.5f);
        Character_PlayAnimation_Queued_Macro("Role_1", 9, 1);
        Character_PlayAnimation_Queued_Macro("Role_3", 9, 2);
        Character_PlayAnimation_Queued_Macro("Role_4", 9, 2);
        Character_PlayExpression_Down_Queued("Role_1", 945, 944, 3);
        ShowSubtitleMacro(1, 30203);
        Character_PlayExpression_Macro("Role_1", 942, 944);

        // Camera_9 has no MoveCamera call. Role_1's two lines are split by Sleep(1), and the
        // 955/904 expression is queued between them.
        CameraEnable("Camera_9");
        // This head turn passes 0.4f and 4 beyond the usual two arguments; Role_5's turn at the
        // Camera_15 beat passes 0.4f and 2.
        Character_TurnHead("Role_1", 2, 0.4f, 4);
        Character_PlayExpression_Up("Role_1", 921);
        ShowSubtitleMacro(1, 30204);
        Character_PlayExpression_Down_Queued("Role_1", 955, 904, 2);
        Sleep(1);
        ShowSubtitleMacro(1, 30205);
        Character_PlayExpression_Macro("Role_3", 921, 904);
        Character_PlayExpression_Macro("Role_4", 921, 904);

        CameraEnable("Camera_10");
        MoveCamera("Camera_10", "C10p2", 20);

        // This is the last Story_Music call; the music is not called again before the map change.
        Story_Music(6, 3, 2, 0, 0, 1);

        StoryObject_Look_Character("Role_6", "Role_5");
        Character_PlayAnimation_Queued_Macro("Role_5", 18, 1);
        Character_PlayExpression_Down_Queued("Role_5", 923, 922, 3);
        ShowSubtitleMacro(5, 30206);
        Character_PlayExpression_Macro("Role_5", 918, 922);

        Character_Look_Character("Role_1", "Role_5");
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 1);
        ShowSubtitleMacro(1, 30207);
        Character_PlayExpression_Macro("Role_1", 921, 904);
        Character_PlayAnimation_Queued_Macro("Role_3", 13, 14);
        Character_PlayExpression_Down_Queued("Role_3", 905, 904, 1);
        ShowSubtitleMacro(3, 30208);
        Character_PlayExpression_Macro("Role_3", 936, 904);

        CameraEnable("Camera_11");
        CameraStartToLookAtPoint("Camera_11", "C11T1");
        MoveCamera("Camera_11", "C11p2", 20);

        // Two effects attach to Role_5 on FU-Bone002 and FU-Bone004. DestroyEffect_Character is
        // later called with the same id and bone pairs, so a change to one side of the pairing
        // needs the same change on the other.
        CreateEffect_Character("Role_5", 2025, "FU-Bone002");
        CreateEffect_Character("Role_5", 2026, "FU-Bone004");

        Character_PlayAnimation_Queued_Macro("Role_5", 58, 1);
        // Role_5 uses the 924/925 set only in these two lines, with 926 queued before each.
        Character_PlayExpression_Up("Role_5", 924);
        Character_PlayExpression_Down_Queued("Role_5", 926, 925, 3);
        ShowSubtitleMacro(5, 30209);
        Character_PlayExpression_Macro("Role_5", 924, 925);
        Character_PlayExpression_Down_Queued("Role_5", 926, 925, 3);
        ShowSubtitleMacro(5, 30210);
        Character_PlayExpression_Macro("Role_5", 924, 925);

        StoryObject_Look_Character("Role_6", "Role_1");

        CameraEnable("Camera_12");
        CameraStartToLookAtPoint("Camera_12", "C12T1");
        MoveCamera("Camera_12", "C12p2", 30);

        // Role_1 gets two queued expressions, 955 and then 905, split by Sleep(1), before a single
        // subtitle.
        Character_PlayExpression_Down_Queued("Role_1", 955, 904, 3);
        Sleep(1);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2);
        ShowSubtitleMacro(1, 30211);
        Character_PlayExpression_Macro("Role_1", 921, 904);

        Character_PlayAnimation_Queued_Macro("Role_1", 52, 53);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2);
        ShowSubtitleMacro(1, 30212);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3);
        ShowSubtitleMacro(1, 30213);
        Character_PlayExpression_Macro("Role_1", 921, 904);

        StoryObject_Look_Character("Role_6", "Role_5");
        Character_PlayAnimation_Queued_Macro("Role_5", 13, 14);
        Character_PlayExpression_Up("Role_5", 918);
        Character_PlayExpression_Down_Queued("Role_5", 923, 922, 3);
        ShowSubtitleMacro(5, 30214);
        Character_PlayExpression_Macro("Role_5", 918, 922);
        // Role_1's animation 54 starts in the middle of Role_5's two lines, between one reset and
        // the next queued expression.
        Character_PlayAnimation_Queued_Macro("Role_1", 54, 1);
        Character_PlayExpression_Down_Queued("Role_5", 923, 922, 3);
        ShowSubtitleMacro(5, 30215);
        Character_PlayExpression_Macro("Role_5", 918, 922);

        StoryObject_Look_Character("Role_6", "Role_1");
        Character_PlayAnimation_Queued_Macro("Role_1", 97, 1);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2);
        ShowSubtitleMacro(1, 30216);
        Character_PlayExpression_Macro("Role_1", 921, 904);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2);
        ShowSubtitleMacro(1, 30217);
        Character_PlayExpression_Macro("Role_1", 921, 904);
        // Animation 111 and a Sleep(1) come between Role_1's second and third lines.
        Character_PlayAnimation_Queued_Macro("Role_1", 111, 1);
        Sleep(1);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2);
        ShowSubtitleMacro(1, 30218);
        Character_PlayExpression_Macro("Role_1", 921, 904);

        Character_PlayAnimation_Queued_Macro("Role_5", 15, 1);

        // Role_6 goes to R6p7 for the Camera_13 and Camera_14 beats and is teleported back to R6p6
        // before Camera_19.
        StoryObject_Teleport("Role_6", "R6p7");

        CameraEnable("Camera_13");
        CameraStartToLookAtPoint("Camera_13", "C13T1");
        MoveCamera("Camera_13", "C13p2", 30);
        // From here, Role_6's look switches between Role_5 and Role_1 at most changes of speaker.
        StoryObject_Look_Character("Role_6", "Role_5");
        Character_PlayExpression_Down_Queued("Role_5", 923, 922, 3);
        ShowSubtitleMacro(5, 30219);
        Character_PlayExpression_Macro("Role_5", 918, 922);
        Character_PlayAnimation_Queued_Macro("Role_5", 58, 1);
        Character_PlayExpression_Down_Queued("Role_5", 923, 922, 3);
        ShowSubtitleMacro(5, 30220);
        Character_PlayExpression_Macro("Role_5", 918, 922);

        CameraEnable("Camera_14");
        CameraStartToLookAtPoint("Camera_14", "C14T1");
        MoveCamera("Camera_14", "C14p2", 20);
        StoryObject_Look_Character("Role_6", "Role_1");
        // Animation 113 is queued twice in this beat, before Role_1's first and third lines.
        Character_PlayAnimation_Queued_Macro("Role_1", 113, 1);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2);
        ShowSubtitleMacro(1, 30221);
        Character_PlayExpression_Macro("Role_1", 921, 904);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3);
        ShowSubtitleMacro(1, 30222);
        Character_PlayExpression_Macro("Role_1", 921, 904);
        Character_PlayAnimation_Queued_Macro("Role_1", 113, 1);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3);
        ShowSubtitleMacro(1, 30223);
        Character_PlayExpression_Macro("Role_1", 921, 904);
        StoryObject_Look_Character("Role_6", "Role_5");
        // Role_5's first line here has no queued expression before it, only animation 10, 11; the
        // second line has one.
        Character_PlayAnimation_Queued_Macro("Role_5", 10, 11);
        ShowSubtitleMacro(5, 30224);
        Character_PlayExpression_Down_Queued("Role_5", 923, 922, 2);
        ShowSubtitleMacro(5, 30225);
        Character_PlayExpression_Macro("Role_5", 918, 922);

        StoryObject_Look_Character("Role_6", "Role_1");
        Character_TurnHead("Role_1", 2);
        Sleep(1);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3);
        ShowSubtitleMacro(1, 30226);
        Character_PlayExpression_Macro("Role_1", 921, 904);
        Character_TurnHead("Role_1", 0);
        Character_PlayAnimation_Queued_Macro("Role_1", 52, 53);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3);
        ShowSubtitleMacro(1, 30227);
        Character_PlayExpression_Macro("Role_1", 921, 904);

        // Removes the two effects added before the Camera_11 lines, using the same id and bone
        // pairs as the create calls.
        DestroyEffect_Character("Role_5", 2025, "FU-Bone002");
        DestroyEffect_Character("Role_5", 2026, "FU-Bone004");

        CameraEnable("Camera_15");
        MoveCamera("Camera_15", "C15p2", 20);
        StoryObject_Look_Character("Role_6", "Role_5");
        // Role_5's head is turned with 2 here and back with 0 after these lines. In between, it
        // uses Character_PlayExpression_Up_Queued instead of Down_Queued, and its first two
        // subtitles share one queued expression.
        Character_TurnHead("Role_5", 2, 0.4f, 2);
        Character_PlayExpression_Up_Queued("Role_5", 903, 901, 3);
        ShowSubtitleMacro(5, 30228);
        ShowSubtitleMacro(5, 30229);
        Character_PlayExpression_Up_Queued("Role_5", 952, 901, 3);
        ShowSubtitleMacro(5, 30230);
        Character_PlayExpression_Up_Queued("Role_5", 902, 901, 1);
        Character_TurnHead("Role_5", 0);
        Character_PlayAnimation_Queued_Macro("Role_5", 12, 3);
        Character_PlayExpression_Down_Queued("Role_5", 905, 904, 2);
        ShowSubtitleMacro(5, 30231);
        Character_PlayExpression_Macro("Role_5", 901, 904);

        // Camera_14 and then Camera_13 are enabled again with no new look-at or move calls,
        // reusing cameras set up earlier.
        CameraEnable("Camera_14");
        StoryObject_Look_Character("Role_6", "Role_1");
        Character_PlayAnimation_Queued_Macro("Role_1", 54, 1);
        Character_PlayExpression_Up("Role_1", 942);
        Character_PlayExpression_Down_Queued("Role_1", 945, 944, 1);
        ShowSubtitleMacro(1, 30232);
        Character_PlayExpression_Down_Queued("Role_1", 945, 944, 2);
        ShowSubtitleMacro(1, 30233);
        Character_PlayExpression_Macro("Role_1", 942, 944);

        StoryObject_Look_Character("Role_6", "Role_5");
        CameraEnable("Camera_13");
        Character_PlayExpression_Down_Queued("Role_5", 905, 904, 3);
        ShowSubtitleMacro(5, 30234);
        Character_PlayExpression_Macro("Role_5", 901, 904);
        Character_PlayAnimation_Queued_Macro("Role_5", 55, 3);
        Character_PlayExpression_Down_Queued("Role_5", 905, 904, 2);
        ShowSubtitleMacro(5, 30235);
        Character_PlayExpression_Macro("Role_5", 901, 904);

        StoryObject_Look_Character("Role_6", "Role_1");
        Character_PlayExpression_Up("Role_1", 901);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2);
        ShowSubtitleMacro(1, 30236);
        Character_PlayExpression_Macro("Role_1", 901, 904);
        Character_PlayAnimation_Queued_Macro("Role_1", 56, 1);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3);
        ShowSubtitleMacro(1, 30237);
        Character_PlayExpression_Macro("Role_1", 901, 904);
        // Role_5 speaks here with no camera change, and Role_6 is still pointed at Role_1.
        Character_PlayExpression_Down_Queued("Role_5", 905, 904, 3);
        ShowSubtitleMacro(5, 30238);
        Character_PlayExpression_Macro("Role_5", 901, 904);

        // Role_4 looks at Role_1 while Role_3 and then Role_4 speak. This is the only beat with
        // speaker number 4.
        CameraEnable("Camera_16");
        MoveCamera("Camera_16", "C16p2", 20);
        Character_Look_Character("Role_4", "Role_1");
        Character_PlayAnimation_Queued_Macro("Role_3", 56, 1);
        Character_PlayExpression_Up("Role_3", 921);
        Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3);
        ShowSubtitleMacro(3, 30239);
        Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3);
        ShowSubtitleMacro(3, 30240);
        Character_PlayExpression_Macro("Role_3", 921, 904);
        Character_PlayAnimation_Queued_Macro("Role_4", 102, 1);
        Character_PlayExpression_Up("Role_4", 921);
        Character_PlayExpression_Down_Queued("Role_4", 905, 904, 3);
        ShowSubtitleMacro(4, 30241);
        Character_PlayExpression_Down_Queued("Role_4", 905, 904, 2);
        ShowSubtitleMacro(4, 30242);
        Character_PlayExpression_Macro("Role_4", 921, 904);

        CameraEnable("Camera_17");
        CameraStartToLookAtPoint("Camera_17", "C17T1");
        MoveCamera("Camera_17", "C17p2", 20);
        // Role_5 looks at Role_3 for its first two lines here, then at Role_1 before Role_1
        // speaks.
        Character_Look_Character("Role_5", "Role_3");
        StoryObject_Look_Character("Role_6", "Role_5");
        Character_PlayAnimation_Queued_Macro("Role_5", 58, 1);
        Character_PlayExpression_Up("Role_5", 918);
        Character_PlayExpression_Down_Queued("Role_5", 923, 922, 3);
        ShowSubtitleMacro(5, 30243);
        Character_PlayExpression_Down_Queued("Role_5", 923, 922, 3);
        ShowSubtitleMacro(5, 30244);
        Character_PlayExpression_Macro("Role_5", 918, 922);
        StoryObject_Look_Character("Role_6", "Role_1");
        Character_Look_Character("Role_5", "Role_1");
        Character_PlayAnimation_Queued_Macro("Role_1", 13, 14);
        // Role_1's line has no expression calls, only an animation and a head turn with 0.3f and
        // 2; the line at the Camera_18 beat likewise has only animation 15.
        Character_TurnHead("Role_1", 2, 0.3f, 2);
        ShowSubtitleMacro(1, 30245);
        Character_PlayAnimation_Queued_Macro("Role_5", 102, 1);
        Character_Look_Character("Role_1", "Role_5");
        Character_PlayExpression_Down_Queued("Role_5", 923, 922, 3);
        ShowSubtitleMacro(5, 30246);
        Character_PlayExpression_Macro("Role_5", 918, 922);

        CameraEnable("Camera_18");
        CameraStartToLookAtPoint("Camera_18", "C18T1");
        MoveCamera("Camera_18", "C18p2", 20);
        Character_PlayAnimation_Queued_Macro("Role_1", 15, 1);
        ShowSubtitleMacro(1, 30247);
        Character_PlayAnimation_Queued_Macro("Role_1", 112, 1);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3);
        ShowSubtitleMacro(1, 30248);
        Character_PlayExpression_Macro("Role_1", 901, 904);
        Character_PlayAnimation_Queued_Macro("Role_3", 13, 14);
        Character_PlayExpression_Down_Queued("Role_3", 905, 904, 1);
        ShowSubtitleMacro(3, 30249);
        Character_PlayExpression_Macro("Role_3", 921, 904);

        // Role_1 faces Role_3 for two lines, then looks back at Role_5 for the third.
        Character_Look_Character("Role_1", "Role_3");
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2);
        ShowSubtitleMacro(1, 30250);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3);
        ShowSubtitleMacro(1, 30251);
        Character_PlayExpression_Macro("Role_1", 901, 904);
        Character_Look_Character("Role_1", "Role_5");
        Character_PlayAnimation_Queued_Macro("Role_1", 56, 1);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3);
        ShowSubtitleMacro(1, 30252);
        Character_PlayExpression_Macro("Role_1", 901, 904);

        // Role_6 returns to R6p6, the point from the Camera_5 teleport, for the last camera.
        StoryObject_Teleport("Role_6", "R6p6");
        CameraEnable("Camera_19");
        MoveCamera("Camera_19", "C19p2", 20);
        StoryObject_Look_Character("Role_6", "Role_5");
        Character_PlayAnimation_Queued_Macro("Role_5", 112, 1);
        Character_PlayExpression_Up("Role_5", 901);
        Character_PlayExpression_Down_Queued("Role_5", 905, 904, 1);
        ShowSubtitleMacro(5, 30253);
        Character_PlayExpression_Macro("Role_5", 901, 904);
        Character_PlayAnimation_Queued_Macro("Role_5", 55, 1);
        Character_PlayExpression_Down_Queued("Role_5", 905, 904, 3);
        ShowSubtitleMacro(5, 30254);
        Character_PlayExpression_Down_Queued("Role_5", 905, 904, 3);
        ShowSubtitleMacro(5, 30255);
        Character_PlayExpression_Macro("Role_5", 901, 904);

        // CameraFadeTo, Sleep(1) and the two unhide calls all come before ChangeMapToExplore,
        // which is the last call in the method.
        CameraFadeTo(1, 1);
        
        Sleep(1);

        HideSceneObject(463, false);
        HideSceneObject(464, false);
        // The arguments 12001, -105f, 0, -44f and 180 are passed through unchanged; this is the
        // only call in the method that names a map.
        ChangeMapToExplore(12001, -105f, 0, -44f, 180);
    }
}
