/// <summary>
/// Plays one scripted cutscene as a single linear run of InitStories, the override of M_StoryBase,
/// which calls only inherited helpers. With the view faded by CameraFadeTo(1f, 0), it hides scene
/// objects 488, 489, 491 and 492, enables Role_1, Role_3 and Role_4 plus the Role_ story objects
/// carrying those same numbers, poses everyone, then fades in. The body steps through camera shots,
/// queued animations, expressions and subtitle ids while teleporting the three characters between
/// named marks. It ends by fading out, unhiding the four scene objects and calling BackToExplore,
/// so those restores must stay paired with the opening hides.
/// </summary>
public class ME41009 : M_StoryBase
{
    #region implement IStory
    protected override void InitStories()
    {
        ChangeAmbientLight(63, 82, 110);
        // All enabling, posing and first expressions sit between this fade and CameraFadeTo(0f,
        // 1f) below, which is followed by Sleep(1f) to match its 1 second second argument.
        CameraFadeTo(1f, 0);

        CameraEnable("Camera_1");
        // Each hidden scene object number has a matching Role_ story object enabled just below;
        // HideSceneObject(n, false) near the end undoes these four calls, so adding or removing
        // one means changing both places.
        HideSceneObject(488, true);
        HideSceneObject(489, true);
        HideSceneObject(491, true);
        HideSceneObject(492, true);
        EnableCharacter("Role_1");
        EnableCharacter("Role_3");
        EnableCharacter("Role_4");
        StoryObject_Enable("Role_488");
        StoryObject_Enable("Role_489");
        StoryObject_Enable("Role_491");
        StoryObject_Enable("Role_492");

        // Every participant gets a starting clip and expression before the fade-in, so the first
        // frame shown already has them posed.
        CharacterPlayAnimation("Role_1", 1);
        CharacterPlayAnimation("Role_3", 1);
        CharacterPlayAnimation("Role_4", 1);

        // All four story objects start on clip 2010 and later switch to the queued pair 2007 then
        // 2009, one shot at a time.
        StoryObject_PlayAnim("Role_488", 2010);
        StoryObject_PlayAnim("Role_489", 2010);
        StoryObject_PlayAnim("Role_491", 2010);
        StoryObject_PlayAnim("Role_492", 2010);

        Character_PlayExpression_Macro("Role_1",924,904);
        Character_PlayExpression_Macro("Role_3",918,904);
        Character_PlayExpression_Macro("Role_4",918,904);
        CameraFadeTo(0f, 1f);
        Sleep(1f);

        //开场1
        Story_Music(191, 100, 2, 0, 0f, 1f);
        // The opening beat pairs a sound, a camera shake whose last argument is 2f and the same
        // queued clip pair 615 then 608 on all three characters, so they react together.
        Play_SoundEffect(5156, 1);
        CameraShake("Camera_1", 0.5f, 0.5f, 0.5f, 2f);
        Character_PlayAnimation_Queued_Macro("Role_1", 615, 608);
        Character_PlayAnimation_Queued_Macro("Role_3", 615, 608);
        Character_PlayAnimation_Queued_Macro("Role_4", 615, 608);
        Character_PlayExpression_Macro("Role_1", 930, 944);
        Character_PlayExpression_Macro("Role_3", 930, 944);
        Character_PlayExpression_Macro("Role_4", 930, 944);

        // Plain ShowSubtitle, unlike the ShowSubtitleMacro calls used later, is followed by an
        // explicit Sleep and HideSubtitle, so this line stays up for the fixed 2 seconds.
        ShowSubtitle(3, 42303);
        Sleep(2f);
        HideSubtitle();


        //开场2
        CameraEnable("Camera_2-1");
        // Three shots follow, each enabling a camera, shaking it and queuing 2007 then 2009 on
        // different story objects: 489, then 488, then 491 and 492 together; the Sleeps of 2, 2.5
        // and 3.5 seconds set how long each shot holds, 8 seconds in all.
        CameraShake("Camera_2-1", 0.5f, 0.5f, 0.5f, 4f);
        StoryObject_PlayAnimation_Queued_Macro("Role_489", 2007, 2009);
        Sleep(2f);

        CameraEnable("Camera_2-2");
        CameraShake("Camera_2-2", 0.5f, 0.5f, 0.5f, 4f);
        StoryObject_PlayAnimation_Queued_Macro("Role_488", 2007, 2009);
        Sleep(2.5f);

        CameraEnable("Camera_2");
        CameraShake("Camera_2", 0.5f, 0.5f, 0.5f, 4f);
        StoryObject_PlayAnimation_Queued_Macro("Role_491", 2007, 2009);
        StoryObject_PlayAnimation_Queued_Macro("Role_492", 2007, 2009);
        Sleep(3.5f);

        Character_PlayExpression_Macro("Role_1", 942, 944);
        Character_PlayExpression_Macro("Role_3", 942, 944);
        Character_PlayExpression_Macro("Role_4", 942, 944);

        // Clip 8 is started before the teleports, and both happen under the 2 second crossfade to
        // Camera_3, which the following Sleep(2f) matches.
        CharacterPlayAnimation("Role_1", 8);
        CharacterPlayAnimation("Role_3", 8);
        CharacterPlayAnimation("Role_4", 8);
        CharacterTeleport("Role_1", "R1p2");
        CharacterTeleport("Role_3", "R3p2");
        CharacterTeleport("Role_4", "R4p2");

        CameraCrossFade("Camera_2", "Camera_3", 2f);
        // The later MoveCamera on Camera_3 passes -3 and -4 where this one passes 3 and 4, with
        // the same 2, 0 and final 10.
        MoveCamera("Camera_3", 2, 0, 3, 4, 10);
        Sleep(2f);


        //1
        Character_PlayExpression_Up_Queued("Role_3", 935, 936, 0.3f);
        Character_PlayExpression_Up_Queued("Role_4", 935, 936, 0.3f);
        Character_PlayExpression_Down("Role_3", 937);
        Character_PlayExpression_Down("Role_4", 937);

        Character_PlayExpression_Up_Queued("Role_1", 919, 918, 0.3f);
        // Dialogue lines follow one pattern from here on: a queued Down expression with 3f as its
        // last argument, then ShowSubtitleMacro with the speaker's role number and a subtitle id,
        // then Character_PlayExpression_Macro to settle the face.
        Character_PlayExpression_Down_Queued("Role_1", 941, 940, 3f);
        ShowSubtitleMacro(1, 42304);
        Character_PlayExpression_Macro("Role_1", 918, 940);

        Character_PlayAnimation_Queued_Macro("Role_1", 9, 1);
        Character_PlayAnimation_Queued_Macro("Role_3", 9, 1);
        // Role_4 returns to clip 2 here while Role_1 and Role_3 return to clip 1.
        Character_PlayAnimation_Queued_Macro("Role_4", 9, 2);

        MoveCamera("Camera_3", 2, 0, -3, -4, 10);
        Sleep(3f);

        //2
        Story_Music(6, 8, 2, 0, 0f, 1f);
        Character_PlayExpression_Macro("Role_1", 918, 904);
        ShowSubtitleMacro(1, 42245);
        // Role_1 alone is walked to R1p3 with CharacterMoveAndWait, then still teleported to R1p4
        // while the others jump to their p3 marks for the new shot.
        CharacterMoveAndWait("Role_1", "R1p3", 5, 0.5f);
        CharacterTeleport("Role_1", "R1p4");
        CharacterTeleport("Role_3", "R3p3");
        CharacterTeleport("Role_4", "R4p3");

        // The rotate and look calls come after the teleports so they are taken from the new
        // positions.
        CharacterRotateToCharacter("Role_3", "Role_1");
        CharacterRotateToCharacter("Role_4", "Role_1");
        Character_Look_Character("Role_3", "Role_1");
        Character_Look_Character("Role_4", "Role_1");

        CameraEnable("Camera_4");
        // Each shot from here on keeps one order: enable or crossfade the camera, set its look-at
        // point, then MoveCamera toward its p2 mark with a last argument such as 25.
        CameraStartToLookAtPoint("Camera_4", "C4T1");
        MoveCamera("Camera_4", "C4p2", 25);

        // The second argument of Character_TurnHead varies between 0 and 4 across the scene; calls
        // with 0 pass no further arguments.
        Character_TurnHead("Role_1", 2, 0.4f, 4f);
        Character_PlayExpression_Up("Role_1", 930);

        Character_PlayExpression_Down_Queued("Role_1", 938, 937, 3f);
        ShowSubtitleMacro(1, 42246);
        Character_PlayExpression_Down_Queued("Role_1", 938, 937, 3f);
        ShowSubtitleMacro(1, 42247);
        Character_PlayExpression_Macro("Role_1", 930, 937);

        Character_PlayAnimation_Queued_Macro("Role_3", 13, 14);
        Character_PlayExpression_Down_Queued("Role_3", 938, 937, 3f);
        ShowSubtitleMacro(3, 42248);
        Character_PlayExpression_Macro("Role_3", 936, 937);

        Character_TurnHead("Role_1", 3, 0.4f, 4f);
        Character_PlayExpression_Up_Queued("Role_1", 935, 934, 0.3f);
        Character_PlayExpression_Down_Queued("Role_1", 938, 937, 3f);
        ShowSubtitleMacro(1, 42249);
        Character_TurnHead("Role_1", 1, 0.4f, 4f);

        Character_PlayExpression_Down_Queued("Role_1", 938, 937, 3f);
        ShowSubtitleMacro(1, 42250);
        Character_PlayExpression_Macro("Role_1", 934, 937);

        Character_PlayAnimation_Queued_Macro("Role_4", 102, 1);
        Character_PlayExpression_Down_Queued("Role_4", 938, 937, 3f);
        ShowSubtitleMacro(4, 42251);
        Character_PlayExpression_Macro("Role_4", 936, 937);

        CameraCrossFade("Camera_4", "Camera_4-1", 0.5f);
        CameraStartToLookAtPoint("Camera_4-1", "C4-1T1");
        MoveCamera("Camera_4-1", "C4-1p2", 25);

        Character_TurnHead("Role_1", 2, 0.4f, 4f);
        Character_PlayExpression_Up("Role_1", 930);
        Character_PlayExpression_Down_Queued("Role_1", 938, 937, 3f);
        ShowSubtitleMacro(1, 42252);
        Character_PlayExpression_Down_Queued("Role_1", 938, 937, 3f);
        ShowSubtitleMacro(1, 42253);
        // Two effects are attached to Role_1 at bones FU-Bone002 and FU-Bone004; they stay until
        // the DestroyEffect_Character calls with the same id and bone after subtitle 42270.
        CreateEffect_Character("Role_1", 2009, "FU-Bone002");
        CreateEffect_Character("Role_1", 2010, "FU-Bone004");
        Character_PlayExpression_Up_Queued("Role_1", 930, 951, 0.3f);
        Character_PlayExpression_Down_Queued("Role_1", 938, 937, 3f);
        ShowSubtitleMacro(1, 42254);
        Character_PlayExpression_Macro("Role_1", 951, 937);

        // Up and Down expressions lasting 1f are followed by Sleep(1f) so the reaction has its
        // full second before clip 15 and the line start.
        Character_PlayExpression_Up_Queued("Role_3", 910, 909, 1f);
        Character_PlayExpression_Down_Queued("Role_3", 955, 904, 1f);
        Sleep(1f);
        Character_PlayAnimation_Queued_Macro("Role_3", 15, 2);
        Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3f);
        ShowSubtitleMacro(3, 42255);
        Character_PlayExpression_Macro("Role_3", 909, 904);

