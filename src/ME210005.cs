/*
 * Stages a longer scripted scene as one unbranched run of M_StoryBase calls inside InitStories. It
 * ends by handing off through PlayStory to a story named in the same form as these class names.
 * Role_1, Role_3, Role_4 and Role_51 are characters, and Role_6, fatherbook and lookpoint are
 * story objects; all seven are enabled before any later call names them. The scene has three
 * parts: a dialogue led by Role_51 across Camera_1 to Camera_4, a movie played between two fades,
 * and a second dialogue across Camera_5 to Camera_10 with effects added to the characters. The
 * music is switched twice during the first part.
 */
using UnityEngine;


public class ME210005 : M_StoryBase
{
    public ME210005()
    {
    }

    protected override void InitStories()
    {
        // Hair light is disabled on Role_1, Role_3 and Role_4 before the first fade, but not on
        // Role_51.
        ChangeAmbientLight(68, 89, 120);

        DisableCharacterHairLight("Role_1");
        DisableCharacterHairLight("Role_3");
        DisableCharacterHairLight("Role_4");

        CameraFadeTo(1.0f, 0.0f);

        CameraEnable("Camera_1");
        Story_Music(11, 11, 2, 0, 0.0f, 1);

        EnableCharacter("Role_1");
        EnableCharacter("Role_3");
        EnableCharacter("Role_4");

        StoryObject_Enable("Role_6");
        // fatherbook stays enabled until the cut that shows item 1503. lookpoint is named only as
        // the target of Character_Look_StoryObject calls for Role_51.
        StoryObject_Enable("fatherbook");
        StoryObject_Enable("lookpoint");
        EnableCharacter("Role_51");

        CharacterPlayAnimation("Role_1", 26);
        CharacterPlayAnimation("Role_3", 2);
        CharacterPlayAnimation("Role_4", 2);
        StoryObject_PlayAnim("Role_6", 2);
        // Role_51 starts on animation 479, the same id it is clamped on near the end of the scene.
        CharacterPlayAnimation("Role_51", 479);

        // These opening pairs are the resting expressions that later Macro calls restore after
        // lines: 934/937 for the other three and 947/949 for Role_51.
        Character_PlayExpression_Macro("Role_1", 934, 937);
        Character_PlayExpression_Macro("Role_3", 934, 937);
        Character_PlayExpression_Macro("Role_4", 934, 937);
        Character_PlayExpression_Macro("Role_51", 947, 949);

        // All three turn toward Role_51, who speaks the first line.
        Character_Look_Character("Role_1", "Role_51");
        Character_Look_Character("Role_3", "Role_51");
        Character_Look_Character("Role_4", "Role_51");

        // Camera_1 starts moving toward C1p2 as the screen fades back in. The two Sleep calls
        // below add up to 4.0 seconds before the cut to Camera_2.
        MoveCamera("Camera_1", "C1p2", 15.0f);
        CameraFadeTo(0.0f, 1.0f);

        Sleep(1.0f);
		
		Sleep(3.0f);

        // CameraCrossFade takes the outgoing camera and then the incoming one. The incoming camera
        // then gets its own MoveCamera, and every later cross-fade repeats this pattern.
        CameraCrossFade("Camera_1", "Camera_2", 0.5f);
        MoveCamera("Camera_2", "C2p2", 20.0f);

        // Role_51's lines follow one pattern: Down 950/949 held 3.0f, a subtitle whose first
        // argument is 51, and a Macro call back to 947/949 after the last line of a run.
        Character_PlayExpression_Down_Queued("Role_51", 950, 949, 3.0f);
        ShowSubtitleMacro(51, 32143);
        Character_PlayExpression_Macro("Role_51", 947, 949);

        // Up and Down queued expressions issued back to back give Role_1 a reaction with no line.
        // The Sleep lets it play before Role_1 speaks.
        Character_PlayExpression_Up_Queued("Role_1", 935, 934, 1.0f);
        Character_PlayExpression_Down_Queued("Role_1", 955, 937, 1.0f);
        Sleep(1.0f);

        Character_PlayExpression_Down_Queued("Role_1", 938, 937, 3.0f);
        ShowSubtitleMacro(1, 32144);

        Character_PlayAnimation_Queued_Macro("Role_1", 28, 26);
        Character_PlayExpression_Down_Queued("Role_1", 938, 937, 3.0f);
        ShowSubtitleMacro(1, 32145);
        Character_PlayExpression_Macro("Role_1", 934, 937);

        // Role_51 switches between looking at lookpoint and turning the head toward others several
        // times; each switch comes before a run of lines.
        Character_Look_StoryObject("Role_51", "lookpoint");

        Character_PlayAnimation_Queued_Macro("Role_51", 387, 388);
        Character_PlayExpression_Down_Queued("Role_51", 950, 949, 3.0f);
        ShowSubtitleMacro(51, 32146);
        Character_PlayExpression_Down_Queued("Role_51", 950, 949, 3.0f);
        ShowSubtitleMacro(51, 32147);
        Character_PlayExpression_Macro("Role_51", 947, 949);
 
        Character_PlayAnimation_Queued_Macro("Role_1", 29, 26);
        Character_PlayExpression_Up_Queued("Role_1", 902, 901, 1.0f);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3.0f);
        ShowSubtitleMacro(1, 32148);
        Character_PlayExpression_Macro("Role_1", 901, 904);

