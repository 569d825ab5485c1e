/*
 * Builds one scripted cutscene as a straight sequence of calls inherited from M_StoryBase, all
 * made from the InitStories override. Light, sound and music are set and the cast, props and first
 * camera are prepared behind a fade to black. The scene then fades in and plays its dialogue beat
 * by beat, cutting between numbered cameras. Most spoken lines follow one pattern: queued
 * expression calls, then ShowSubtitleMacro with a speaker number and a subtitle id, then often a
 * Character_PlayExpression_Macro call with a new pair of ids. Subtitle ids run consecutively from
 * 14429 to 14485, so the lines must keep this order. The scene ends on a fade to black and a
 * PlayStory call naming "ME21012".
 */
using UnityEngine;

public class ME21011 : M_StoryBase
{
    public ME21011()
    {
    }
    #region InitStories
    /// <summary>
    /// Calls run in the order written, and Sleep, WaitCharacterMove, WaitMovieStop and
    /// BackWaitAnyKey sit between them as the waits. Moving a call across one of these changes when
    /// it happens relative to everything around it.
    /// </summary>
    protected override void InitStories()
    {
        // Ambient light, scene sound and music are set first, while nothing has been shown yet.
        ChangeAmbientLight(85, 112, 150);
        Scene_Sound(173, 1, 0.1f);
        Story_Music(7, 8, 1, 0);

        // Each fade in this script is followed by a Sleep equal to its second argument, for
        // example CameraFadeTo(1f, 0.5f) then Sleep(0.5f). This fade has zero duration and needs
        // no Sleep, so all the setup below happens on a covered screen until CameraFadeTo(0, 1f)
        // further down.
        CameraFadeTo(1f, 0);
        CameraEnable("Camera_1");

        // Role_1 to Role_5 are enabled as characters, while Role_6, Role_248 and Role_447 are
        // enabled as story objects. Later calls keep to the matching family:
        // CharacterPlayAnimation for the characters, and StoryObject_PlayAnim for Role_6.
        EnableCharacter("Role_1");
        EnableCharacter("Role_2");
        EnableCharacter("Role_3");
        EnableCharacter("Role_4");
        EnableCharacter("Role_5");

        StoryObject_Enable("Role_6");
        StoryObject_Enable("Role_248");
        StoryObject_Enable("Role_447");

        CharacterPlayAnimation("Role_1", 14);
        CharacterPlayAnimation("Role_2", 20);
        CharacterPlayAnimation("Role_3", 2);
        CharacterPlayAnimation("Role_4", 60);
        CharacterPlayAnimation("Role_5", 60);
        StoryObject_PlayAnim("Role_6", 3020);

        Character_PlayExpression_Macro("Role_1", 901, 904);
        Character_PlayExpression_Macro("Role_3", 901, 904);
        Character_PlayExpression_Macro("Role_2", 903, 904);
        Character_PlayExpression_Macro("Role_4", 903, 904);
        Character_PlayExpression_Macro("Role_5", 903, 904);

        Character_TurnHead("Role_1", 1);
        
        // The camera move starts while the screen is still black, so Camera_1 is already in motion
        // when the fade-in uncovers it.
        MoveCamera("Camera_1", "C1p2", 8);

        // Sleep(1) covers the one-second fade-in. The following Sleep(4f) holds the opening shot
        // for four more seconds before Role_3 starts to move.
        CameraFadeTo(0, 1f);
        Sleep(1);

        Sleep(4f);
        // The move to R3p2 is started without waiting for it. The next camera cuts and two lines
        // of dialogue play while Role_3 is under way, and WaitCharacterMove with the same point
        // R3p2 later holds the script until that move is done.
        CharacterMove("Role_3", "R3p2", 5, 0.5f);

        // Only a few cuts use CameraCrossFade with 0.5 seconds. Most later cameras are switched
        // with CameraEnable.
        CameraCrossFade("Camera_1", "Camera_2", 0.5f);
        MoveCamera("Camera_2", "C2p2", 8);
        Sleep(2);

        Character_Look_Character("Role_3", "Role_1");
        CameraCrossFade("Camera_2", "Camera_3", 0.5f);
        CameraStartToLookAtPoint("Camera_3", "C3T1");
        MoveCamera("Camera_3", "C3p2", 20);
        // This is the first spoken line and the template for the rest. A queued lower expression
        // (914, then 913, third argument 3) is set before ShowSubtitleMacro(3, 14429), and
        // Character_PlayExpression_Macro(901, 913) is set after it for the same speaker.
        Character_PlayExpression_Down_Queued("Role_3", 914, 913, 3);
        ShowSubtitleMacro(3, 14429);
        Character_PlayExpression_Macro("Role_3", 901, 913);
        // Up_Queued and Down_Queued with a third argument of 1, followed by a bare Sleep(1), give
        // a reaction beat with no subtitle. The same shape recurs later for Role_3 and Role_1.
        Character_PlayExpression_Up_Queued("Role_1", 902, 901, 1);
        Character_PlayExpression_Down_Queued("Role_1", 954, 904, 1);
        Sleep(1);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3);
        ShowSubtitleMacro(1, 14430);
        Character_PlayExpression_Macro("Role_1", 901, 904);