        Character_PlayExpression_Macro("Role_1", 951, 944);
        Character_TurnHead("Role_1", 4, 0.4f, 4f);
        Sleep(2f);

        CameraEnable("Camera_5");
        CameraStartToLookAtPoint("Camera_5", "C5T1");
        MoveCamera("Camera_5", "C5p2", 25);

        Character_PlayExpression_Up_Queued("Role_4", 935, 934, 1f);
        Character_PlayExpression_Down_Queued("Role_4", 954, 904, 1f);
        Sleep(1f);
        Character_PlayExpression_Down_Queued("Role_4", 905, 904, 3f);
        ShowSubtitleMacro(4, 42256);
        Character_PlayAnimation_Queued_Macro("Role_4", 56, 1);
        Character_PlayExpression_Down_Queued("Role_4", 905, 904, 3f);
        ShowSubtitleMacro(4, 42257);
        Character_PlayExpression_Macro("Role_4", 934, 904);

        Character_TurnHead("Role_1", 0);
        CameraEnable("Camera_6");
        CameraStartToLookAtPoint("Camera_6", "C6T1");
        MoveCamera("Camera_6", "C6p2", 25);

        Character_PlayExpression_Up_Queued("Role_1", 935, 934, 1f);
        Character_PlayExpression_Down_Queued("Role_1", 955, 904, 1f);
        Sleep(1f);
        Character_PlayAnimation_Queued_Macro("Role_1", 76, 77);
        Character_PlayExpression_Down_Queued("Role_1", 938, 937, 3f);
        ShowSubtitleMacro(1, 42258);
        Character_PlayExpression_Down_Queued("Role_1", 938, 937, 3f);
        ShowSubtitleMacro(1, 42259);
        Character_PlayExpression_Macro("Role_1", 934, 937);

