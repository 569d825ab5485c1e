/*
 * Scripts one cutscene as a single linear run of calls in the InitStories override. Setup comes
 * first, hidden behind a zero-time fade to cover: ambient light, music, the first camera, the
 * three roles, the object C8-1T2, and the roles' starting animations and expressions. The fade
 * back in follows the first MoveCamera. From there the scene is a series of dialogue blocks, each
 * opened by a camera switch or cross-fade and a MoveCamera toward a point ending in p2. Subtitle
 * ids run upward from 26313 to 26360, and the scene ends with a fade out and PlayStory handing off
 * to ME27015.
 */
using UnityEngine;
using iGUI;

/// <summary>
/// Holds no fields, and every step lives in the one overridden method, so the scene plays in
/// exactly the order of the calls below.
/// </summary>
public class ME27013 : M_StoryBase
{
    protected override void InitStories()
    {
        ChangeAmbientLight(57, 74, 100);
        // The cover fade is 1f over 0 seconds and comes before anything is enabled, so all the
        // setup below stays hidden until the CameraFadeTo(0f, 1f) further down.
        CameraFadeTo(1f, 0f);
        Story_Music(189, 100, 2, 0, 0f, 1f);
        CameraEnable("Camera_1");
        EnableCharacter("Role_5");
        EnableCharacter("Role_60");
        EnableCharacter("Role_61");
        // C8-1T2 is enabled during setup but is not touched again until StoryObject_Move sends it
        // to C8-1T2p2 near the end of the scene.
        StoryObject_Enable("C8-1T2");
        CharacterPlayAnimation("Role_5", 8);
        CharacterPlayAnimation("Role_60", 1);
        CharacterPlayAnimation("Role_61", 26);
        // Each speaker's dialogue blocks later close with a pair like this one: Role_60 uses 901
        // and 904, Role_61 uses 921 and 904, and Role_5 mostly uses 942 and 904, with 934, 935 and
        // 921 variants in some blocks.
        Character_PlayExpression_Macro("Role_5", 901, 904);
        Character_PlayExpression_Macro("Role_61", 921, 904);
        // The full-screen subtitle 26313 is shown while the screen is still covered, and the
        // camera move and the fade-in follow it.
        ShowFullScreenSubtitleMacro(26313, 2, 2);
        // The third argument of MoveCamera is 20f throughout this scene, except 1f for the
        // Camera_4-1 shot and 12f for Camera_8-1.
        MoveCamera("Camera_1", "C1p2", 20f);
        CameraFadeTo(0f, 1f);
        // This one-second Sleep equals the fade length passed just above, so the head turns and
        // the first line come after the fade-in has had its time.
        Sleep(1f);
        Character_Look_Character("Role_5", "Role_60");
        Character_Look_Character("Role_60", "Role_5");
        Character_Look_Character("Role_61", "Role_5");
        Character_PlayExpression_Up("Role_5", 942);
        // Spoken lines follow a fixed pattern. A Character_PlayExpression_Down_Queued call for the
        // speaker, usually with 2f or 3f, comes first. Then comes ShowSubtitleMacro, whose first
        // argument is that role's number: 5 for Role_5, 60 for Role_60 and 61 for Role_61.
        Character_PlayExpression_Down_Queued("Role_5", 905, 904, 2f);
        ShowSubtitleMacro(5, 26314);
        Character_PlayExpression_Down_Queued("Role_5", 905, 904, 3f);
        ShowSubtitleMacro(5, 26315);
        Character_PlayExpression_Macro("Role_5", 942, 904);
        CreateEffect_Character("Role_5", 2025, "FU-Bone002");
        CreateEffect_Character("Role_5", 2026, "FU-Bone004");
        // Role_5 looks at Role_61, holds for the one-second Sleep, then turns its look back to
        // Role_60 before its next line.
        Character_Look_Character("Role_5", "Role_61");
        Sleep(1f);
        Character_Look_Character("Role_5", "Role_60");
        Character_PlayAnimation_Queued_Macro("Role_5", 9, 1);
        Character_PlayExpression_Down_Queued("Role_5", 905, 904, 3f);
        ShowSubtitleMacro(5, 26316);
        Character_PlayExpression_Macro("Role_5", 942, 904);
        // Story_Music is called again here with 125, replacing the 189 set at setup, while
        // Role_5's speech is still going on.
        Story_Music(125, 125, 2, 0, 0f, 1f);
        Character_PlayExpression_Down_Queued("Role_5", 905, 904, 3f);
        // This single call pairs the queued animation 58 then 1 with subtitle 26317 for speaker 5.
        // Elsewhere the same job takes a separate animation call followed by ShowSubtitleMacro.
        Character_PlayAnimationQueued_Subtitle_Macro("Role_5", 58, 1, 5, 26317);
        Character_PlayExpression_Macro("Role_5", 942, 904);
        // Camera_2 is switched to with CameraEnable rather than a cross-fade, and its look-at
        // point C2T1 is set before the move starts.
        CameraEnable("Camera_2");
        CameraStartToLookAtPoint("Camera_2", "C2T1");
        MoveCamera("Camera_2", "C2p2", 20f);
        // Role_60's animations bracket its speech, with 52 then 53 before the lines and 54 then 1
        // after them. The Camera_3 block below repeats this bracket.
        Character_PlayAnimation_Queued_Macro("Role_60", 52, 53);
        Character_PlayExpression_Down_Queued("Role_60", 905, 904, 2f);
        ShowSubtitleMacro(60, 26318);
        Character_PlayExpression_Down_Queued("Role_60", 905, 904, 3f);
        ShowSubtitleMacro(60, 26319);
        Character_PlayExpression_Down_Queued("Role_60", 905, 904, 3f);
        ShowSubtitleMacro(60, 26320);
        Character_PlayExpression_Macro("Role_60", 901, 904);
        Character_PlayAnimation_Queued_Macro("Role_60", 54, 1);
        Character_PlayAnimation_Queued_Macro("Role_5", 58, 1);
        Character_PlayExpression_Down_Queued("Role_5", 905, 904, 3f);
        ShowSubtitleMacro(5, 26321);
        Character_PlayExpression_Down_Queued("Role_5", 905, 904, 3f);
        ShowSubtitleMacro(5, 26322);
        Character_PlayExpression_Macro("Role_5", 942, 904);
        CameraEnable("Camera_3");
        MoveCamera("Camera_3", "C3p2", 20f);
        Character_PlayAnimation_Queued_Macro("Role_60", 52, 53);
        Character_PlayExpression_Down_Queued("Role_60", 905, 904, 3f);
        ShowSubtitleMacro(60, 26323);
        Character_PlayExpression_Down_Queued("Role_60", 905, 904, 3f);
        ShowSubtitleMacro(60, 26324);
        Character_PlayExpression_Down_Queued("Role_60", 905, 904, 3f);
        ShowSubtitleMacro(60, 26325);
        Character_PlayAnimation_Queued_Macro("Role_60", 54, 1);
        Character_PlayExpression_Down_Queued("Role_60", 905, 904, 3f);
        ShowSubtitleMacro(60, 26326);
        Character_PlayExpression_Down_Queued("Role_60", 905, 904, 3f);
        ShowSubtitleMacro(60, 26327);
        Character_PlayExpression_Macro("Role_60", 901, 904);
        CameraEnable("Camera_4");
        CameraStartToLookAtPoint("Camera_4", "C4T1");
        MoveCamera("Camera_4", "C4p2", 20f);
        // Role_5's head-turn value goes 0 here, 2 before the next line and 0 again after it, with
        // the same 0.4f and 4f each time, around the Face-controller effects 2029 to 2032.
        Character_TurnHead("Role_5", 0, 0.4f, 4f);
        CreateEffect_Character("Role_5", 2029, "Face-controller");
        Character_PlayExpression_Up_Queued("Role_5", 935, 934, 1f);
        Character_PlayExpression_Down_Queued("Role_5", 949, 937, 3f);
        // This line uses ShowSubtitle instead of the macro and is ended by the explicit WaitAnyKey
        // and HideSubtitle calls below. Effects 2030, 2031 and 2032 and the one-second Sleep
        // therefore run between showing 26328 and waiting for a key.
        ShowSubtitle(5, 26328);
        CreateEffect_Character("Role_5", 2030, "Face-controller");
        CreateEffect_Character("Role_5", 2031, "Face-controller");
        Sleep(1f);
        CreateEffect_Character("Role_5", 2032, "Face-controller");
        WaitAnyKey();
        HideSubtitle();
        Character_PlayExpression_Up_Queued("Role_5", 935, 934, 1f);
        Character_TurnHead("Role_5", 2, 0.4f, 4f);
        Character_PlayExpression_Down_Queued("Role_5", 955, 925, 1f);
        // The Sleep keeps the 955 expression, which was queued with 1f, in place for a second
        // before the next line's expression is queued.
        Sleep(1f);
        Character_PlayExpression_Down_Queued("Role_5", 926, 925, 3f);
        ShowSubtitleMacro(5, 26329);
        Character_TurnHead("Role_5", 0, 0.4f, 4f);
        Character_PlayExpression_Down_Queued("Role_5", 926, 925, 3f);
        Character_PlayAnimationQueued_Subtitle_Macro("Role_5", 58, 1, 5, 26330);
        Character_PlayExpression_Macro("Role_5", 934, 925);
        CameraEnable("Camera_5");
        CameraStartToLookAtPoint("Camera_5", "C5T1");
        MoveCamera("Camera_5", "C5p2", 20f);
        ShowSubtitleMacro(60, 26331);
        // Role_60's head is reset to 0 before its body turns toward Role_61 with 1f, 5 and 1.
        // Later it turns back to Role_5 with only 0f given.
        Character_TurnHead("Role_60", 0);
        CharacterRotateToCharacterAndWait("Role_60", "Role_61", 1f, 5, 1);
        Character_PlayExpression_Down_Queued("Role_60", 905, 904, 3f);
        ShowSubtitleMacro(60, 26332);
        Character_PlayExpression_Macro("Role_60", 901, 904);
        Character_PlayExpression_Macro("Role_61", 921, 904);
        ShowSubtitleMacro(61, 26333);
        Character_Look_Character("Role_5", "Role_61");
        Character_PlayAnimation_Queued_Macro("Role_5", 58, 1);
        Character_PlayExpression_Down_Queued("Role_5", 938, 937, 3f);
        ShowSubtitleMacro(5, 26334);
        Character_PlayExpression_Down_Queued("Role_5", 938, 937, 2f);
        ShowSubtitleMacro(5, 26335);
        Character_PlayExpression_Macro("Role_5", 934, 937);
        // Role_60 turns back toward Role_5 here, before the cut to Camera_6.
        CharacterRotateToCharacterAndWait("Role_60", "Role_5", 0f);
        CameraEnable("Camera_6");
        CameraStartToLookAtPoint("Camera_6", "C6T1");
        MoveCamera("Camera_6", "C6p2", 20f);
        Character_TurnHead("Role_61", 2, 0.4f, 4f);
        Character_PlayExpression_Macro("Role_61", 903, 954);
        // The one-second Sleep holds Role_61's 903 and 954 pair after its head turn and before its
        // first line in this shot.
        Sleep(1f);
        ShowSubtitleMacro(61, 26336);
        Character_PlayExpression_Macro("Role_61", 921, 904);
        Character_Look_Character("Role_60", "Role_5");
        Character_PlayExpression_Down_Queued("Role_61", 905, 904, 3f);
        ShowSubtitleMacro(61, 26337);
        Character_PlayExpression_Down_Queued("Role_61", 905, 904, 3f);
        ShowSubtitleMacro(61, 26338);
        Character_PlayExpression_Macro("Role_61", 921, 904);
        CameraEnable("Camera_7");
        CameraStartToLookAtPoint("Camera_7", "C7T1");
        MoveCamera("Camera_7", "C7p2", 20f);
        Character_PlayExpression_Up_Queued("Role_5", 902, 942, 1f);
        Character_PlayExpression_Down_Queued("Role_5", 905, 904, 2f);
        ShowSubtitleMacro(5, 26339);
        Character_PlayExpression_Macro("Role_5", 942, 904);
        Character_PlayExpression_Down_Queued("Role_61", 905, 904, 3f);
        ShowSubtitleMacro(61, 26340);
        Character_PlayExpression_Down_Queued("Role_61", 905, 904, 3f);
        ShowSubtitleMacro(61, 26341);
        Character_PlayExpression_Down_Queued("Role_61", 905, 904, 2f);
        Character_Look_Character("Role_61", "Role_5");
        ShowSubtitleMacro(61, 26342);
        Character_PlayExpression_Macro("Role_61", 921, 904);
        // Role_5's upper expression is set to 921 before the cut, and 921 with 904 closes its
        // block after 26344.
        Character_PlayExpression_Up("Role_5", 921);
        CameraEnable("Camera_7-1");
        CameraStartToLookAtPoint("Camera_7-1", "C7-1T1");
        MoveCamera("Camera_7-1", "C7-1p2", 20f);
        Character_PlayAnimation_Queued_Macro("Role_5", 97, 1);
        Character_PlayExpression_Down_Queued("Role_5", 905, 904, 3f);
        ShowSubtitleMacro(5, 26343);
        Character_PlayExpression_Down_Queued("Role_5", 905, 904, 3f);
        ShowSubtitleMacro(5, 26344);
        Character_PlayExpression_Macro("Role_5", 921, 904);
        CameraEnable("Camera_6-1");
        MoveCamera("Camera_6-1", "C6-1p2", 20f);
        Character_PlayExpression_Down_Queued("Role_61", 954, 904, 2f);
        Sleep(1f);
        Character_PlayExpression_Down_Queued("Role_61", 905, 904, 2f);
        ShowSubtitleMacro(61, 26345);
        Character_PlayExpression_Down_Queued("Role_61", 905, 904, 3f);
        ShowSubtitleMacro(61, 26346);
        Character_PlayExpression_Down_Queued("Role_61", 905, 904, 3f);
        ShowSubtitleMacro(61, 26347);
        Character_PlayExpression_Down_Queued("Role_61", 905, 904, 3f);
        ShowSubtitleMacro(61, 26348);
        Character_PlayExpression_Macro("Role_61", 921, 904);
        // A 0.5f cross-fade and a 1f move make this the fastest shot change in the scene; the
        // other cross-fades use 1.5f.
        CameraCrossFade("Camera_6-1", "Camera_4-1", 0.5f);
        MoveCamera("Camera_4-1", "C4-1p2", 1f);
        Character_PlayAnimation_Queued_Macro("Role_5", 7, 8);
        Character_PlayExpression_Down_Queued("Role_5", 945, 944, 2f);
        ShowSubtitleMacro(5, 26349);
        Character_PlayExpression_Down_Queued("Role_5", 945, 944, 2f);
        ShowSubtitleMacro(5, 26350);
        Character_PlayExpression_Macro("Role_5", 942, 944);
        CameraEnable("Camera_7-2");
        CameraStartToLookAtPoint("Camera_7-2", "C7-2T1");
        MoveCamera("Camera_7-2", "C7-2p2", 20f);
        Character_PlayExpression_Down_Queued("Role_61", 905, 904, 2f);
        ShowSubtitleMacro(61, 26351);
        Character_PlayAnimation_Queued_Macro("Role_5", 9, 1);
        Character_PlayExpression_Down_Queued("Role_61", 905, 904, 3f);
        ShowSubtitleMacro(61, 26352);
        Character_PlayExpression_Macro("Role_61", 921, 904);
        Character_TurnHead("Role_5", 2, 0.4f, 4f);
        Character_PlayExpression_Down_Queued("Role_5", 955, 904, 2f);
        Sleep(1f);
        Character_PlayExpression_Down_Queued("Role_5", 945, 944, 2f);
        ShowSubtitleMacro(5, 26353);
        Character_PlayExpression_Down_Queued("Role_5", 945, 944, 3f);
        ShowSubtitleMacro(5, 26354);
        Character_PlayExpression_Macro("Role_5", 942, 944);
        Character_TurnHead("Role_5", 0);
        CameraCrossFade("Camera_7-2", "Camera_8-1", 1.5f);
        CameraStartToLookAtPoint("Camera_8-1", "C8-1T1");
        MoveCamera("Camera_8-1", "C8-1p2", 12f);
        Character_PlayAnimation_Queued_Macro("Role_5", 79, 80);
        Character_PlayExpression_Up_Queued("Role_5", 935, 934, 3f);
        Character_PlayExpression_Down_Queued("Role_5", 938, 937, 3f);
        ShowSubtitleMacro(5, 26355);
        Character_PlayExpression_Down_Queued("Role_5", 938, 937, 3f);
        ShowSubtitleMacro(5, 26356);
        Character_PlayExpression_Macro("Role_5", 935, 937);
        // C8-1T2 moves to C8-1T2p2 with 1f. A head turn and a one-second Sleep follow before
        // Camera_6 is enabled again.
        StoryObject_Move("C8-1T2", "C8-1T2p2", 1f);
        Character_TurnHead("Role_61", 2, 0.4f, 4f);
        Sleep(1f);
        CameraEnable("Camera_6");
        Character_PlayExpression_Up_Queued("Role_61", 903, 901, 1f);
        Character_PlayExpression_Down_Queued("Role_61", 955, 904, 1f);
        Sleep(1f);
        // Role_61's queued animation 27 then 1 gets two seconds. Its head is then reset, its
        // animation set to 1 and it is teleported to R61p2, all before the cross-fade to
        // Camera_8-2 starts.
        Character_PlayAnimation_Queued_Macro("Role_61", 27, 1);
        Sleep(2f);
        Character_TurnHead("Role_61", 0);
        CharacterPlayAnimation("Role_61", 1);
        CharacterTeleport("Role_61", "R61p2");
        CameraCrossFade("Camera_6", "Camera_8-2", 1.5f);
        MoveCamera("Camera_8-2", "C8-2p2", 20f);
        // This is the one AndWait move in the scene. Sound effect 5169 follows it directly with no
        // Sleep, unlike the plain CharacterMove calls at the end.
        CharacterMoveAndWait("Role_61", "R61p3", 5, 0.5f);
        Play_SoundEffect(5169, 1);
        Character_TurnHead("Role_61", 2);
        Character_PlayExpression_Down_Queued("Role_61", 905, 904, 3f);
        ShowSubtitleMacro(61, 26357);
        Character_PlayExpression_Down_Queued("Role_61", 905, 904, 3f);
        ShowSubtitleMacro(61, 26358);
        Character_PlayExpression_Down_Queued("Role_61", 905, 904, 3f);
        ShowSubtitleMacro(61, 26359);
        Character_PlayExpression_Macro("Role_61", 921, 904);
        Character_Look_Character("Role_61", "Role_5");
        Character_PlayExpression_Down_Queued("Role_61", 905, 904, 3f);
        ShowSubtitleMacro(61, 26360);
        Character_PlayExpression_Macro("Role_61", 921, 904);
        // All three head turns are reset to 0 before Role_60 and Role_61 are teleported to R60p2
        // and R61p4, the starting points of the final moves.
        Character_TurnHead("Role_5", 0);
        Character_TurnHead("Role_60", 0);
        Character_TurnHead("Role_61", 0);
        CharacterTeleport("Role_60", "R60p2");
        CharacterTeleport("Role_61", "R61p4");
        CharacterPlayAnimation("Role_5", 1);
        Character_PlayAnimation_Queued_Macro("Role_5", 361, 366);
        CameraCrossFade("Camera_8-2", "Camera_9", 1.5f);
        MoveCamera("Camera_9", "C9p2", 20f);
        Play_SoundEffect(5168, 1);
        // Both moves use the non-waiting form, so the Sleep(2f) calls set the timing. Both roles
        // start together, Role_60 gets its next target R60p4 two seconds later, and the fade
        // starts two seconds after that.
        CharacterMove("Role_60", "R60p3", 5, 0.5f, 1);
        CharacterMove("Role_61", "R61p5", 5, 0.5f, 1);
        Sleep(2f);
        CharacterMove("Role_60", "R60p4", 5, 0.5f, 1);
        Sleep(2f);
        // The 3f Sleep equals the 3f fade, so PlayStory runs once the fade has had its full time.
        // ME27015 then opens with its own zero-time cover fade.
        CameraFadeTo(1f, 3f);
        Sleep(3f);
        // 9001 is also the first argument that ME27015 passes to ChangeMapToExplore at its end.
        PlayStory(9001, "ME27015");
    }
}