        // The rotation to 75 degrees comes only after WaitCharacterMove returns, so it is applied
        // once Role_3 has reached R3p2 rather than during the walk.
        WaitCharacterMove("Role_3", "R3p2");
        CharacterRotateToAngle("Role_3", 75f);
        Character_PlayExpression_Up_Queued("Role_3", 902, 901, 1);
        Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3);
        ShowSubtitleMacro(3, 14431);
        Character_PlayExpression_Macro("Role_3", 901, 904);
        Character_TurnHead("Role_1", 4, 1, 4);
        Character_PlayExpression_Up("Role_1", 936);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3);
        ShowSubtitleMacro(1, 14432);
        Character_TurnHead("Role_1", 2, 0.3f, 3);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3);
        ShowSubtitleMacro(1, 14433);
        Character_TurnHead("Role_1", 1);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3);
        ShowSubtitleMacro(1, 14434);
        Character_PlayExpression_Macro("Role_1", 936, 904);
        ShowSubtitleMacro(3, 14435);
        Character_PlayAnimation_Queued_Macro("Role_3", 110, 1);
        Character_PlayExpression_Up_Queued("Role_3", 908, 907, 3);
        Character_PlayExpression_Down_Queued("Role_3", 914, 913, 3);
        ShowSubtitleMacro(3, 14436);
        Character_PlayExpression_Macro("Role_3", 907, 913);
        Character_PlayExpression_Macro("Role_1", 942, 944);
        Sleep(1);
        Character_PlayExpression_Macro("Role_1", 918, 922);
        // Role_1 is teleported before anyone turns. CharacterRotateToCharacter and
        // Character_Look_Character then aim at Role_1's new place at R1p2, which would not happen
        // if they ran before the teleport.
        CharacterTeleport("Role_1", "R1p2");
        CharacterRotateToCharacter("Role_3", "Role_1");
        Character_Look_Character("Role_1", "Role_3");

        // Each later shot uses the same three-step setup: CameraEnable, then
        // CameraStartToLookAtPoint with that camera's T1 point, then MoveCamera toward its p2
        // point with a duration argument.
        CameraEnable("Camera_4");
        CameraStartToLookAtPoint("Camera_4", "C4T1");
        MoveCamera("Camera_4", "C4p2", 30);

        CharacterRotateToAngleMacro("Role_1", 245f, 0.5f);
        Character_PlayAnimation_Queued_Macro("Role_1", 70, 71);
        Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3);
        ShowSubtitleMacro(1, 14437);
        Character_PlayExpression_Macro("Role_1", 918, 922);
        Character_PlayExpression_Up_Queued("Role_3", 902, 901, 1);
        Character_PlayExpression_Down_Queued("Role_3", 914, 913, 3);
        ShowSubtitleMacro(3, 14438);
        Character_PlayExpression_Macro("Role_3", 901, 913);
        Character_PlayAnimation_Queued_Macro("Role_1", 72, 1);
        Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3);
        ShowSubtitleMacro(1, 14439);
        Character_PlayExpression_Macro("Role_1", 918, 922);
        Character_TurnHead("Role_3", 0);
        Character_PlayAnimation_Queued_Macro("Role_3", 55, 2);
        Character_PlayExpression_Up_Queued("Role_3", 903, 901, 3);
        Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3);
        ShowSubtitleMacro(3, 14440);
        Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3);
        ShowSubtitleMacro(3, 14441);
        Character_PlayExpression_Macro("Role_3", 901, 904);
        Character_PlayExpression_Up_Queued("Role_1", 902, 901, 1);
        Character_PlayExpression_Down_Queued("Role_1", 945, 904, 2);
        ShowSubtitleMacro(1, 14442);
        Character_PlayExpression_Macro("Role_1", 901, 904);
        Character_Look_Character("Role_3", "Role_1");
        Character_PlayExpression_Up_Queued("Role_3", 903, 901, 1);
        Character_PlayExpression_Down_Queued("Role_3", 954, 904, 1);
        Sleep(1);
        Character_PlayExpression_Up_Queued("Role_1", 903, 901, 3);
        Character_PlayAnimation_Queued_Macro("Role_1", 111, 1);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2);
        ShowSubtitleMacro(1, 14443);
        // Role_3's expressions are queued between Role_1's two subtitles, so Role_3 changes
        // expression while Role_1 is still speaking.
        Character_PlayExpression_Up_Queued("Role_3", 942, 909, 2);
        Character_PlayExpression_Down_Queued("Role_3", 944, 913, 2);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3);
        ShowSubtitleMacro(1, 14444);
        Character_PlayExpression_Macro("Role_1", 901, 904);
        
        CameraEnable("Camera_5");
        CameraStartToLookAtPoint("Camera_5", "C5T1");
        MoveCamera("Camera_5", "C5p2", 20);
        Character_PlayAnimation_Queued_Macro("Role_3", 13, 14);
        Character_PlayExpression_Up_Queued("Role_3", 910, 909, 2);
        Character_PlayExpression_Down_Queued("Role_3", 914, 913, 3);
        ShowSubtitleMacro(3, 14445);
        Character_TurnHead("Role_3", 2, 0.4f, 3);
        Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3);
        ShowSubtitleMacro(3, 14446);
        Character_PlayExpression_Up("Role_3", 935);
        Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3);
        ShowSubtitleMacro(3, 14447);
        Character_PlayExpression_Macro("Role_3", 935, 904);

        CharacterRotateToCharacter("Role_1", "Role_3");
        CameraEnable("Camera_5-1");
        CameraStartToLookAtPoint("Camera_5-1", "C5-1T1");
        MoveCamera("Camera_5-1", "C5-1p2", 10);
        Character_PlayAnimation_Queued_Macro("Role_1", 7, 8);
        Character_PlayExpression_Up("Role_3", 942);
        Character_PlayExpression_Down_Queued("Role_1", 945, 944, 3);
        ShowSubtitleMacro(1, 14448);
        Character_Look_Character("Role_3", "Role_1");
        Character_PlayExpression_Macro("Role_3", 934, 904);
        Character_PlayExpression_Up("Role_1", 924);
        Character_PlayAnimation_Queued_Macro("Role_1", 9, 1);
        Character_PlayExpression_Down_Queued("Role_1", 926, 925, 3);
        ShowSubtitleMacro(1, 14449);
        Character_PlayAnimation_Queued_Macro("Role_1", 13, 14);
        Character_PlayExpression_Down_Queued("Role_1", 926, 925, 3);
        ShowSubtitleMacro(1, 14450);
        Character_PlayExpression_Macro("Role_1", 924, 925);

        // Role_3 is teleported to R3p3 first, and Role_1 is then turned toward that new position.
        // Swapping these two calls would aim Role_1 at the old spot.
        CharacterTeleport("Role_3", "R3p3");
        CharacterRotateToCharacter("Role_1", "Role_3");
        CameraEnable("Camera_6-1");
        CameraStartToLookAtPoint("Camera_6-1", "C6-1T1");
        Character_PlayExpression_Up_Queued("Role_3", 935, 934, 1);
        Character_PlayExpression_Down_Queued("Role_3", 955, 904, 1);
        Sleep(1);
        MoveCamera("Camera_6-1", "C6-1p2", 20);
        Character_TurnHead("Role_3", 0);
        CharacterRotateToAngleMacro("Role_3", 200f , 1);
        // Item 1501 with "1006" is shown here and removed by Character_Hide_Item with the same two
        // arguments after the next exchange. Both values have to match for the hide to pair with
        // this show.
        Character_Show_Item("Role_3", 1501, "1006");
        Character_PlayAnimation_Queued_Macro("Role_3", 13, 14);
        Character_TurnHead("Role_3", 2, 0.4f, 3);
        Character_PlayExpression_Down_Queued("Role_3", 938, 937, 3);
        ShowSubtitleMacro(3, 14451);
        Character_PlayExpression_Macro("Role_3", 934, 937);
        Character_PlayAnimation_Queued_Macro("Role_1", 15, 1);
        Character_PlayExpression_Up_Queued("Role_1", 902, 901, 1);
        Character_PlayExpression_Down_Queued("Role_1", 944, 904, 1);
        ShowSubtitleMacro(1, 14452);
        Character_PlayAnimation_Queued_Macro("Role_1", 66, 67);
        Character_PlayExpression_Up("Role_1", 952);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3);
        ShowSubtitleMacro(1, 14453);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3);
        ShowSubtitleMacro(1, 14454);
        Character_PlayExpression_Macro("Role_1", 952, 904);
        Character_TurnHead("Role_3", 3);
        Character_PlayExpression_Up_Queued("Role_3", 902, 901, 1);
        Character_PlayExpression_Down_Queued("Role_3", 945, 913, 3);
        ShowSubtitleMacro(3, 14455);
        Character_PlayExpression_Macro("Role_3", 907, 913);
        Character_PlayExpression_Macro("Role_1", 901, 904);
        Character_PlayAnimation_Queued_Macro("Role_1", 68, 1);
        Character_Hide_Item("Role_3", 1501, "1006");
        CameraEnable("Camera_8");
        CameraStartToLookAtPoint("Camera_8", "C8T1");
        MoveCamera("Camera_8", "C8p2", 20);
        Character_TurnHead("Role_3", 0);
        CharacterPlayAnimation("Role_3", 5);
        // Unlike the other rotate calls in this script, this one is the AndWait form. Animation 1
        // below is therefore set only after it returns, with animation 5 playing before that.
        CharacterRotateToCharacterAndWait("Role_3", "Role_1");
        CharacterPlayAnimation("Role_3", 1);
        Character_PlayExpression_Up_Queued("Role_3", 908, 907, 3);
        Character_PlayExpression_Down_Queued("Role_3", 914, 913, 3);
        ShowSubtitleMacro(3, 14456);
        Character_PlayAnimation_Queued_Macro("Role_3", 13, 14);
        Character_PlayExpression_Down_Queued("Role_3", 914, 913, 3);
        ShowSubtitleMacro(3, 14457);
        Character_TurnHead("Role_3", 2, 0.3f, 3);
        Character_PlayExpression_Up_Queued("Role_3", 910, 909, 2);
        Character_PlayExpression_Down_Queued("Role_3", 914, 913, 3);
        ShowSubtitleMacro(3, 14458);
        Character_Look_Character("Role_3", "Role_1");
        Character_PlayExpression_Up("Role_3", 909);
        Character_PlayExpression_Down_Queued("Role_3", 914, 913, 3);
        ShowSubtitleMacro(3, 14459);
        Character_PlayExpression_Macro("Role_3", 909, 913);
        Character_PlayExpression_Up("Role_1", 918);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3);
        ShowSubtitleMacro(1, 14460);
        Character_PlayAnimation_Queued_Macro("Role_3", 15, 2);
        Character_PlayAnimation_Queued_Macro("Role_1", 56, 1);
        ShowSubtitleMacro(1, 14461);
        Character_PlayExpression_Up_Queued("Role_1", 942, 918, 3);
        Character_PlayExpression_Down_Queued("Role_1", 941, 922, 3);
        ShowSubtitleMacro(1, 14462);
        Character_PlayExpression_Macro("Role_1", 918, 922);
        CameraEnable("Camera_10");
        CameraStartToLookAtPoint("Camera_10", "C10T1");
        MoveCamera("Camera_10", "C10p2", 20);
        Character_PlayExpression_Up_Queued("Role_3", 902, 901, 1);
        Character_PlayExpression_Down_Queued("Role_3", 944, 904, 2);
        ShowSubtitleMacro(3, 14463);
        Character_TurnHead("Role_3", 2, 0.4f, 3);
        Character_PlayExpression_Up("Role_3", 953);
        Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3);
        ShowSubtitleMacro(3, 14464);
        Character_PlayExpression_Macro("Role_3", 953, 904);
        Character_PlayAnimation_Queued_Macro("Role_1", 58, 1);
        Character_PlayExpression_Up("Role_1", 924);
        Character_PlayExpression_Down_Queued("Role_1", 926, 925, 3);
        ShowSubtitleMacro(1, 14465);
        // Role_3's upper expression is queued between Role_1's subtitles 14465 and 14466, again as
        // a listener reaction.
        Character_PlayExpression_Up_Queued("Role_3", 902, 901, 1);
        Character_PlayExpression_Down_Queued("Role_1", 926, 925, 3);
        ShowSubtitleMacro(1, 14466);
        Character_PlayExpression_Macro("Role_1", 924, 925);
        Character_TurnHead("Role_3", 0);
        Character_PlayAnimation_Queued_Macro("Role_3", 10, 11);
        Character_PlayExpression_Up("Role_3", 903);
        Character_PlayExpression_Down_Queued("Role_3", 905, 904, 2);
        ShowSubtitleMacro(3, 14467);
        Character_PlayExpression_Macro("Role_3", 903, 904);
        Sleep(1);
        Character_PlayExpression_Up_Queued("Role_3", 902, 934, 1);
        Character_PlayExpression_Down_Queued("Role_3", 954, 937, 1);
        Sleep(1);
        Character_Look_Character("Role_3", "Role_1");
        Character_PlayExpression_Down_Queued("Role_3", 938, 937, 3);
        ShowSubtitleMacro(3, 14468);

        Character_PlayExpression_Macro("Role_1", 918, 922);
        CharacterRotateToCharacter("Role_3", "Role_1", 1f);
        CameraEnable("Camera_11");
        CameraStartToLookAtPoint("Camera_11", "C11T1");
        MoveCamera("Camera_11", "C11p2", 20);
        Character_PlayAnimation_Queued_Macro("Role_3", 12, 1);
        Character_PlayExpression_Down_Queued("Role_3", 938, 937, 3);
        ShowSubtitleMacro(3, 14469);
        Character_TurnHead("Role_3", 2, 0.4f, 3);
        Character_PlayAnimation_Queued_Macro("Role_3", 13, 14);
        Character_PlayExpression_Up_Queued("Role_3", 935, 936, 3);
        Character_PlayExpression_Down_Queued("Role_3", 938, 937, 3);
        ShowSubtitleMacro(3, 14470);
        Character_Look_Character("Role_3", "Role_1");
        Character_PlayExpression_Up("Role_3", 936);
        Character_PlayExpression_Down_Queued("Role_3", 938, 937, 3);
        ShowSubtitleMacro(3, 14471);
        Character_PlayExpression_Macro("Role_3", 936, 937);
        CameraEnable("Camera_12");
        CameraStartToLookAtPoint("Camera_12", "C12T1");
        MoveCamera("Camera_12", "C12p2", 10);
        Character_PlayExpression_Up_Queued("Role_1", 920, 918, 3);
        Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3);
        ShowSubtitleMacro(1, 14472);
        Character_PlayAnimation_Queued_Macro("Role_1", 58, 1);
        Character_PlayExpression_Down_Queued("Role_1", 926, 925, 3);
        ShowSubtitleMacro(1, 14473);
        Character_PlayExpression_Macro("Role_1", 918, 922);
        // The music fade over 10 is started before BackWaitAnyKey. Nothing after BackWaitAnyKey
        // runs until that call returns.
        Fade_Story_Music(0, 10);
        BackWaitAnyKey();
        Character_TurnHead("Role_3", 2, 0.2f, 2);
        Character_PlayExpression_Up("Role_3", 935);
        Character_PlayExpression_Down_Queued("Role_3", 955, 904, 1);
        Sleep(1);
        Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3);
        ShowSubtitleMacro(3, 14474);
        Character_PlayAnimation_Queued_Macro("Role_3", 15, 2);
        Character_PlayExpression_Up("Role_3", 934);
        Character_PlayExpression_Up_Queued("Role_3", 908, 907, 3);
        ShowSubtitleMacro(3, 14475);
        Character_PlayExpression_Macro("Role_3", 934, 907);
        // Camera_12 stays active and gets a second path to C12p3, with no new CameraEnable call.
        MoveCamera("Camera_12", "C12p3", 20);
        Character_TurnHead("Role_3", 0);
        CharacterRotateToAngleMacro("Role_3", 130, 0.5f);
        Character_PlayExpression_Macro("Role_3", 903, 904);
        Character_Show_Item("Role_3", 655, "1007");
        Character_PlayAnimation_Wait_PlayAnimation_Macro("Role_3", 276, 277);

        Story_Music(23, 23, 2, 0);
        // New music starts here, and Role_1 then has a run of eight subtitles, 14476 to 14483,
        // with head, look and animation changes between some of them.
        Character_PlayAnimation_Queued_Macro("Role_1", 13, 14);
        ShowSubtitleMacro(1, 14476);
        ShowSubtitleMacro(1, 14477);
        Character_TurnHead("Role_1", 4, 0.4f, 4);
        Character_PlayExpression_Up_Queued("Role_1", 919, 918, 3);
        ShowSubtitleMacro(1, 14478);
        ShowSubtitleMacro(1, 14479);
        Character_Look_Character("Role_1", "Role_3");
        Character_PlayExpression_Up("Role_1", 934);
        ShowSubtitleMacro(1, 14480);
        Character_PlayAnimation_Queued_Macro("Role_1", 15, 1);
        ShowSubtitleMacro(1, 14481);
        Character_TurnHead("Role_1", 0);
        Character_PlayAnimation_Queued_Macro("Role_1", 76, 77);
        Character_PlayExpression_Up("Role_1", 935);
        ShowSubtitleMacro(1, 14482);
        ShowSubtitleMacro(1, 14483);
        Sleep(1);
        // The sound effect plays, then a 0.5-second fade to black with its matching Sleep. Both
        // teleports happen behind that black screen, so the jump to R1p3 and R3p4 is not seen.
        Play_SoundEffect(5092, 1);
        CameraFadeTo(1f, 0.5f);
        Sleep(0.5f);
        CharacterTeleport("Role_1", "R1p3");
        CharacterTeleport("Role_3", "R3p4");

        // Camera_13 is enabled while the screen is still black. Movie 130 is played, WaitMovieStop
        // is called, and Stop_Movie is called before the one-second fade back in.
        CameraEnable("Camera_13");
        PLay_Movie(130);
        WaitMovieStop();
        Stop_Movie();
        CameraFadeTo(0, 1);
        Sleep(1);
        Character_PlayExpression_Up_Queued("Role_1", 942, 901, 3);
        Character_PlayAnimation_Queued_Macro("Role_1", 78, 1);
        ShowSubtitleMacro(1, 14484);

        // Each of the two closing cross fades is held by Sleep(5) while its camera moves along a
        // path with a duration of 15.
        CameraCrossFade("Camera_13", "Camera_14", 0.5f);
        CameraStartToLookAtPoint("Camera_14", "C14T1");
        Character_PlayExpression_Up_Queued("Role_1", 902, 901, 1);
        Character_Look_Character("Role_1", "Role_3");
        Character_PlayAnimation_Queued_Macro("Role_1", 13, 14);
        ShowSubtitleMacro(1, 14485);
        MoveCamera("Camera_14", "C14p2", 15);
        Sleep(5);
        CameraCrossFade("Camera_14", "Camera_15", 0.5f);
        MoveCamera("Camera_15", "C15p2", 15);
        Sleep(5);

        CameraFadeTo(1, 1f);
        Sleep(1);
        // This runs after the fade to black and its one-second Sleep, so ME21012 begins on a
        // covered screen; ME21012 itself also starts with a zero-duration fade to black.
        PlayStory(14001, "ME21012");
    }
    #endregion
}