        Character_PlayAnimation_Queued_Macro("Role_1", 78, 3);
        CameraCrossFade("Camera_6", "Camera_7", 0.5f);
        MoveCamera("Camera_7", "C7p2", 15);

        // Role_3 gets its own pair, ids 2017 and 2018 on the same two bones as Role_1's; all four
        // effects are destroyed together later.
        CreateEffect_Character("Role_3", 2017, "FU-Bone002");
        CreateEffect_Character("Role_3", 2018, "FU-Bone004");
        Character_TurnHead("Role_3", 2, 0.4f, 4f);
        Character_PlayExpression_Up_Queued("Role_3", 910, 909, 1f);
        Character_PlayExpression_Down_Queued("Role_3", 955, 904, 1f);
        Sleep(1f);
        Character_PlayExpression_Down_Queued("Role_3", 914, 913, 3f);
        ShowSubtitleMacro(3, 42260);
        Character_Look_Character("Role_3", "Role_1");
        Character_PlayExpression_Down_Queued("Role_3", 914, 913, 3f);
        ShowSubtitleMacro(3, 42261);
        Character_PlayExpression_Macro("Role_3", 909, 913);

        // Role_1 is set to 290 here, and CharacterRotateToAngleMacro later sets 100 and then 310
        // with extra arguments 0.5f and 5.
        CharacterRotateToAngle("Role_1", 290);
        CameraCrossFade("Camera_7", "Camera_7-1", 0.5f);
        CameraStartToLookAtPoint("Camera_7-1", "C7-1T1");
        MoveCamera("Camera_7-1", "C7-1p2", 20);
        Character_PlayExpression_Down_Queued("Role_1", 944, 904, 2f);
        Character_TurnHead("Role_1", 4, 0.4f, 4f);
        Sleep(2f);