        Character_PlayExpression_Down_Queued("Role_51", 950, 949, 3.0f);
        ShowSubtitleMacro(51, 32149);
        Character_PlayExpression_Macro("Role_51", 947, 949);
        // Role_3 and Role_4 turn to Role_1 for this exchange and are pointed back at Role_51 after
        // the item appears.
        Character_Look_Character("Role_3", "Role_1");
        Character_Look_Character("Role_4", "Role_1");

        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3.0f);
        ShowSubtitleMacro(1, 32150);
        Character_PlayExpression_Macro("Role_1", 901, 904);

        // Role_1 turns forward and plays 29 back to 26. After one second fatherbook is disabled,
        // just before the cut to Camera_3 that shows item 1503.
        Character_TurnHead("Role_1", TurnHeadCommand.FORWARD, 0.4f, 4);
        Character_PlayAnimation_Queued_Macro("Role_1", 29, 26);

        Sleep(1.0f);
        StoryObject_Disable("fatherbook");

        // Camera setup pattern: enable, aim at a point named after the camera with T1, then move
        // to the matching p2 point. Later cameras repeat this, some without the aiming call.
        CameraEnable("Camera_3");
        CameraStartToLookAtPoint("Camera_3", "C3T1");
        MoveCamera("Camera_3", "C3p2", 15.0f);

        // Item 1503 is shown with "1007" and the system message follows at once. The item is
        // hidden after the group reaction by a call with the same two arguments.
        Character_Show_Item("Role_1", 1503, "1007");
        ShowSystemMsg("獲得法寶─無瑕");
        Character_Look_Character("Role_1", "Role_51");
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3.0f);
        ShowSubtitleMacro(1, 32151);
        Character_PlayExpression_Macro("Role_1", 901, 904);
        Character_Look_Character("Role_3", "Role_51");
        Character_Look_Character("Role_4", "Role_51");

        Character_PlayExpression_Up_Queued("Role_51", 948, 947, 2.0f);
        Character_PlayExpression_Down_Queued("Role_51", 950, 949, 3.0f);
        ShowSubtitleMacro(51, 32152);
        Character_PlayExpression_Macro("Role_51", 947, 949);

        // The first of two music changes, placed at the group reaction.
        Story_Music(189, 100, 2, 0, 0.0f, 1);

        // Group reaction: Role_3 and Role_4 share Up 942 (second values 921 and 934) and Down
        // 944/937, and Role_1 gets Macro 942/944. The same expression block returns after
        // Role_51's next run, with animations 13/14 in place of 7/8.
        Character_PlayExpression_Up_Queued("Role_3", 942, 921, 3.0f);
        Character_PlayExpression_Up_Queued("Role_4", 942, 934, 3.0f);
        Character_PlayExpression_Down_Queued("Role_3", 944, 937, 1.0f);
        Character_PlayExpression_Down_Queued("Role_4", 944, 937, 1.0f);
        Character_PlayExpression_Macro("Role_1", 942, 944);
        Character_PlayAnimation_Queued_Macro("Role_3", 7, 8);
        Character_PlayAnimation_Queued_Macro("Role_4", 7, 8);
        Sleep(1.0f);

        Character_Hide_Item("Role_1", 1503, "1007");

        // Camera_3-1 is switched to directly, with no aiming call and no cross-fade.
        CameraEnable("Camera_3-1");
        MoveCamera("Camera_3-1", "C3-1p2", 10.0f);
        Character_PlayAnimation_Queued_Macro("Role_1", 28, 26);

        Character_PlayExpression_Down_Queued("Role_1", 945, 944, 3.0f);
        ShowSubtitleMacro(1, 32153);

        Character_PlayAnimation_Queued_Macro("Role_1", 30, 26);
        Character_PlayExpression_Up_Queued("Role_1", 919, 918, 0.3f);
        Character_PlayExpression_Down_Queued("Role_1", 945, 937, 3.0f);
        ShowSubtitleMacro(1, 32154);
        Character_PlayExpression_Macro("Role_1", 918, 937);

        // Role_3 and Role_4 play 9 and settle on 2 as the view moves to Camera_3-2.
        Character_PlayAnimation_Queued_Macro("Role_3", 9, 2);
        Character_PlayAnimation_Queued_Macro("Role_4", 9, 2);
        CameraEnable("Camera_3-2");
        CameraStartToLookAtPoint("Camera_3-2", "C3-2T1");
        MoveCamera("Camera_3-2", "C3-2p2", 20.0f);

        Character_TurnHead("Role_51", TurnHeadCommand.OBJECT, 0.4f, 4);

        Character_PlayExpression_Up_Queued("Role_51", 948, 947, 3.0f);
        Character_PlayExpression_Down_Queued("Role_51", 955, 949, 1.0f);
        Sleep(1.0f);
        Character_PlayExpression_Down_Queued("Role_51", 950, 949, 3.0f);
        ShowSubtitleMacro(51, 32155);

        // The second music change comes between two of Role_51's lines.
        Story_Music(165, 165, 2, 0, 0.0f, 1);

        Character_PlayExpression_Down_Queued("Role_51", 950, 949, 3.0f);
        ShowSubtitleMacro(51, 32156);
        Character_PlayExpression_Down_Queued("Role_51", 950, 949, 3.0f);
        ShowSubtitleMacro(51, 32157);

        Character_Look_StoryObject("Role_51", "lookpoint");
        Character_PlayExpression_Up_Queued("Role_51", 948, 947, 0.3f);

        Character_PlayExpression_Down_Queued("Role_51", 950, 949, 3.0f);
        ShowSubtitleMacro(51, 32158);
        Character_PlayExpression_Down_Queued("Role_51", 950, 949, 3.0f);
        ShowSubtitleMacro(51, 32159);
        Character_PlayExpression_Macro("Role_51", 947, 949);
        
        Character_PlayExpression_Up_Queued("Role_3", 942, 921, 3.0f);
        Character_PlayExpression_Up_Queued("Role_4", 942, 934, 3.0f);
        Character_PlayExpression_Down_Queued("Role_3", 944, 937, 1.0f);
        Character_PlayExpression_Down_Queued("Role_4", 944, 937, 1.0f);
        Character_PlayExpression_Macro("Role_1", 942, 944);

        Character_PlayAnimation_Queued_Macro("Role_4", 13, 14);
        Character_PlayAnimation_Queued_Macro("Role_3", 13, 14);

        CameraEnable("Camera_3-3");
        MoveCamera("Camera_3-3", "C3-3p2", 20.0f);
        Character_PlayAnimation_Queued_Macro("Role_1", 28, 26);

        Character_PlayExpression_Down_Queued("Role_1", 945, 944, 3.0f);
        ShowSubtitleMacro(1, 32160);
        Character_PlayAnimation_Queued_Macro("Role_1", 28, 26);
        Character_PlayExpression_Down_Queued("Role_1", 944, 904, 1.0f);
        ShowSubtitleMacro(1, 32161);
        Character_PlayExpression_Macro("Role_1", 942, 904);

        // Role_51 turns the head BACKWARD here, where the earlier head turns used OBJECT.
        Character_TurnHead("Role_51", TurnHeadCommand.BACKWARD, 0.4f, 4);

        Character_PlayExpression_Up_Queued("Role_51", 948, 947, 3.0f);
        Character_PlayExpression_Down_Queued("Role_51", 950, 949, 3.0f);
        ShowSubtitleMacro(51, 32262);
        Character_PlayExpression_Macro("Role_1", 934, 937);

        // Camera_4 covers four consecutive Role_51 lines, followed by a single Macro reset at the
        // end of the run.
        CameraCrossFade("Camera_3-3", "Camera_4", 0.5f);

        MoveCamera("Camera_4", "C4p2", 20.0f);
        Character_PlayExpression_Down_Queued("Role_51", 950, 949, 3.0f);
        ShowSubtitleMacro(51, 32263);
        Character_PlayExpression_Down_Queued("Role_51", 950, 949, 3.0f);
        ShowSubtitleMacro(51, 32264);
        Character_PlayExpression_Down_Queued("Role_51", 950, 949, 3.0f);
        ShowSubtitleMacro(51, 32265);
        Character_PlayExpression_Down_Queued("Role_51", 950, 949, 3.0f);
        ShowSubtitleMacro(51, 32266);
        Character_PlayExpression_Macro("Role_51", 947, 949);

        // The movie runs behind a full fade, in this order: fade, Sleep, PLay_Movie(50),
        // WaitMovieStop, Stop_Movie. The scene is rebuilt before the fade back in on Camera_5.
        CameraFadeTo(1.0f, 1.0f);
        Sleep(1.0f);

        PLay_Movie(50);
		WaitMovieStop();
		Stop_Movie();

        // Each of the three characters gets two effects, on FU-Bone002 and FU-Bone004, with ids in
        // consecutive pairs: 2009/2010, 2017/2018 and 2001/2002. They are created while the screen
        // is still faded.
        CreateEffect_Character("Role_1", 2009, "FU-Bone002");
        CreateEffect_Character("Role_1", 2010, "FU-Bone004");
        CreateEffect_Character("Role_3", 2017, "FU-Bone002");
        CreateEffect_Character("Role_3", 2018, "FU-Bone004");
        CreateEffect_Character("Role_4", 2001, "FU-Bone002");
        CreateEffect_Character("Role_4", 2002, "FU-Bone004");

        // Poses are set again after the movie: Role_3 and Role_4 go to 14, the animation their
        // last queued 13→14 ended on, and Role_1 goes to 26.
        CharacterPlayAnimation("Role_4", 14);
        CharacterPlayAnimation("Role_3", 14);
        CharacterPlayAnimation("Role_1", 26);

        Character_TurnHead("Role_1", TurnHeadCommand.OBJECT, 0.4f, 4);
        Character_Look_Character("Role_3", "Role_51");
        Character_Look_Character("Role_4", "Role_51");
        Character_TurnHead("Role_51", TurnHeadCommand.OBJECT, 0.7f, 4);

        // Expressions are set again for the second part; Role_1 gets 935/937 and Role_51 gets
        // 948/949 in place of the opening pairs.
        Character_PlayExpression_Macro("Role_1", 935, 937);
        Character_PlayExpression_Macro("Role_3", 934, 937);
        Character_PlayExpression_Macro("Role_4", 934, 937);
        Character_PlayExpression_Macro("Role_51", 948, 949);

        CameraEnable("Camera_5");
        CameraStartToLookAtPoint("Camera_5", "C5T1");
        MoveCamera("Camera_5", "C5p2", 20.0f);
        CameraFadeTo(0.0f, 1.0f);

        Sleep(1.0f);
        Character_PlayExpression_Down_Queued("Role_51", 950, 949, 3.0f);
        ShowSubtitleMacro(51, 32162);
        Character_PlayExpression_Down_Queued("Role_51", 950, 949, 3.0f);
        ShowSubtitleMacro(51, 32163);
        Character_Look_StoryObject("Role_51", "lookpoint");
        Character_PlayExpression_Up_Queued("Role_51", 948, 947, 0.3f);

        Character_PlayExpression_Down_Queued("Role_51", 950, 949, 3.0f);
        ShowSubtitleMacro(51, 32164);
        Character_Look_Character("Role_3", "Role_1");
        Character_PlayExpression_Down_Queued("Role_51", 950, 949, 3.0f);
        ShowSubtitleMacro(51, 32165);
        Character_PlayExpression_Down_Queued("Role_51", 950, 949, 3.0f);
        ShowSubtitleMacro(51, 32166);

        // Character_PlayExpression_Up is the non-queued form and takes a single id; Role_51 uses
        // it here and again before later lines.
        Character_TurnHead("Role_51", TurnHeadCommand.OBJECT, 0.4f, 4);
        Character_PlayExpression_Up("Role_51", 948);
        Character_PlayExpression_Down_Queued("Role_51", 950, 949, 3.0f);
        ShowSubtitleMacro(51, 32167);
        Character_PlayExpression_Macro("Role_51", 948, 949);
        Character_Look_Character("Role_3", "Role_1");
        Character_Look_Character("Role_4", "Role_1");
        // Two 955/937 expressions, each followed by a one-second Sleep, give 2.0 seconds of
        // silence before Role_1 answers.
        Character_PlayExpression_Down_Queued("Role_1", 955, 937, 1.0f);
        Sleep(1.0f);
        Character_PlayExpression_Down_Queued("Role_1", 955, 937, 1.0f);
        Sleep(1.0f);
        Character_PlayExpression_Down_Queued("Role_1", 938, 937, 3.0f);
        ShowSubtitleMacro(1, 32168);
        Character_PlayExpression_Up_Queued("Role_1", 935, 934, 0.3f);
        Character_Look_Character("Role_1", "Role_51");
        Character_PlayAnimation_Queued_Macro("Role_1", 28, 26);

        Character_PlayExpression_Down_Queued("Role_1", 938, 937, 3.0f);
        ShowSubtitleMacro(1, 32169);
        Character_PlayExpression_Macro("Role_1", 934, 937);
        Character_Look_Character("Role_3", "Role_51");
        Character_Look_Character("Role_4", "Role_51");

        Character_PlayExpression_Down_Queued("Role_51", 955, 949, 1.0f);
        Sleep(1.0f);

        // Camera_6 follows the aim-then-move pattern after a one-second beat on Role_51's 955
        // expression.
        CameraEnable("Camera_6");
        CameraStartToLookAtPoint("Camera_6", "C6T1");
        MoveCamera("Camera_6", "C6p2", 20.0f);

        Character_PlayExpression_Up_Queued("Role_51", 948, 947, 0.3f);
        Character_PlayExpression_Down_Queued("Role_51", 950, 949, 3.0f);
        ShowSubtitleMacro(51, 32170);

        // This TurnHead passes only the command, with no speed or count. Role_51 then plays
        // 389→390 before the first of two BackWaitAnyKey calls.
        Character_TurnHead("Role_51", TurnHeadCommand.FORWARD);
        Character_PlayAnimation_Queued_Macro("Role_51", 389, 390);
        BackWaitAnyKey();

        Character_PlayExpression_Up("Role_51", 948);
        Character_PlayExpression_Down_Queued("Role_51", 950, 949, 3.0f);
        ShowSubtitleMacro(51, 32171);
        Character_PlayExpression_Down_Queued("Role_51", 950, 949, 3.0f);
        ShowSubtitleMacro(51, 32172);
        // 391 returns Role_51 to 388, the animation its earlier 387→388 ended on.
        Character_PlayAnimation_Queued_Macro("Role_51", 391, 388);
        Character_PlayExpression_Up("Role_51", 947);
        Character_PlayExpression_Down_Queued("Role_51", 950, 949, 3.0f);
        ShowSubtitleMacro(51, 32173);
        Character_Look_StoryObject("Role_51", "lookpoint");

        CameraCrossFade("Camera_6", "Camera_6-1", 0.5f);
        MoveCamera("Camera_6-1", "C6-1p2", 20.0f);

        Character_PlayExpression_Down_Queued("Role_51", 950, 949, 3.0f);
        ShowSubtitleMacro(51, 32174);
        Character_PlayExpression_Down_Queued("Role_51", 950, 949, 3.0f);
        ShowSubtitleMacro(51, 32175);
        Character_PlayExpression_Macro("Role_51", 947, 949);

        // Role_3 and Role_4 turn to Role_51, and each plays 15 before settling back on 2.
        Character_TurnHead("Role_3", TurnHeadCommand.OBJECT, 0.4f, 4);
        Character_TurnHead("Role_4", TurnHeadCommand.OBJECT, 0.4f, 4);
        Character_PlayAnimation_Queued_Macro("Role_3", 15, 2);
        Character_PlayAnimation_Queued_Macro("Role_4", 15, 2);

        Character_TurnHead("Role_1", TurnHeadCommand.OBJECT, 0.4f, 4);
        Character_PlayAnimation_Queued_Macro("Role_1", 28, 26);
        Character_PlayExpression_Down_Queued("Role_1", 938, 937, 3.0f);
        ShowSubtitleMacro(1, 32176);
        Character_PlayExpression_Macro("Role_1", 934, 937);
        Character_PlayExpression_Up("Role_1", 935);
        Character_PlayExpression_Down_Queued("Role_1", 955, 937, 1.0f);
        Sleep(1.0f);

        Character_PlayExpression_Down_Queued("Role_1", 938, 937, 3.0f);
        ShowSubtitleMacro(1, 32177);
        Character_PlayExpression_Macro("Role_1", 935, 937);

        Character_TurnHead("Role_51", TurnHeadCommand.BACKWARD, 0.4f, 4);
        Character_PlayExpression_Up_Queued("Role_51", 948, 947, 0.3f);
        Character_PlayExpression_Down_Queued("Role_51", 950, 949, 3.0f);
        ShowSubtitleMacro(51, 32178);

        Character_PlayExpression_Up_Queued("Role_1", 935, 934, 0.3f);
        Character_Look_Character("Role_1", "Role_51");
        Character_PlayExpression_Down_Queued("Role_51", 950, 949, 3.0f);
        ShowSubtitleMacro(51, 32179);
        Character_PlayExpression_Macro("Role_51", 947, 949);

        // Role_4 turns forward and plays 79→80. Role_3 does the same a little later with 76→77,
        // after a FASTER head turn.
        Character_TurnHead("Role_4", TurnHeadCommand.FORWARD);
        Character_PlayExpression_Macro("Role_4", 935, 937);
        Character_PlayAnimation_Queued_Macro("Role_4", 79, 80);

        CameraEnable("Camera_7");
        CameraStartToLookAtPoint("Camera_7", "C7T1");
        MoveCamera("Camera_7", "C7p2", 15.0f);

        Character_TurnHead("Role_3", TurnHeadCommand.FASTER, 0.4f, 4);
        Character_PlayExpression_Macro("Role_3", 942, 944);
        Character_PlayExpression_Macro("Role_1", 942, 944);
        
        Sleep(2.0f);
        Character_PlayExpression_Up_Queued("Role_3", 935, 934, 0.3f);
        Character_Look_Character("Role_3", "Role_51");
        Character_PlayExpression_Up_Queued("Role_3", 942, 934, 3.0f);
        Character_PlayExpression_Down_Queued("Role_1", 945, 944, 3.0f);
        ShowSubtitleMacro(1, 32180);
        Character_PlayExpression_Up_Queued("Role_1", 935, 934, 0.3f);
        Character_PlayExpression_Down_Queued("Role_1", 944, 937, 1.0f);
        Character_Look_StoryObject("Role_51", "lookpoint");
        Character_PlayExpression_Up_Queued("Role_51", 948, 947, 1.0f);
        
        Character_PlayExpression_Down_Queued("Role_51", 950, 949, 3.0f);
        ShowSubtitleMacro(51, 32181);
        Character_PlayExpression_Down_Queued("Role_51", 950, 949, 3.0f);
        ShowSubtitleMacro(51, 32182);
        Character_PlayExpression_Macro("Role_51", 947, 949);

        Character_TurnHead("Role_3", TurnHeadCommand.FORWARD);
        Character_PlayExpression_Macro("Role_3", 935, 937);
        Character_PlayAnimation_Queued_Macro("Role_3", 76, 77);

        Character_TurnHead("Role_1", TurnHeadCommand.OBJECT, 0.4f, 4);
        Character_PlayExpression_Down_Queued("Role_1", 938, 937, 3.0f);
        ShowSubtitleMacro(1, 32183);
        Character_PlayExpression_Macro("Role_1", 934, 937);

        // Role_1 shifts to the 954/913 and 914/913 pairs for three lines, and the Macro afterward
        // rests on 934/913 instead of 934/937.
        Character_PlayExpression_Up_Queued("Role_1", 935, 934, 1.0f);
        Character_PlayExpression_Down_Queued("Role_1", 954, 913, 1.0f);
        Sleep(1.0f);
        Character_Look_Character("Role_1", "Role_51");
        Character_PlayAnimation_Queued_Macro("Role_1", 29, 26);
        Character_PlayExpression_Down_Queued("Role_1", 914, 913, 3.0f);
        ShowSubtitleMacro(1, 32184);
        Character_PlayAnimation_Queued_Macro("Role_1", 30, 26);
        Character_PlayExpression_Down_Queued("Role_1", 914, 913, 3.0f);
        ShowSubtitleMacro(1, 32185);
        Character_PlayExpression_Down_Queued("Role_1", 914, 913, 3.0f);
        ShowSubtitleMacro(1, 32186);
        Character_PlayExpression_Macro("Role_1", 934, 913);

        // Role_51 gets a silent 954 beat with a one-second Sleep before speaking.
        Character_PlayExpression_Up_Queued("Role_51", 948, 947, 1.0f);
        Character_PlayExpression_Down_Queued("Role_51", 954, 949, 1.0f);

        Sleep(1.0f);
        Character_PlayExpression_Down_Queued("Role_51", 950, 949, 3.0f);
        ShowSubtitleMacro(51, 32187);
        Character_PlayExpression_Macro("Role_51", 947, 949);
        Character_TurnHead("Role_51", TurnHeadCommand.FORWARD);
        // Role_51 plays 480 then 479. WaitCharacterAnimationStop further down waits on this same
        // 480, and CharacterPlayAnimationClampForever then holds 479.
        Character_PlayAnimation_Queued_Macro("Role_51", 480, 479);

        Sleep(1.0f);
        CameraEnable("Camera_8");
        MoveCamera("Camera_8", "C8p2", 15.0f);
        Character_PlayExpression_Up_Queued("Role_51", 948, 947, 0.3f);

        Character_PlayExpression_Down_Queued("Role_51", 950, 949, 3.0f);
        ShowSubtitleMacro(51, 32188);
        Character_PlayExpression_Up_Queued("Role_51", 948, 947, 0.3f);

        Character_PlayExpression_Down_Queued("Role_51", 950, 949, 3.0f);
        ShowSubtitleMacro(51, 32189);
        Character_PlayExpression_Macro("Role_51", 947, 949);
        Sleep(0.5f);

        // The second Up call swaps the ids of the first (948/947, then 947/948), one second apart.
        Character_PlayExpression_Up_Queued("Role_51", 948, 947, 1.0f);
        Sleep(1.0f);
        Character_PlayExpression_Up_Queued("Role_51", 947, 948, 1.0f);
        WaitCharacterAnimationStop("Role_51", 480);
        Sleep(2.0f);
        CharacterPlayAnimationClampForever("Role_51", 479);
        CameraEnable("Camera_9");
        CameraStartToLookAtPoint("Camera_9", "C9T1");
        MoveCamera("Camera_9", "C9p2", 15.0f);
        Sleep(3.0f);
        // The second BackWaitAnyKey follows Camera_9's move and a 3.0-second Sleep.
        BackWaitAnyKey();
        Character_PlayExpression_Up_Queued("Role_1", 935, 934, 0.3f);
        Character_PlayExpression_Down_Queued("Role_1", 941, 940, 3.0f);
        ShowSubtitleMacro(1, 32190);
        Character_PlayExpression_Macro("Role_1", 934, 940);

        Sleep(2.0f);
        Character_PlayExpression_Up_Queued("Role_1", 934, 935, 2.0f);
        Character_PlayExpression_Down("Role_1", 940);
        CameraCrossFade("Camera_9", "Camera_9-1", 0.5f);
        MoveCamera("Camera_9-1", "C9-1p2", 15.0f);
        // Four effects go on Face-controller, ids 2013 to 2016, spaced by one-second Sleeps: 2013
        // first, then 2014 and 2015 together, then 2016.
        CreateEffect_Character("Role_1", 2013, "Face-controller");
        Sleep(1.0f);
        CreateEffect_Character("Role_1", 2014, "Face-controller");
        CreateEffect_Character("Role_1", 2015, "Face-controller");
        Sleep(1.0f);
        CreateEffect_Character("Role_1", 2016, "Face-controller");
        Character_PlayExpression_Up_Queued("Role_1", 935, 934, 0.3f);
        Sleep(1.0f);
        Character_PlayAnimation_Queued_Macro("Role_1", 393, 394);

        // Camera_10 gets MoveCamera twice, first to C10p2 for Role_1's two lines and then to
        // C10p3.
        CameraCrossFade("Camera_9-1", "Camera_10", 0.5f);
        MoveCamera("Camera_10", "C10p2", 20.0f);
        Character_PlayExpression_Down_Queued("Role_1", 906, 937, 3.0f);
        ShowSubtitleMacro(1, 32191);
        Character_PlayExpression_Down_Queued("Role_1", 938, 937, 3.0f);
        ShowSubtitleMacro(1, 32192);
        Character_PlayExpression_Macro("Role_1", 934, 937);
        MoveCamera("Camera_10", "C10p3", 20.0f);
        // The Play_OS id 32193 comes right after the last subtitle id, 32192. Sleep 5.0, a fade
        // with 3.0 as its second argument, and another Sleep 5.0 follow before the handoff.
        Play_OS(32193, 1f);
        Sleep(5.0f);
        CameraFadeTo(1.0f, 3.0f);
        Sleep(5.0f);
        // The scene ends by calling PlayStory with 9003 and "ME210006", where ME210004 ends with
        // BackToExplore.
        PlayStory(9003, "ME210006");
    }
}
