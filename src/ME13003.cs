/*
 * InitStories scripts one cutscene as a straight run of inherited M_StoryBase calls, with no
 * branches and no fields of its own. Setup comes first: music, light, the opening camera, and
 * actors enabled and posed. Then come beats in which a speaker's expression, animation and
 * subtitle calls play, with a camera switch between them. Sleep and the Wait-named calls sit
 * between beats. A mid-scene fade pair brackets the teleports that reset three actors and the
 * entry of Role_5. Actors, cameras and points are named only by strings, and the last call hands
 * control to ME13004 through PlayStory.
 */
using UnityEngine;

public class ME13003 : M_StoryBase
{
    /// <summary>
    /// Empty; the whole scene is built by the InitStories override below.
    /// </summary>
    public ME13003()
    {
    }

    protected override void InitStories()
    {
        Story_Music(51, 51, (int)EnumCrossType.BACKTOBACK, 0);

        ChangeAmbientLight(84, 112, 150);

        // A fade to 1 with zero duration is paired with CameraFadeTo(0, 1.0f) once the actors are
        // posed; the same 1-then-0 pairing brackets the mid-scene reset and the final fade before
        // PlayStory.
        CameraFadeTo(1, 0.0f);

        CameraEnable("Camera_1");

        // Role_62 and Role_214 are handled as a pair throughout setup: same animation 1, same head
        // value 2, and later both turn their heads to 3 and then to 0 together.
        EnableCharacter("Role_62");
        EnableCharacter("Role_214");
        
        CharacterPlayAnimation("Role_62", 1);
        CharacterPlayAnimation("Role_214", 1);

        Character_TurnHead("Role_62", 2);
        Character_TurnHead("Role_214", 2);

        // Twelve further actors are enabled and each is given animation 194, the ID Role_215 also
        // gets on entry; none of these twelve is addressed again in this class.
        EnableCharacter("Role_216");
        EnableCharacter("Role_217");
        EnableCharacter("Role_218");
        EnableCharacter("Role_219");
        EnableCharacter("Role_1600");
        EnableCharacter("Role_1601");
        EnableCharacter("Role_1602");
        EnableCharacter("Role_1603");
        EnableCharacter("Role_1604");
        EnableCharacter("Role_1605");
        EnableCharacter("Role_1606");
        EnableCharacter("Role_1607");

        CharacterPlayAnimation("Role_216", 194); 
        CharacterPlayAnimation("Role_217", 194); 
        CharacterPlayAnimation("Role_218", 194); 
        CharacterPlayAnimation("Role_219", 194); 
        CharacterPlayAnimation("Role_1600", 194);
        CharacterPlayAnimation("Role_1601", 194);
        CharacterPlayAnimation("Role_1602", 194);
        CharacterPlayAnimation("Role_1603", 194);
        CharacterPlayAnimation("Role_1604", 194);
        CharacterPlayAnimation("Role_1605", 194);
        CharacterPlayAnimation("Role_1606", 194);
        CharacterPlayAnimation("Role_1607", 194); 

        // Camera_1 starts toward C1p2 in the same step as the fade-in; the Sleep(1) and Sleep(2)
        // that follow add up to 3 before the first subtitle.
        MoveCamera("Camera_1", "C1p2", 8);
        CameraFadeTo(0, 1.0f);

        Sleep(1);

        Sleep(2);

		// ShowSubtitleMacro takes the speaker's role number, then a line ID. Line IDs rise by one
		// from 4058 here to 4100 at the end of the scene, including 4062, which is passed inside
		// the combined animation-and-subtitle call. ME13004 continues from 4101.
		ShowSubtitleMacro(62, 4058);
        ShowSubtitleMacro(62, 4059);

        Character_Look_Character("Role_214", "Role_62");

        // Camera_2 is cross-faded in from Camera_1 and only then moved; ME13004 uses the same
        // cross-fade-then-move order for its own Camera_2.
        CameraCrossFade("Camera_1", "Camera_2", 0.5f);
        MoveCamera("Camera_2", "C2p2", 5);

        // Most speaker turns follow one shape: an Up call, one or more Down_Queued calls each
        // followed by a subtitle, then Character_PlayExpression_Macro repeating the base IDs.
        // Here: Up(911), Down_Queued(914, 904, 3), and Macro(911, 904) closing the turn.
        Character_PlayExpression_Up("Role_62", 911);
        Character_PlayExpression_Down_Queued("Role_62", 914, 904, 3);
        ShowSubtitleMacro(62, 4060);

        Character_PlayExpression_Macro("Role_62", 911, 904);

        // These calls are followed by Sleep(1) and no subtitle, a beat with expression changes
        // only; Role_5 and Role_1 in ME13004 get the same shape, with last arguments of 1 and a
        // Sleep(1).
        Character_PlayExpression_Up_Queued("Role_62", 912, 911, 2);
        Character_PlayExpression_Down_Queued("Role_62", 954, 904, 1);

        Sleep(1);



        Character_PlayExpression_Down_Queued("Role_62", 914, 904, 3);
        ShowSubtitleMacro(62, 4061);

        Character_PlayExpression_Macro("Role_62", 911, 904);

        CharacterRotateToAngle("Role_62", 340, 0);

        EnableCharacter("Role_215");
        CharacterPlayAnimation("Role_215", 194);
        // Role_215 is moved with 195 and passes 194 as the last argument, the same ID it was just
        // posed with. The WaitCharacterMove below must name the same target, R215p2, before the
        // rotation toward Role_62 is issued.
        CharacterMove("Role_215", "R215p2", 195, 0.8f, 194);
        CameraEnable("Camera_3");
        MoveCamera("Camera_3", "C3p2", 5);

        WaitCharacterMove("Role_215", "R215p2");

        CharacterRotateToCharacter("Role_215", "Role_62", 0);
        CharacterPlayAnimation("Role_215", 194);

        Character_TurnHead("Role_62", 3);
        Character_TurnHead("Role_214", 3);

        Character_PlayExpression_Down_Queued("Role_215", 905, 904, 2);
        // One call carries both the animation pair 52, 53 and subtitle 4062 for speaker 215;
        // Role_214 and Role_215 use the same 52, 53 pair again before their lines near the end.
        Character_PlayAnimationQueued_Subtitle_Macro("Role_215", 52, 53, 215, 4062);

        Character_PlayExpression_Macro("Role_215", 901, 904);

        CameraEnable("Camera_3-1");

        // BackWaitAnyKey appears only here in the two classes, after the cut to Camera_3-1 and
        // before Role_62 answers.
        BackWaitAnyKey(); 

        Character_PlayExpression_Up_Queued("Role_62", 903, 952, 0.3f); 
        Character_PlayExpression_Down_Queued("Role_62", 923, 922, 2);
        ShowSubtitleMacro(62, 4063);

        CharacterTeleport("Role_214", "R214p2");

        Character_PlayAnimation_Queued_Macro("Role_215", 54, 194);

        Character_TurnHead("Role_62", 0);
        Character_TurnHead("Role_214", 0);

        CameraEnable("Camera_3-2");
        // The three exit walks are staggered by Sleep(2), Sleep(1.5f) and Sleep(1), and no
        // WaitCharacterMove is called for R62p2, R214p3 or R215p3 before the fade call with 1.
        CharacterMove("Role_62", "R62p2", 5, 0.5f);
        Sleep(2);

        CharacterMove("Role_214", "R214p3", 5, 0.5f);
        Sleep(1.5f);

        CharacterMove("Role_215", "R215p3", 195, 0.4f);
        Sleep(1);

        CameraFadeTo(1, 1);
        Sleep(1);



        // Role_5 is enabled only after the fade call with 1. The teleports to R62p3, R214p4 and
        // R215p4 then reset the others before the fade call with 0, the same bracket used at the
        // opening.
        EnableCharacter("Role_5");
        CharacterPlayAnimation("Role_5", 1);

        Character_PlayExpression_Macro("Role_5", 901, 904);

        CharacterTeleport("Role_62", "R62p3");
        CharacterTeleport("Role_214", "R214p4");
        CharacterTeleport("Role_215", "R215p4");

        CharacterPlayAnimation("Role_62", 1);
        CharacterPlayAnimation("Role_214", 1);
        CharacterPlayAnimation("Role_215", 194);

        // All four moves start together. The script later waits on Role_5 at R5p2 and Role_62 at
        // R62p4, each by its own target, but never on R214p5 or R215p5.
        CharacterMove("Role_5", "R5p2", 5, 0.52f, 1);
        CharacterMove("Role_62", "R62p4", 5, 0.5f, 1);
        CharacterMove("Role_214", "R214p5", 5, 0.5f, 1);
        CharacterMove("Role_215", "R215p5", 195, 0.5f, 194);

        CameraEnable("Camera_4");

        CameraFadeTo(0, 1);
        Sleep(1);

        WaitCharacterMove("Role_5", "R5p2");

        // Role_5 turns to Role_62 once its own move ends, but before Role_62 arrives; the three
        // look calls toward Role_5 come only after the wait on R62p4.
        CharacterRotateToCharacter("Role_5", "Role_62");

        Character_Look_Character("Role_5", "Role_62");

        WaitCharacterMove("Role_62", "R62p4");

        Character_Look_Character("Role_62", "Role_5");
        Character_Look_Character("Role_214", "Role_5");
        Character_Look_Character("Role_215", "Role_5");

        Character_PlayExpression_Up("Role_62", 918);
        Character_PlayExpression_Down_Queued("Role_62", 923, 922, 3);

        // The pair 16, 17 is queued before the subtitle and 18, 1 after it; Role_62 repeats the
        // same split around subtitles 4074 and 4090.
        Character_PlayAnimation_Queued_Macro("Role_62", 16, 17);
        ShowSubtitleMacro(62, 4064);
        Character_PlayAnimation_Queued_Macro("Role_62", 18, 1);

        CharacterRotateToCharacter("Role_62", "Role_5");
        CharacterRotateToCharacter("Role_215", "Role_5");
        CharacterRotateToCharacter("Role_214", "Role_5");





        // From here, shots change with CameraEnable alone, without cross-fades; Camera_7-3 is
        // enabled twice, each time for a Role_62 line.
        CameraEnable("Camera_4-1");

        Character_PlayAnimation_Queued_Macro("Role_5", 55, 1);

        Character_PlayExpression_Up("Role_5", 918);
        Character_PlayExpression_Down_Queued("Role_5", 933, 932, 3);
        ShowSubtitleMacro(5, 4065);

        Character_PlayExpression_Macro("Role_5", 918, 932);

        CameraEnable("Camera_4-2");

        Character_PlayExpression_Up("Role_62", 918);
        Character_PlayExpression_Down_Queued("Role_62", 923, 922, 3);

        Character_PlayAnimation_Queued_Macro("Role_62", 13, 14);
        ShowSubtitleMacro(62, 4066);

        Character_PlayExpression_Down_Queued("Role_62", 923, 922, 3);
        ShowSubtitleMacro(62, 4067);

        Character_PlayExpression_Macro("Role_62", 918, 922);

        CameraEnable("Camera_4-3");

        Character_PlayExpression_Up("Role_5", 924);
        Character_PlayExpression_Down_Queued("Role_5", 926, 925, 3);

        Character_PlayAnimation_Queued_Macro("Role_5", 13, 14);
        ShowSubtitleMacro(5, 4068);

        Character_PlayExpression_Macro("Role_5", 924, 925);

        Character_PlayAnimation_Queued_Macro("Role_62", 15, 1);

        CameraEnable("Camera_5");

        Character_PlayExpression_Up("Role_62", 918);
        Character_PlayExpression_Down_Queued("Role_62", 933, 932, 3);
        ShowSubtitleMacro(62, 4069); 
        Character_PlayAnimation_Queued_Macro("Role_5", 15, 1);

        Character_PlayExpression_Down_Queued("Role_62", 923, 922, 3);
        ShowSubtitleMacro(62, 4070);
        Character_PlayExpression_Down_Queued("Role_62", 923, 922, 3);
        ShowSubtitleMacro(62, 4071);

        Character_PlayExpression_Macro("Role_62", 918, 922);

        CameraEnable("Camera_6");

        Character_PlayAnimation_Queued_Macro("Role_5", 10, 11);

        Character_PlayExpression_Up("Role_5", 920);
        Character_PlayExpression_Down_Queued("Role_5", 933, 932, 3);
        ShowSubtitleMacro(5, 4072);
        // Head turns from here take two more arguments than the setup calls, and Role_5 alternates
        // between head values 3 and 2 across its lines.
        Character_TurnHead("Role_5", 3, 0.4f, 4);
        Character_PlayExpression_Down_Queued("Role_5", 933, 932, 3);
        ShowSubtitleMacro(5, 4073);

        Character_PlayExpression_Macro("Role_5", 920, 932);
        Character_PlayAnimation_Queued_Macro("Role_5", 12, 1);

        CameraEnable("Camera_7");

        Character_PlayExpression_Up("Role_62", 924);
        Character_PlayExpression_Down_Queued("Role_62", 926, 925, 2);

        Character_PlayAnimation_Queued_Macro("Role_62", 16, 17);
        ShowSubtitleMacro(62, 4074); 
        Character_Look_Character("Role_5", "Role_62"); 
        Character_PlayAnimation_Queued_Macro("Role_62", 18, 1);
        Character_PlayExpression_Down_Queued("Role_62", 926, 925, 3);
        ShowSubtitleMacro(62, 4075);

        Character_PlayExpression_Macro("Role_62", 924, 925);

        CameraEnable("Camera_7-1");

        // The Up step here is queued (908 over 907), so the closing Macro repeats 907. It also
        // repeats 913, the base of the last Down_Queued, rather than the 932 of the first.
        Character_PlayExpression_Up_Queued("Role_5", 908, 907, 0.3f);
        Character_PlayExpression_Down_Queued("Role_5", 933, 932, 2);

        Character_PlayAnimation_Queued_Macro("Role_5", 55, 1);
        ShowSubtitleMacro(5, 4076);
        Character_PlayExpression_Down_Queued("Role_5", 933, 932, 3);
        ShowSubtitleMacro(5, 4077);
        Character_TurnHead("Role_5", 2, 0.4f, 4);
        Character_PlayExpression_Up_Queued("Role_5", 908, 907, 2);
        Character_PlayExpression_Down_Queued("Role_5", 914, 913, 2);

        Character_PlayAnimation_Queued_Macro("Role_5", 10, 11);
        ShowSubtitleMacro(5, 4078);

        Character_PlayExpression_Macro("Role_5", 907, 913);





        CameraEnable("Camera_7-3");

        Character_PlayExpression_Up_Queued("Role_62", 919, 918, 0.3f);
        Character_PlayExpression_Down_Queued("Role_62", 923, 922, 2);
        ShowSubtitleMacro(62, 4079);
        Character_PlayExpression_Macro("Role_62", 918, 922);

        Character_TurnHead("Role_5", 3, 0.4f, 4);

        CameraEnable("Camera_7-2");

        Character_PlayExpression_Up_Queued("Role_5", 908, 907, 2);
        Character_PlayExpression_Down_Queued("Role_5", 914, 913, 3);
        ShowSubtitleMacro(5, 4080);
        Character_PlayExpression_Up_Queued("Role_5", 908, 907, 0.3f);
        Character_PlayExpression_Down_Queued("Role_5", 914, 913, 3);
        ShowSubtitleMacro(5, 4081);

        Character_PlayExpression_Macro("Role_5", 907, 913);

        Character_PlayAnimation_Queued_Macro("Role_5", 12, 1);
        // Role_5 looks at Role_62 and runs Up_Queued and Down_Queued with last argument 1 through
        // Sleep(1) and no subtitle, then speaks 4082.
        Character_Look_Character("Role_5", "Role_62");
        Character_PlayExpression_Up_Queued("Role_5", 908, 907, 1);
        Character_PlayExpression_Down_Queued("Role_5", 955, 932, 1);

        Sleep(1);

        Character_PlayExpression_Down_Queued("Role_5", 933, 932, 3);
        ShowSubtitleMacro(5, 4082); 

        Character_PlayExpression_Macro("Role_5", 907, 932);




        CameraEnable("Camera_7-3");

        Character_PlayExpression_Down_Queued("Role_62", 923, 922, 2);
        ShowSubtitleMacro(62, 4083);

        Character_PlayExpression_Macro("Role_62", 918, 922);

        Character_TurnHead("Role_62", 0);

        // Role_5 is set back to animation 1 before the cut to Camera_8 and its walk to R5p3.
        CharacterPlayAnimation("Role_5", 1);



        CameraEnable("Camera_8");

        CharacterRotateToAngleMacro("Role_62", 135, 0.5f, 5);

        Character_PlayExpression_Up("Role_62", 924);
        Character_PlayExpression_Down_Queued("Role_62", 926, 925, 2);
        ShowSubtitleMacro(62, 4084);

        Character_PlayExpression_Macro("Role_62", 924, 925);

        // CharacterMoveAndWait combines the move and the wait in one call, unlike the
        // CharacterMove and WaitCharacterMove pairs used for Role_215; Role_5 then turns to
        // Role_62 from R5p3.
        CharacterMoveAndWait("Role_5", "R5p3", 5, 1);

        CharacterRotateToCharacter("Role_5", "Role_62");

        Character_PlayExpression_Up_Queued("Role_5", 908, 907, 0.3f);
        Character_PlayExpression_Down_Queued("Role_5", 914, 913, 3);
        ShowSubtitleMacro(5, 4085);




        CameraEnable("Camera_8-1");

        Character_PlayAnimation_Queued_Macro("Role_5", 13, 14);
        Character_PlayExpression_Down_Queued("Role_5", 933, 932, 2);
        ShowSubtitleMacro(5, 4086);

        Character_PlayExpression_Macro("Role_5", 907, 932);

        Character_PlayExpression_Up_Queued("Role_5", 908, 907, 2);
        Character_PlayExpression_Down_Queued("Role_5", 933, 932, 3);
        ShowSubtitleMacro(5, 4087);

        Character_PlayExpression_Down_Queued("Role_5", 933, 932, 2);
        ShowSubtitleMacro(5, 4088);

        Character_PlayExpression_Macro("Role_5", 907, 932);





        Character_TurnHead("Role_62", 4, 0.4f, 4);
        Character_PlayExpression_Up_Queued("Role_62", 942, 918, 3);
        Character_PlayExpression_Down_Queued("Role_62", 945, 944, 3);

        ShowSubtitleMacro(62, 4089);

        // The closing Macro uses 918 and 922, the pair Role_62's other turns in this stretch close
        // with, rather than the 944 base of the Down_Queued above.
        Character_PlayExpression_Macro("Role_62", 918, 922);

        // Role_214 and Role_215 move to R214p6 and R215p6 while Camera_8-1 is the last enabled
        // camera, before Camera_8-2 is switched on.
        CharacterTeleport("Role_214", "R214p6");
        CharacterTeleport("Role_215", "R215p6");

        Character_TurnHead("Role_62", 0);




        CameraEnable("Camera_8-2");

        CharacterRotateToCharacterMacro("Role_62", "Role_5", 0.5f, 5);

        Character_Look_Character("Role_62", "Role_5");

        Character_PlayAnimation_Queued_Macro("Role_62", 16, 17);

        Character_PlayExpression_Down_Queued("Role_62", 923, 922, 2);
        ShowSubtitleMacro(62, 4090);

        Character_PlayExpression_Macro("Role_62", 918, 922);
        Character_PlayAnimation_Queued_Macro("Role_62", 18, 1);
        Character_PlayAnimation_Queued_Macro("Role_5", 15, 3);

        Character_PlayExpression_Down_Queued("Role_5", 933, 932, 2);
        ShowSubtitleMacro(5, 4091);

        Character_PlayExpression_Macro("Role_5", 907, 932);

        Character_PlayAnimation_Queued_Macro("Role_62", 13, 14);
        Character_PlayExpression_Down_Queued("Role_62", 923, 922, 2);
        ShowSubtitleMacro(62, 4092);

        Character_PlayExpression_Macro("Role_62", 918, 922);





        // Role_214 walks and waits, turns to the fixed angle 235 and pauses 0.3 before speaking.
        // Role_215 repeats this shape with CharacterMove and WaitCharacterMove to R215p7, angle
        // 260, and the same pause.
        CharacterMoveAndWait("Role_214", "R214p7", 5, 1);

        CharacterRotateToAngle("Role_214", 235);
        Sleep(0.3f);
        Character_PlayAnimation_Queued_Macro("Role_214", 52, 53);
        Character_PlayExpression_Down_Queued("Role_214", 905, 904, 3);
        ShowSubtitleMacro(214, 4093);
        Character_PlayExpression_Down_Queued("Role_214", 905, 904, 3);
        ShowSubtitleMacro(214, 4094);



        Character_PlayExpression_Macro("Role_214", 901, 904);

        Character_TurnHead("Role_214", 0);

        Character_TurnHead("Role_214", 0);

        CharacterMove("Role_215", "R215p7", 195, 1, 194);

        WaitCharacterMove("Role_215", "R215p7");
        CharacterRotateToAngle("Role_215", 260);

        Sleep(0.3f);

        Character_PlayAnimation_Queued_Macro("Role_215", 52, 53);
        Character_PlayExpression_Down_Queued("Role_215", 905, 904, 3);
        ShowSubtitleMacro(215, 4095);

        Character_PlayExpression_Macro("Role_215", 901, 904);





        CameraEnable("Camera_9");

        Character_PlayAnimation_Queued_Macro("Role_62", 15, 1);
        Character_TurnHead("Role_62", 4, 0.6f, 4);

        Character_PlayExpression_Up("Role_62", 924);
        Character_PlayExpression_Down_Queued("Role_62", 926, 925, 2);
        ShowSubtitleMacro(62, 4096);

        Character_Look_Character("Role_214", "Role_62");
        Character_Look_Character("Role_215", "Role_62");

        // Role_214 ends on 1 and Role_215 ends on 194, each the ID it was posed with earlier in
        // the scene.
        Character_PlayAnimation_Queued_Macro("Role_214", 54, 1);
        Character_PlayAnimation_Queued_Macro("Role_215", 54, 194);

        Character_PlayExpression_Down_Queued("Role_62", 926, 925, 3);
        ShowSubtitleMacro(62, 4097);
        Character_PlayExpression_Down_Queued("Role_62", 926, 925, 3);
        ShowSubtitleMacro(62, 4098);

        // Between Role_62's lines, all three listeners switch their look to Role_5, ahead of
        // Role_5's reply on Camera_10.
        Character_Look_Character("Role_62", "Role_5");
        Character_Look_Character("Role_214", "Role_5");
        Character_Look_Character("Role_215", "Role_5");

        Character_PlayExpression_Down_Queued("Role_62", 926, 925, 3);
        ShowSubtitleMacro(62, 4099);

        Character_PlayExpression_Macro("Role_62", 924, 925);




        CameraEnable("Camera_10");

        Character_PlayExpression_Up_Queued("Role_5", 908, 907, 1);
        Character_PlayExpression_Down_Queued("Role_5", 954, 904, 1);

        Sleep(1);

        Character_PlayExpression_Down_Queued("Role_5", 933, 932, 2);

        Character_PlayAnimation_Queued_Macro("Role_5", 55, 1);
        ShowSubtitleMacro(5, 4100);

        Character_PlayExpression_Macro("Role_5", 907, 932);

        Character_TurnHead("Role_62", 0);
        Character_TurnHead("Role_5", 0);

        CameraEnable("Camera_11");

        // After the fade call with 1, Role_62 walks out first and Role_5 follows 0.5 later;
        // neither target is waited on before Sleep(1) ends.
        CameraFadeTo(1, 1);

        CharacterMove("Role_62", "R62p5", 5, 0.5f);
        Sleep(0.5f);

        CharacterMove("Role_5", "R5p4", 5, 0.5f);
        Sleep(1);

        // Hands off to ME13004 with 3002, the same number ME13004 later passes to Change_Map_Music
        // and ChangeMapToExplore.
        PlayStory(3002, "ME13004");
    }
}