        Character_PlayExpression_Up_Queued("Role_4", 902, 901, 1f);
        Character_PlayExpression_Down_Queued("Role_4", 954, 904, 1f);
        Sleep(1f);
        Character_PlayExpression_Down_Queued("Role_4", 905, 904, 3f);
        ShowSubtitleMacro(4, 42262);
        Character_PlayAnimation_Queued_Macro("Role_4", 52, 53);
        Character_PlayExpression_Down_Queued("Role_4", 905, 904, 3f);
        ShowSubtitleMacro(4, 42263);
        Character_PlayAnimation_Queued_Macro("Role_4", 54, 1);

        // Role_1 gets an Up expression with no subtitle of its own, so it reacts while Role_4
        // speaks 42264 and 42265.
        Character_PlayExpression_Up_Queued("Role_1", 935, 934, 0.3f);
        Character_PlayExpression_Up_Queued("Role_4", 903, 901, 1f);
        Character_PlayExpression_Down_Queued("Role_4", 905, 904, 3f);
        ShowSubtitleMacro(4, 42264);
        
        Character_PlayAnimation_Queued_Macro("Role_4", 102, 1);
        Character_PlayExpression_Down_Queued("Role_4", 914, 913, 3f);
        ShowSubtitleMacro(4, 42265);
        Character_PlayExpression_Macro("Role_4", 901, 913);

        Character_TurnHead("Role_1", 2, 0.4f, 4f);
        Character_PlayExpression_Up("Role_1", 935);
        Character_PlayExpression_Down_Queued("Role_1", 914, 913, 3f);
        ShowSubtitleMacro(1, 42266);
        Character_PlayExpression_Macro("Role_1", 935, 913);
        Sleep(1f);
        // This Up call passes 3f as its last argument where the nearby reactions pass 0.3f or 1f.
        Character_PlayExpression_Up_Queued("Role_1", 935, 901, 3f);
        Character_PlayExpression_Down_Queued("Role_1", 955, 904, 1f);
        Sleep(1f);
        Character_PlayAnimation_Queued_Macro("Role_1", 111, 1);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
        ShowSubtitleMacro(1, 42267);
        Character_PlayExpression_Macro("Role_1", 901, 904);

