/*
 * Plays one scripted scene by calling inherited M_StoryBase helpers in a fixed order from
 * InitStories. It sets lighting and music, fades in, and brings on Role_1, Role_3 and Role_4 plus
 * the story object Role_6 behind effects. It then runs a long sequence of subtitled lines with
 * expressions, head turns, animations and camera shots, and finally fades out and switches to an
 * explore map. The class keeps no state of its own. Every target is named by a string (roles,
 * cameras, points such as R1p2 or C3T1) or by a numeric id, so the order of the calls is the
 * timeline of the scene.
 */
using UnityEngine;

/// <summary>
/// Declares nothing beyond the InitStories override, so its behaviour is only the order and
/// arguments of the base-class calls made there.
/// </summary>
public class ME28011 : global::M_StoryBase
{
    /// <summary>
    /// Timing comes from placement: Sleep and WaitCharacterAnimationStop calls split the steps into
    /// groups, and within the dialogue each group of expression and animation calls sits just
    /// before the subtitle it goes with.
    /// </summary>
    protected override void InitStories()
    {

        // Lighting and hair-light setup runs before any character is enabled, and hair light is
        // turned off only for the three Character_* roles, not for the story object Role_6.
        ChangeAmbientLight(57, 74, 100);
        DisableCharacterHairLight("Role_1");
        DisableCharacterHairLight("Role_3");
        DisableCharacterHairLight("Role_4");

        Story_Music(6, 8);


        // The opening runs CameraFadeTo(1f, 0f), enables Camera_1, starts its move and then calls
        // CameraFadeTo(0f, 1f). The closing CameraFadeTo(1f, 1f) before the map change mirrors
        // this first call.
        CameraFadeTo(1f, 0f);
        CameraEnable("Camera_1");

        MoveCamera("Camera_1", "C1p2", 20);
        CameraFadeTo(0f, 1f);


        // Two one-second sleeps back to back give a 2-second hold on the moving Camera_1 before
        // the first sound and effect.
        Sleep(1);
        Sleep(1);

        // Effect 1310 at R1p1, and effect 1302 at R1p1, R3p1 and R4p1, stay in place until the
        // DestroyEffect_Point calls after the next fade-out. Each destroy repeats the exact point
        // and id pair used here, so a change to one side needs the same change to the other.
        Play_SoundEffect(5105, 1);
        CreateEffect_Point("R1p1", 1310);
        Sleep(0.5f);
        
        Play_SoundEffect(4508, 1);
        CreateEffect_Point("R1p1", 1302);
        CreateEffect_Point("R3p1", 1302);
        CreateEffect_Point("R4p1", 1302);
        
        
        Sleep(0.5f);
        
        // The cast is enabled only after the effects have started and a further 0.5 seconds have
        // passed, so the effects come first on screen.
        EnableCharacter("Role_1");
        EnableCharacter("Role_3");
        EnableCharacter("Role_4");
        StoryObject_Enable("Role_6");

        
        // Role_6 is handled only through StoryObject_* calls throughout the file, while Role_1,
        // Role_3 and Role_4 use Character_* calls.
        Character_PlayExpression_Up("Role_1", ExpressionDef.邪魅一笑);
        CharacterPlayAnimation("Role_1", 272);
        CharacterPlayAnimation("Role_3", 215);
        CharacterPlayAnimation("Role_4", 115);
        StoryObject_PlayAnim("Role_6", 3012);


        // Character_PlayExpression_Macro takes two ExpressionDef values. In the dialogue below it
        // mostly follows a subtitle and sets the pair a character holds until its next queued
        // expression.
        Character_PlayExpression_Macro("Role_1", ExpressionDef.自然立正, ExpressionDef.窥视);
        Character_PlayExpression_Macro("Role_3", ExpressionDef.自然立正, ExpressionDef.窥视);
        Character_PlayExpression_Macro("Role_4", ExpressionDef.自然立正, ExpressionDef.窥视);


        // A 0.5-second sleep plus a 1-second sleep gives a 1.5-second pause before the first
        // subtitle.
        Sleep(0.5f);

        Sleep(1f);

        // The first argument of ShowSubtitleMacro is 1, 3, 4 or 6 in every call here and usually
        // matches the suffix of the role whose expressions surround the line. The second argument
        // is an id, and ids rise from 28308, but call order sets display order: 28319 comes
        // between 28314 and 28315, and 28377 comes between 28329 and 28330.
        ShowSubtitleMacro(3, 28308);

        ShowSubtitleMacro(3, 28309);


        // The fade-out and 1-second sleep cover the reset below. The effects are removed, the look
        // points enabled and the cast moved to their p2 points before Camera_3 fades back in.
        CameraFadeTo(1f, 1f);
        Sleep(1f);


        DestroyEffect_Point("R1p1", 1310);
        DestroyEffect_Point("R1p1", 1302);
        DestroyEffect_Point("R3p1", 1302);
        DestroyEffect_Point("R4p1", 1302);

        // lookpoint3 and lookpoint4 are enabled here, well before Role_1's first
        // Character_Look_StoryObject calls target them.
        StoryObject_Enable("lookpoint3");
        StoryObject_Enable("lookpoint4");


        // The number after p in each point name marks the block of the scene. The cast later moves
        // to p3, p4 and, for Role_3, p5 points, while Role_4 and Role_6 also use the -1 variants
        // R4p3-1 and R6p4-1.
        CharacterTeleport("Role_1", "R1p2");
        CharacterTeleport("Role_3", "R3p2");
        CharacterTeleport("Role_4", "R4p2");
        StoryObject_Teleport("Role_6", "R6p2");
        CharacterPlayAnimation("Role_1", 479);
        CharacterPlayAnimation("Role_3", 327);
        CharacterPlayAnimation("Role_4", 20);
        StoryObject_PlayAnim("Role_6", 2);

        Character_PlayExpression_Up("Role_1", ExpressionDef.邪魅一笑);

        Character_PlayExpression_Macro("Role_3", ExpressionDef.微笑, ExpressionDef.奇思奇想);
        Character_PlayExpression_Macro("Role_4", ExpressionDef.微笑, ExpressionDef.奇思奇想);


        // Loop sound 4508 and effect 1613 at effectp1 start together. They are ended together by
        // Stop_SoundEffect(4508) and DestroyEffect_Point("effectp1", 1613) when Camera_4 takes
        // over. Sound 4508 was also played once earlier through Play_SoundEffect.
        Play_SoundEffect_Loop(4508);
        CreateEffect_Point("effectp1", 1613);
        Character_Look_Character("Role_3", "Role_1");
        Character_Look_Character("Role_4", "Role_1");
        StoryObject_Look_Character("Role_6", "Role_1");

        Sleep(1);

        // Most shots follow the same pattern: enable the camera, aim it at its CnT1 point, then
        // MoveCamera it to its Cnp2 point with a third argument of 10, 20, 25 or 30. Camera_1,
        // Camera_8, Camera_10, Camera_12 and Camera_16 are moved without a look-at point.
        CameraEnable("Camera_3");
        CameraStartToLookAtPoint("Camera_3", "C3T1");
        MoveCamera("Camera_3", "C3p2", 20);
        CameraFadeTo(0f, 1f);
        Sleep(1);

        Play_SoundEffect(6542, 2);


        ShowSubtitleMacro(3, 28310);
        // Character_TurnHead is called with four arguments in some places and with only a mode in
        // others. The inline comments further down name modes 1, 3, 4 and 0.
        Character_PlayExpression_Up("Role_3", ExpressionDef.撒娇点头);
        Character_TurnHead("Role_3", 2, 0.4f, 4);
        ShowSubtitleMacro(3, 28311);
        Character_PlayExpression_Up("Role_3", ExpressionDef.微笑);
        Character_Look_Character("Role_3", "Role_1");

        ShowSubtitleMacro(3, 28312);

        // Each queued expression call takes two ExpressionDef values and a trailing number, from
        // 0.3 to 3 in this file. Across the dialogue a Down_Queued call, sometimes with an
        // Up_Queued call before it, comes just before a subtitle, and a Macro call afterwards sets
        // the resting pair.
        Character_PlayExpression_Up_Queued("Role_1", ExpressionDef.邪魅一笑, ExpressionDef.自然立正, 0.6f);

        ShowSubtitleMacro(1, 28313);
        Character_PlayExpression_Macro("Role_1", ExpressionDef.自然立正, ExpressionDef.窥视);

        // Animation 480 queued here is the one WaitCharacterAnimationStop names further down, so
        // the two ids must stay in step for that wait to track this animation.
        Character_PlayAnimation_Queued_Macro("Role_1", 480, 467);
        // After only 0.8 seconds of animation 480, the cast is teleported to their p3 points and
        // Camera_4 is set up while it is still playing.
        Sleep(0.8f);


        CharacterTeleport("Role_1", "R1p3");
        CharacterTeleport("Role_3", "R3p3");
        CharacterTeleport("Role_4", "R4p3");
        StoryObject_Teleport("Role_6", "R6p3");
     

        CameraEnable("Camera_4");
        CameraStartToLookAtPoint("Camera_4", "C4T1");
        MoveCamera("Camera_4", "C4p2", 30);
        Stop_SoundEffect(4508);
        DestroyEffect_Point("effectp1", 1613);

        Character_TurnHead("Role_3", 1, 0.2f, 6); //低头

        Character_PlayAnimation_Queued_Macro("Role_3", 329, 330);

        // The code waits until Role_1's animation 480 stops, so the head turns below follow the
        // end of that gesture. Role_3's head turn and queued 329 then 330 have already started by
        // this point.
        WaitCharacterAnimationStop("Role_1", 480);

        // Mode 3 is held for 1 second and then mode 4 for 1 second before the reset to 0, 2
        // seconds in all.
        Character_TurnHead("Role_1", 3); //紧张
        Sleep(1f);

        Character_TurnHead("Role_1", 4); //怒视

        Sleep(1f);

        Character_TurnHead("Role_1", 0); //复原


        Character_PlayExpression_Down_Queued("Role_1", ExpressionDef.流泪, ExpressionDef.窥视, 2);

        ShowSubtitleMacro(1, 28314);

        Character_PlayExpression_Macro("Role_1", ExpressionDef.自然立正, ExpressionDef.窥视);
        Play_SoundEffect(6536, 1);

        // Role_6 moves to R6p4 just before the only subtitle with speaker 6 (28319). Later it is
        // teleported on to R6p4-1 and then R6p5.
        StoryObject_Move_PlayAnim("Role_6", "R6p4", 1, 3);
        Character_TurnHead("Role_1", 4, 0.6f, 1);

        ShowSubtitleMacro(6, 28319);


        StoryObject_PlayAnimation_Queued_Macro("Role_6", 3014, 3015);
        Character_Look_Character("Role_4", "Role_1");
        Character_PlayExpression_Down_Queued("Role_4", ExpressionDef.思考, ExpressionDef.疑惑, 2);
        ShowSubtitleMacro(4, 28315);
        Character_PlayAnimation_Queued_Macro("Role_4", 23, 20);
        Character_PlayExpression_Down_Queued("Role_4", ExpressionDef.思考, ExpressionDef.疑惑, 3);
        ShowSubtitleMacro(4, 28316);
        Character_PlayExpression_Macro("Role_4", ExpressionDef.疲惫持平, ExpressionDef.疑惑);
        // Role_1 looks at lookpoint3, holds for 1 second, then switches to lookpoint4, the point
        // the later Character_Look_StoryObject calls reuse.
        Character_Look_StoryObject("Role_1", "lookpoint3");
        Sleep(1f);
        Character_Look_StoryObject("Role_1", "lookpoint4");
        Character_PlayExpression_Down_Queued("Role_1", ExpressionDef.思考, ExpressionDef.疑惑, 2);

        ShowSubtitleMacro(1, 28317);
        Character_PlayExpression_Macro("Role_1", ExpressionDef.疲惫持平, ExpressionDef.疑惑);
        Character_PlayExpression_Down_Queued("Role_4", ExpressionDef.猜忌, ExpressionDef.疑惑, 2);
        Sleep(1f);
        Character_PlayExpression_Down_Queued("Role_4", ExpressionDef.思考, ExpressionDef.疑惑, 2);
        ShowSubtitleMacro(4, 28318);
        Character_PlayExpression_Macro("Role_4", ExpressionDef.疲惫持平, ExpressionDef.疑惑);

        Character_Look_Character("Role_3", "Role_1");
        Character_PlayAnimation_Queued_Macro("Role_3", 331, 26);
        
        Character_TurnHead("Role_1", 2, 0.3f, 1);

        Character_PlayExpression_Up_Queued("Role_1", ExpressionDef.邪魅一笑, ExpressionDef.疲惫持平, 2);
        Character_PlayExpression_Down_Queued("Role_1", ExpressionDef.思考, ExpressionDef.疑惑, 3);

        ShowSubtitleMacro(1, 28325);

        Character_PlayExpression_Macro("Role_1", ExpressionDef.疲惫持平, ExpressionDef.疑惑);


        Character_Look_StoryObject("Role_1", "lookpoint4");
        Character_PlayAnimation_Queued_Macro("Role_1", 469, 467);
        Character_PlayExpression_Down_Queued("Role_1", ExpressionDef.思考, ExpressionDef.疑惑, 3);

        ShowSubtitleMacro(1, 28326);

        Character_PlayExpression_Macro("Role_1", ExpressionDef.疲惫持平, ExpressionDef.疑惑);


        CameraEnable("Camera_5");//艾文空镜
        CameraStartToLookAtPoint("Camera_5", "C5T1");
        MoveCamera("Camera_5", "C5p2", 20);
        // Role_3 looks at Role_4 for Role_4's lines in this shot and is turned back to Role_1 once
        // Camera_6 starts.
        Character_Look_Character("Role_3", "Role_4");
        Character_TurnHead("Role_4", 2, 0.4f, 4);
        Character_PlayExpression_Up_Queued("Role_4", ExpressionDef.撒娇点头, ExpressionDef.微笑, 0.3f);
        Character_PlayExpression_Down_Queued("Role_4", ExpressionDef.慌张, ExpressionDef.疑惑, 3);

        ShowSubtitleMacro(4, 28327);

        Character_PlayAnimation_Queued_Macro("Role_4", 22, 20);

        Character_PlayExpression_Up_Queued("Role_4", ExpressionDef.撒娇点头, ExpressionDef.微笑, 0.3f);
        Character_PlayExpression_Down_Queued("Role_4", ExpressionDef.思考, ExpressionDef.疑惑, 3);

        ShowSubtitleMacro(4, 28328);
        Character_Look_Character("Role_4", "Role_1");
        Character_PlayAnimation_Queued_Macro("Role_4", 23, 20);
        Character_PlayExpression_Down_Queued("Role_4", ExpressionDef.思考, ExpressionDef.疑惑, 3);
        ShowSubtitleMacro(4, 28329);
        Character_PlayExpression_Macro("Role_4", ExpressionDef.微笑, ExpressionDef.疑惑);
        Character_TurnHead("Role_4", 2, 0.4f, 4);
        Character_PlayExpression_Up_Queued("Role_4", ExpressionDef.撒娇点头, ExpressionDef.微笑, 1);
        Character_PlayExpression_Down_Queued("Role_4", ExpressionDef.爱慕, ExpressionDef.疑惑, 1);
        Sleep(1);
        Character_PlayExpression_Down_Queued("Role_4", ExpressionDef.思考, ExpressionDef.疑惑, 3);
        // Subtitle 28377 is shown here, between 28329 and 28330, out of numeric order.
        ShowSubtitleMacro(4, 28377);
        Character_PlayExpression_Macro("Role_4", ExpressionDef.微笑, ExpressionDef.疑惑);
        

        Character_Look_Character("Role_4", "Role_1");

        // Before Camera_6 starts, Role_1 is rotated to 255 with 0 as the last argument, and Role_4
        // and Role_6 move to their -1 points. Role_4 returns to R4p3 after the Camera_7 lines,
        // while Role_6 stays until the p5 teleport.
        CharacterRotateToAngle("Role_1", 255, 0);
        CharacterTeleport("Role_4", "R4p3-1");
        StoryObject_Teleport("Role_6", "R6p4-1");
        // Role_6 is turned toward Role_1 only after its teleport, so it faces Role_1 from R6p4-1.
        StoryObject_RotateTo_Character("Role_6", "Role_1", 0);
        StoryObject_PlayAnimation_Queued_Macro("Role_6", 3004, 1);

        CameraEnable("Camera_6");
        CameraStartToLookAtPoint("Camera_6", "C6T1");
        MoveCamera("Camera_6", "C6p2", 20);
        Character_Look_Character("Role_3", "Role_1");
        Character_PlayExpression_Down_Queued("Role_1", ExpressionDef.戏谑, ExpressionDef.慌张, 3);

        ShowSubtitleMacro(1, 28330);

        Character_TurnHead("Role_1", 3, 0.4f, 4);

        Character_PlayExpression_Up_Queued("Role_1", ExpressionDef.白眼嘲讽, ExpressionDef.郁闷, 0.3f);
        Character_PlayExpression_Down_Queued("Role_1", ExpressionDef.思考, ExpressionDef.疑惑, 3);

        ShowSubtitleMacro(1, 28331);

        Character_PlayExpression_Macro("Role_1", ExpressionDef.郁闷, ExpressionDef.疑惑);

        // In every cross-fade in this file, the first camera is the one most recently enabled or
        // faded to. A shot inserted before a cross-fade therefore means updating that cross-fade's
        // first argument.
        CameraCrossFade("Camera_6", "Camera_6-1", 0.5f);
        CameraStartToLookAtPoint("Camera_6-1", "C6-1T1");
        MoveCamera("Camera_6-1", "C6-1p2", 30);
        Character_Look_Character("Role_3", "Role_4");
        Character_PlayAnimation_Queued_Macro("Role_4", 22, 20);
        Character_PlayExpression_Down_Queued("Role_4", ExpressionDef.思考, ExpressionDef.疑惑, 3);
        ShowSubtitleMacro(4, 28332);

        Character_PlayExpression_Down_Queued("Role_4", ExpressionDef.思考, ExpressionDef.疑惑, 3);
        ShowSubtitleMacro(4, 28333);

        Character_PlayAnimation_Queued_Macro("Role_4", 24, 20);
        Character_PlayExpression_Down_Queued("Role_4", ExpressionDef.思考, ExpressionDef.疑惑, 3);
        ShowSubtitleMacro(4, 28334);

        Character_PlayExpression_Macro("Role_4", ExpressionDef.疲惫持平, ExpressionDef.疑惑);
        Character_Look_Character("Role_3", "Role_1");

        Character_PlayExpression_Up_Queued("Role_1", ExpressionDef.邪魅一笑, ExpressionDef.挑眉, 1);
        Character_PlayExpression_Down_Queued("Role_1", ExpressionDef.思考, ExpressionDef.疑惑, 2);

        ShowSubtitleMacro(1, 28335);

        Character_PlayExpression_Down_Queued("Role_1", ExpressionDef.思考, ExpressionDef.疑惑, 3);
        ShowSubtitleMacro(1, 28336);
        Character_PlayExpression_Macro("Role_1", ExpressionDef.挑眉, ExpressionDef.疑惑);

        ShowSubtitleMacro(4, 28337);

        Character_TurnHead("Role_1", 2, 0.4f, 2);

        Sleep(1);

        Character_PlayExpression_Up_Queued("Role_1", ExpressionDef.邪魅一笑, ExpressionDef.疲惫持平, 1);
        Character_PlayExpression_Down_Queued("Role_1", ExpressionDef.思考, ExpressionDef.疑惑, 3);
        ShowSubtitleMacro(1, 28338);
        Character_PlayExpression_Macro("Role_1", ExpressionDef.疲惫持平, ExpressionDef.疑惑);


        CameraCrossFade("Camera_6-1", "Camera_7", 0.5f);
        CameraStartToLookAtPoint("Camera_7", "C7T1");
        MoveCamera("Camera_7", "C7p2", 25);
        Character_TurnHead("Role_4", 2);
        Character_PlayExpression_Up_Queued("Role_4", ExpressionDef.撒娇点头, ExpressionDef.微笑, 0.3f);
        ShowSubtitleMacro(4, 28339);

        ShowSubtitleMacro(4, 28340);

        Character_PlayExpression_Up_Queued("Role_4", ExpressionDef.撒娇点头, ExpressionDef.微笑, 0.3f);
        ShowSubtitleMacro(4, 28341);
        Character_PlayExpression_Up("Role_4", ExpressionDef.撒娇点头);
        ShowSubtitleMacro(4, 28342);
        // Role_4 goes back from R4p3-1 to R4p3 as the shot changes to Camera_8.
        CharacterTeleport("Role_4", "R4p3");
        Character_TurnHead("Role_4", 2);


        CameraEnable("Camera_8");
        MoveCamera("Camera_8", "C8p2", 30);
        Character_Look_StoryObject("Role_1", "lookpoint4");
        Character_PlayAnimation_Queued_Macro("Role_1", 469, 467);
        Character_PlayExpression_Down_Queued("Role_1", ExpressionDef.思考, ExpressionDef.疑惑, 3);
        ShowSubtitleMacro(1, 28343);

        Character_PlayExpression_Macro("Role_1", ExpressionDef.疲惫持平, ExpressionDef.疑惑);
        Character_Look_Character("Role_3", "Role_4");
        Character_Look_Character("Role_4", "Role_1");
        Character_PlayExpression_Up_Queued("Role_4", ExpressionDef.冷哼, ExpressionDef.专注, 1);
        Character_PlayExpression_Down_Queued("Role_4", ExpressionDef.思考, ExpressionDef.疑惑, 2);

        ShowSubtitleMacro(4, 28344);

        Character_PlayAnimation_Queued_Macro("Role_4", 23, 20);
        Character_PlayExpression_Down_Queued("Role_4", ExpressionDef.思考, ExpressionDef.疑惑, 3);
        ShowSubtitleMacro(4, 28345);

        Character_PlayExpression_Down_Queued("Role_4", ExpressionDef.思考, ExpressionDef.疑惑, 3);

        ShowSubtitleMacro(4, 28346);

        Character_PlayExpression_Macro("Role_4", ExpressionDef.疲惫持平, ExpressionDef.疑惑);
        CameraCrossFade("Camera_8", "Camera_9-1", 0.5f);
        CameraStartToLookAtPoint("Camera_9-1", "C9-1T1");
        MoveCamera("Camera_9-1", "C9-1p2", 25);
        Character_Look_Character("Role_3", "Role_1");
        Character_PlayExpression_Down_Queued("Role_1", ExpressionDef.思考, ExpressionDef.疑惑, 2);

        ShowSubtitleMacro(1, 28347);

        Character_TurnHead("Role_1", 2, 0.4f, 2);
        Character_PlayExpression_Down_Queued("Role_1", ExpressionDef.思考, ExpressionDef.疑惑, 3);
        ShowSubtitleMacro(1, 28348);

        Character_PlayExpression_Macro("Role_1", ExpressionDef.疲惫持平, ExpressionDef.疑惑);
        Character_TurnHead("Role_1", 0);
        Character_PlayAnimation_Queued_Macro("Role_1", 466, 1);


        Sleep(1f);

        CameraCrossFade("Camera_9-1", "Camera_10", 0.5f);
        MoveCamera("Camera_10", "C10p2", 25);
        Character_TurnHead("Role_3", 2, 0.4f, 4);
        Character_PlayExpression_Up_Queued("Role_3", ExpressionDef.邪魅一笑, ExpressionDef.疲惫持平, 2);
        ShowSubtitleMacro(3, 28349);

        ShowSubtitleMacro(3, 28350);

        Character_TurnHead("Role_3", 1, 0.4f, 4); //低头
        ShowSubtitleMacro(3, 28351);


        // All three heads are reset with mode 0 before the teleport to p4 points, so the Camera_11
        // block starts from mode 0 for each character.
        Character_TurnHead("Role_1", 0);
        Character_TurnHead("Role_3", 0);
        Character_TurnHead("Role_4", 0);

        // Role_6 is teleported to R6p5 and given animation 1 in the same step as the three
        // characters.
        CharacterTeleport("Role_1", "R1p4");
        CharacterTeleport("Role_3", "R3p4");
        CharacterTeleport("Role_4", "R4p4");
        StoryObject_Teleport("Role_6", "R6p5");
        StoryObject_PlayAnim("Role_6", 1);

        CameraEnable("Camera_11");//再次查看艾文
        CameraStartToLookAtPoint("Camera_11", "C11T1");
        MoveCamera("Camera_11", "C11p2", 30);
        Character_PlayAnimation_Queued_Macro("Role_4", 21, 1);
        Character_PlayAnimation_Queued_Macro("Role_3", 27, 1);
        Character_Look_Character("Role_1", "Role_4");
        Character_TurnHead("Role_3", 0);
        Character_Look_Character("Role_4", "Role_1");
        Character_PlayAnimation_Queued_Macro("Role_4", 10, 11);
        Character_PlayExpression_Up_Queued("Role_4", ExpressionDef.邪魅一笑, ExpressionDef.专注, 1);
        Character_PlayExpression_Down_Queued("Role_4", ExpressionDef.思考, ExpressionDef.疑惑, 2);
        ShowSubtitleMacro(4, 28352);

        Character_PlayExpression_Down_Queued("Role_4", ExpressionDef.思考, ExpressionDef.疑惑, 3);
        ShowSubtitleMacro(4, 28353);

        Character_PlayExpression_Down_Queued("Role_4", ExpressionDef.思考, ExpressionDef.疑惑, 3);
        ShowSubtitleMacro(4, 28354);

        Character_PlayExpression_Down_Queued("Role_4", ExpressionDef.思考, ExpressionDef.疑惑, 3);
        ShowSubtitleMacro(4, 28355);

        Character_PlayExpression_Macro("Role_4", ExpressionDef.专注, ExpressionDef.疑惑);
        Character_PlayAnimation_Queued_Macro("Role_4", 12, 1);

        // Camera_12 moves with 10 as its third argument, the smallest in the file, and has no
        // look-at point.
        CameraEnable("Camera_12");
        MoveCamera("Camera_12", "C12p2", 10);

        Character_Look_Character("Role_1", "Role_4");
        Character_Look_Character("Role_3", "Role_1");
        Character_PlayExpression_Up_Queued("Role_1", ExpressionDef.邪魅一笑, ExpressionDef.专注, 1);
        Character_PlayExpression_Down_Queued("Role_1", ExpressionDef.思考, ExpressionDef.疑惑, 3);
        ShowSubtitleMacro(1, 28356);

        Character_PlayExpression_Down_Queued("Role_1", ExpressionDef.思考, ExpressionDef.疑惑, 3);
        ShowSubtitleMacro(1, 28357);

        Character_PlayAnimation_Queued_Macro("Role_1", 97, 1);
        Character_PlayExpression_Down_Queued("Role_1", ExpressionDef.思考, ExpressionDef.疑惑, 3);
        ShowSubtitleMacro(1, 28358);
        Character_PlayExpression_Macro("Role_1", ExpressionDef.专注, ExpressionDef.疑惑);


        CameraEnable("Camera_13");
        CameraStartToLookAtPoint("Camera_13", "C13T1");
        MoveCamera("Camera_13", "C13p2", 30);
        Character_Look_Character("Role_3", "Role_4");
        Character_PlayAnimation_Queued_Macro("Role_4", 56, 1);
        Character_PlayExpression_Down_Queued("Role_4", ExpressionDef.思考, ExpressionDef.疑惑, 3);
        ShowSubtitleMacro(4, 28359);

        Character_PlayExpression_Macro("Role_4", ExpressionDef.专注, ExpressionDef.疑惑);

        Character_PlayAnimation_Queued_Macro("Role_4", 13, 14);
        Character_PlayExpression_Down_Queued("Role_4", ExpressionDef.思考, ExpressionDef.疑惑, 3);
        ShowSubtitleMacro(4, 28360);

        Character_PlayExpression_Down_Queued("Role_4", ExpressionDef.思考, ExpressionDef.疑惑, 3);
        ShowSubtitleMacro(4, 28361);

        Character_PlayExpression_Down_Queued("Role_4", ExpressionDef.思考, ExpressionDef.疑惑, 3);
        ShowSubtitleMacro(4, 28362);

        Character_PlayExpression_Macro("Role_4", ExpressionDef.专注, ExpressionDef.疑惑);
        Character_PlayAnimation_Queued_Macro("Role_4", 15, 1);


        // Only Role_3 is teleported here, to R3p5. The other roles keep their p4 points to the
        // end.
        CharacterTeleport("Role_3", "R3p5");
        CameraEnable("Camera_14");
        CameraStartToLookAtPoint("Camera_14", "C14T1");
        MoveCamera("Camera_14", "C14p2", 30);
        Character_Look_Character("Role_3", "Role_1");
        // From here on, Role_1's lines use 冷眼看 with 权力 before each subtitle and mostly settle on
        // 气恼 with 权力 afterwards, instead of the 思考 and 疑惑 pair used for most dialogue.
        Character_PlayExpression_Down_Queued("Role_1", ExpressionDef.猜忌, ExpressionDef.气恼, 2);
        Sleep(1f);
        Character_PlayExpression_Up_Queued("Role_1", ExpressionDef.生气, ExpressionDef.气恼, 1);
        Character_PlayExpression_Down_Queued("Role_1", ExpressionDef.冷眼看, ExpressionDef.权力, 3);
        ShowSubtitleMacro(1, 28363);

        Character_PlayAnimation_Queued_Macro("Role_1", 69, 1);
        Sleep(1f);
        Character_PlayExpression_Down_Queued("Role_1", ExpressionDef.冷眼看, ExpressionDef.权力, 3);
        ShowSubtitleMacro(1, 28364);

        Character_PlayExpression_Down_Queued("Role_1", ExpressionDef.冷眼看, ExpressionDef.权力, 3);
        ShowSubtitleMacro(1, 28365);

        CameraEnable("Camera_15");
        CameraStartToLookAtPoint("Camera_15", "C15T1");
        MoveCamera("Camera_15", "C15p2", 30);
        Character_PlayAnimation_Queued_Macro("Role_1", 52, 53);
        Character_PlayExpression_Down_Queued("Role_1", ExpressionDef.冷眼看, ExpressionDef.权力, 3);
        ShowSubtitleMacro(1, 28366);

        Character_PlayExpression_Macro("Role_1", ExpressionDef.气恼, ExpressionDef.权力);
        Character_PlayAnimation_Queued_Macro("Role_1", 54, 1);
        Character_Look_Character("Role_1", "Role_3");
        Character_PlayAnimation_Queued_Macro("Role_3", 56, 1);
        Character_PlayExpression_Down_Queued("Role_3", ExpressionDef.思考, ExpressionDef.疑惑, 3);
        ShowSubtitleMacro(3, 28367);

        Character_PlayExpression_Down_Queued("Role_3", ExpressionDef.思考, ExpressionDef.疑惑, 3);
        ShowSubtitleMacro(3, 28368);

        Character_PlayExpression_Macro("Role_3", ExpressionDef.疲惫持平, ExpressionDef.疑惑);
        Character_PlayExpression_Down_Queued("Role_1", ExpressionDef.冷眼看, ExpressionDef.权力, 3);
        ShowSubtitleMacro(1, 28369);

        Character_PlayExpression_Macro("Role_1", ExpressionDef.气恼, ExpressionDef.权力);
        Character_PlayAnimation_Queued_Macro("Role_1", 102, 1);
        Character_PlayExpression_Down_Queued("Role_1", ExpressionDef.冷眼看, ExpressionDef.权力, 3);
        ShowSubtitleMacro(1, 28370);

        Character_PlayExpression_Macro("Role_1", ExpressionDef.气恼, ExpressionDef.权力);
        Character_PlayExpression_Up_Queued("Role_1", ExpressionDef.生气, ExpressionDef.气恼, 1);
        Character_PlayExpression_Down_Queued("Role_1", ExpressionDef.冷眼看, ExpressionDef.权力, 3);
        ShowSubtitleMacro(1, 28371);

        Character_PlayExpression_Macro("Role_1", ExpressionDef.气恼, ExpressionDef.权力);
        Character_Look_Character("Role_1", "Role_4");
        Character_PlayExpression_Down_Queued("Role_3", ExpressionDef.思考, ExpressionDef.疑惑, 1);
        ShowSubtitleMacro(3, 28372);

        Character_PlayExpression_Macro("Role_3", ExpressionDef.疲惫持平, ExpressionDef.疑惑);
        Character_PlayAnimation_Queued_Macro("Role_3", 13, 14);
        Character_PlayExpression_Down_Queued("Role_3", ExpressionDef.思考, ExpressionDef.疑惑, 3);
        ShowSubtitleMacro(3, 28373);

        Character_PlayExpression_Macro("Role_3", ExpressionDef.疲惫持平, ExpressionDef.疑惑);
        // Two Macro calls for Role_3 run back to back. The second, 风情 with 奇思奇想, is the pair in
        // place for Role_3's last three lines.
        Character_PlayExpression_Macro("Role_3", ExpressionDef.风情, ExpressionDef.奇思奇想);

        CameraCrossFade("Camera_15", "Camera_16", 0.5f);
        MoveCamera("Camera_16", "C16p2", 30);

        ShowSubtitleMacro(3, 28374);

        Character_TurnHead("Role_3", 2, 0.4f, 4);
        ShowSubtitleMacro(3, 28375);

        Character_PlayExpression_Up("Role_3", ExpressionDef.撒娇点头);
        ShowSubtitleMacro(3, 28376);

        // The fade-out and a 1-second sleep come before ChangeMapToExplore, which is the last step
        // of the scene. Its numeric arguments are passed as they stand.
        CameraFadeTo(1f, 1f);
        Sleep(1f);
        ChangeMapToExplore(1000, 329, 19.1f, 608, 140);
    }
}