        Character_TurnHead("Role_1", 0);
        CameraCrossFade("Camera_7-1", "Camera_8", 0.5f);
        CameraStartToLookAtPoint("Camera_8", "C8T1");
        MoveCamera("Camera_8", "C8p2", 25);

        CharacterRotateToAngleMacro("Role_1", 100, 0.5f, 5);
        Character_PlayAnimation_Queued_Macro("Role_1", 52, 53);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
        ShowSubtitleMacro(1, 42268);
        Character_TurnHead("Role_1", 2, 0.4f, 4f);
        Character_PlayExpression_Up("Role_1", 903);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
        ShowSubtitleMacro(1, 42269);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
        ShowSubtitleMacro(1, 42270);
        Character_PlayExpression_Macro("Role_1", 901, 904);
        // These four destroy calls repeat the exact character, effect id and bone string of each
        // earlier create call; changing one side means changing the other.
        DestroyEffect_Character("Role_1", 2009, "FU-Bone002");
        DestroyEffect_Character("Role_1", 2010, "FU-Bone004");
        DestroyEffect_Character("Role_3", 2017, "FU-Bone002");
        DestroyEffect_Character("Role_3", 2018, "FU-Bone004");

        // Only Role_4 is teleported, to R4p3-1, before the cut to Camera_9.
        CharacterTeleport("Role_4", "R4p3-1");
        CameraEnable("Camera_9");
        CameraStartToLookAtPoint("Camera_9", "C9T1");
        MoveCamera("Camera_9", "C9p2", 25);

        Character_PlayExpression_Up_Queued("Role_3", 910, 909, 0.3f);
        Character_PlayAnimation_Queued_Macro("Role_3", 13, 14);
        Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3f);
        ShowSubtitleMacro(3, 42271);
        Character_PlayExpression_Macro("Role_3", 909, 904);
        Character_TurnHead("Role_1", 0);
        Character_PlayAnimation_Queued_Macro("Role_1", 54, 1);
        Character_PlayExpression_Up_Queued("Role_1", 902, 901, 1f);
        Character_PlayExpression_Down_Queued("Role_1", 954, 904, 1f);
        Sleep(1f);
        Character_PlayAnimation_Queued_Macro("Role_1", 69, 1);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
        ShowSubtitleMacro(1, 42272);
        Character_PlayExpression_Macro("Role_1", 901, 904);
        CharacterRotateToAngleMacro("Role_1", 310, 0.5f, 5);
        // All three are teleported to their p5 marks and Role_1's weapon is shown before the
        // crossfade to Camera_11.
        CharacterTeleport("Role_1", "R1p5");
        CharacterTeleport("Role_3", "R3p5");
        CharacterTeleport("Role_4", "R4p5");
        Character_Show_Weapon("Role_1");

        CameraCrossFade("Camera_9", "Camera_11", 0.5f);
        MoveCamera("Camera_11", "C11p2", 20);
        Character_PlayAnimation_Queued_Macro("Role_4", 4, 3);
        // Role_1 closes on clip pair 637 then 608, the same pair ME41010 uses on Role_1 for its
        // challenge lines.
        Character_PlayAnimation_Queued_Macro("Role_1", 637, 608);
        Character_PlayExpression_Down_Queued("Role_1", 933, 932, 3f);
        ShowSubtitleMacro(1, 42273);
        Character_PlayExpression_Macro("Role_1", 901, 932);
        // The 1 second fade-out is matched by Sleep(1f), so the scene objects are unhidden only
        // after it has run.
        CameraFadeTo(1f, 1f);
        Sleep(1f);

        // These four calls undo the opening hides and run after the fade-out, before
        // BackToExplore.
        HideSceneObject(488, false);
        HideSceneObject(489, false);
        HideSceneObject(491, false);
        HideSceneObject(492, false);

        // The scene ends here with BackToExplore, while ME41010 instead ends by starting another
        // story.
        BackToExplore();
    }
    #endregion
}
