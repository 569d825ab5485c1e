/// <summary>
/// Plays one scripted cutscene as a single straight run of calls in InitStories, with no branches
/// or loops, so the order of the lines is the order of playback. It sets lighting, music, cameras
/// and the starting poses of the characters Role_1, Role_2, Role_3, Role_5 and Role_74 and of story
/// objects such as Role_6. It then alternates camera shots with blocks of queued expressions and
/// subtitles, broken up by teleports, effects and sounds. Sleep, WaitCharacterMove and the two
/// any-key waits are the calls named as waits. It ends with a fade call and a PlayStory call that
/// names another story.
/// </summary>
public class ME26007 : M_StoryBase
{
    public ME26007()
    {
    }

    /// <summary>
    /// Every step lives in this override. The subtitle ids passed to ShowSubtitleMacro and
    /// ShowSubtitle rise by exactly one, from 24154 to 24218, in call order, so a new line of
    /// dialogue inserted mid-scene would fall outside that run.
    /// </summary>
    protected override void InitStories()
    {
        // This is the setup block before the first Sleep: lighting, music, the fade call with 1f
        // and 0f, the first camera, hidden scene objects, and the pose, facing and weapons of
        // every enabled actor. All of it is in place before the fade call with 0f and 1f further
        // down.
        this.ChangeAmbientLight(57, 74, 100);
        this.Story_Music(195, 100, 2, 0, 0f, 1f);
        this.CameraFadeTo(1f, 0f);
        this.CameraEnable("Camera_1");
        // HideSceneObject gets 266 and 267, the same numbers that end the story object names
        // Role_266 and Role_267 enabled below. The hidden scene items and the enabled story
        // objects are handled by separate calls.
        this.HideSceneObject(266, true);
        this.HideSceneObject(267, true);
        // Role_1, Role_2, Role_3, Role_5 and Role_74 go through the Character calls, while Role_6,
        // Role_266, Role_267, phoenix and effect go through StoryObject_ calls. The whole method
        // keeps that split, so moving a name from one group to the other means changing every
        // later call on it.
        this.EnableCharacter("Role_1");
        this.EnableCharacter("Role_2");
        this.EnableCharacter("Role_3");
        this.EnableCharacter("Role_5");
        this.StoryObject_Enable("Role_6");
        this.EnableCharacter("Role_74");
        this.StoryObject_Enable("Role_266");
        this.StoryObject_Enable("Role_267");
        this.StoryObject_Enable("phoenix");
        this.StoryObject_Enable("effect");
        // Role_5 starts on animation 521, the same id passed as the last argument when Role_5
        // later walks to R5p2.
        this.CharacterPlayAnimation("Role_1", 108);
        this.CharacterPlayAnimation("Role_2", 108);
        this.CharacterPlayAnimation("Role_3", 108);
        this.CharacterPlayAnimation("Role_5", 521);
        this.StoryObject_PlayAnim("Role_6", 3012);
        this.StoryObject_PlayAnim("Role_266", 2010);
        this.StoryObject_PlayAnim("Role_267", 2009);
        // All four actors start on the expression pair 918 and 922, the same pair that later
        // closes several Role_5 and Role_74 subtitle blocks.
        this.Character_PlayExpression_Macro("Role_1", 918, 922);
        this.Character_PlayExpression_Macro("Role_2", 918, 922);
        this.Character_PlayExpression_Macro("Role_3", 918, 922);
        this.Character_PlayExpression_Macro("Role_5", 918, 922);
        // Every CharacterRotateToCharacter and StoryObject_RotateTo_Character call in this method
        // passes 0 as its last argument. The one turn with extra values goes through
        // CharacterRotateToCharacterMacro instead.
        this.CharacterRotateToCharacter("Role_1", "Role_74", 0);
        this.CharacterRotateToCharacter("Role_2", "Role_74", 0);
        this.CharacterRotateToCharacter("Role_3", "Role_74", 0);
        this.CharacterRotateToCharacter("Role_5", "Role_74", 0);
        this.StoryObject_RotateTo_Character("Role_6", "Role_74", 0);
        // The weapons shown here are hidden again for Role_1 to Role_3 before Camera_3, and for
        // Role_5 before the cross fade from Camera_3 to Camera_4. Only Role_5 shows its weapon a
        // second time, for its walk to R5p2, and hides it again after its long speech.
        this.Character_Show_Weapon("Role_1");
        this.Character_Show_Weapon("Role_2");
        this.Character_Show_Weapon("Role_3");
        this.Character_Show_Weapon("Role_5");
        // Role_74 gets animation 608 now and 621 through the clamp-forever call after the first
        // Sleep. No later call changes Role_74's animation before DisableCharacter removes it.
        this.CharacterPlayAnimation("Role_74", 608);
        this.MoveCamera("Camera_1", "C1p2", 10f);
        // The one-second Sleep separates the setup from the fade call with 0f and 1f, and the
        // first sound effect plays right after that fade.
        this.Sleep(1f);
        this.CameraFadeTo(0f, 1f);
        this.Play_SoundEffect(5131);
        this.CharacterPlayAnimationClampForever("Role_74", 621);
        this.Sleep(2f);
        // Role_6 is turned by StoryObject_Look_Character throughout, often just before the speaker
        // changes: toward Role_5 here, and toward Role_74 before Role_74's lines.
        this.StoryObject_Look_Character("Role_6", "Role_5");
        // Camera shots follow one pattern. A camera is enabled, optionally aimed with
        // CameraStartToLookAtPoint at a point named C<n>T1, and then moved by MoveCamera toward
        // C<n>p2 with a float third argument. Camera_2 skips the look-at step.
        this.CameraEnable("Camera_2");
        this.MoveCamera("Camera_2", "C2p2", 20f);
        // The second Story_Music call comes after the opening shot of Role_74, not during setup,
        // and its arguments differ from the first call.
        this.Story_Music(125, 3, 2, 2, 0f, 1f);
        this.Character_PlayAnimation_Queued_Macro("Role_1", 109, 1);
        this.Character_PlayAnimation_Queued_Macro("Role_2", 109, 1);
        this.Character_PlayAnimation_Queued_Macro("Role_3", 109, 1);
        this.StoryObject_PlayAnimation_Queued_Macro("Role_6", 3013, 1);
        // Spoken lines share one shape. An optional queued Up expression comes first, then a
        // Down_Queued expression whose float varies from line to line. Then comes
        // ShowSubtitleMacro, whose first argument matches the speaker's role number, here 5 for
        // Role_5. A two-id Character_PlayExpression_Macro closes the speaker's block.
        this.Character_PlayExpression_Up_Queued("Role_5", 919, 918, 1f);
        this.Character_PlayExpression_Down_Queued("Role_5", 923, 922, 2f);
        this.ShowSubtitleMacro(5, 24154);
        this.Character_PlayExpression_Down_Queued("Role_5", 923, 922, 2f);
        this.ShowSubtitleMacro(5, 24155);
        this.Character_PlayExpression_Macro("Role_5", 918, 922);
        this.StoryObject_Look_Character("Role_6", "Role_74");
        this.Character_PlayExpression_Up("Role_74", 918);
        this.Character_PlayExpression_Down_Queued("Role_74", 923, 922, 2f);
        this.ShowSubtitleMacro(74, 24156);
        this.Character_PlayExpression_Down_Queued("Role_74", 923, 922, 3f);
        this.ShowSubtitleMacro(74, 24157);
        this.Character_PlayExpression_Macro("Role_74", 918, 922);
        this.StoryObject_Look_Character("Role_6", "Role_5");
        this.Character_Hide_Weapon("Role_1");
        this.Character_Hide_Weapon("Role_2");
        this.Character_Hide_Weapon("Role_3");
        this.CameraEnable("Camera_3");
        this.CameraStartToLookAtPoint("Camera_3", "C3T1");
        this.MoveCamera("Camera_3", "C3p2", 15f);
        // From this block on, Role_5 moves from the 918 and 922 pair to the 942 and 944 pair. It
        // opens with an Up_Queued call using 903 and closes on 942 and 944.
        this.Character_PlayAnimation_Queued_Macro("Role_5", 342, 1);
        this.Character_PlayExpression_Up_Queued("Role_5", 903, 942, 1f);
        this.Character_PlayExpression_Down_Queued("Role_5", 945, 944, 2f);
        this.ShowSubtitleMacro(5, 24158);
        this.Character_PlayExpression_Down_Queued("Role_5", 945, 944, 2f);
        this.ShowSubtitleMacro(5, 24159);
        this.Character_PlayExpression_Macro("Role_5", 942, 944);
        this.StoryObject_TurnHead("Role_6", 0);
        this.Character_Hide_Weapon("Role_5");
        // In every cross fade here, the first name is the camera that was enabled or faded to
        // last, Camera_3 in this case. The incoming Camera_4 is then moved without a separate
        // CameraEnable.
        this.CameraCrossFade("Camera_3", "Camera_4", 0.5f);
        this.MoveCamera("Camera_4", "C4p2", 20f);
        this.Character_PlayExpression_Down_Queued("Role_5", 945, 944, 3f);
        this.ShowSubtitleMacro(5, 24160);
        this.Character_PlayExpression_Down_Queued("Role_5", 945, 944, 2f);
        this.ShowSubtitleMacro(5, 24161);
        this.Character_PlayExpression_Macro("Role_5", 942, 944);
        // First regroup: Role_1, Role_2, Role_3 and Role_6 are teleported to their p2 points and
        // Role_5 to R5p1-1. The rotation calls that follow repeat, at the new spots, the facing
        // toward Role_74 set at the start of the method.
        this.CharacterTeleport("Role_1", "R1p2");
        this.CharacterTeleport("Role_2", "R2p2");
        this.CharacterTeleport("Role_3", "R3p2");
        this.CharacterTeleport("Role_5", "R5p1-1");
        this.StoryObject_Teleport("Role_6", "R6p2");
        this.CharacterRotateToCharacter("Role_1", "Role_74", 0);
        this.CharacterRotateToCharacter("Role_2", "Role_74", 0);
        this.CharacterRotateToCharacter("Role_3", "Role_74", 0);
        this.StoryObject_RotateTo_Character("Role_6", "Role_74", 0);
        // After the teleport, only Role_2 gets a new base animation, id 2. Role_1 and Role_3 keep
        // theirs while their gaze is set to Role_74.
        this.CharacterPlayAnimation("Role_2", 2);
        this.StoryObject_Look_Character("Role_6", "Role_74");
        this.Character_Look_Character("Role_1", "Role_74");
        this.Character_Look_Character("Role_2", "Role_74");
        this.Character_Look_Character("Role_3", "Role_74");
        this.Character_PlayAnimation_Queued_Macro("Role_5", 397, 398);
        this.CameraCrossFade("Camera_4", "Camera_5", 0.5f);
        this.CameraStartToLookAtPoint("Camera_5", "C5T1");
        this.MoveCamera("Camera_5", "C5p2", 15f);
        this.Character_PlayExpression_Down_Queued("Role_74", 923, 922, 2f);
        this.ShowSubtitleMacro(74, 24162);
        // Role_3 gestures with the pair 13 and 14 during Role_74's lines. Role_5's queued 399
        // follows its 397 and 398 from before the cross fade.
        this.Character_PlayAnimation_Queued_Macro("Role_3", 13, 14);
        this.Character_PlayExpression_Down_Queued("Role_74", 923, 922, 3f);
        this.ShowSubtitleMacro(74, 24163);
        this.Character_PlayAnimation_Queued_Macro("Role_5", 399, 1);
        this.Character_PlayExpression_Down_Queued("Role_74", 923, 922, 3f);
        this.ShowSubtitleMacro(74, 24164);
        this.Character_PlayExpression_Down_Queued("Role_74", 923, 922, 2f);
        this.ShowSubtitleMacro(74, 24165);
        this.Character_PlayExpression_Macro("Role_74", 918, 922);
        this.StoryObject_Look_Character("Role_6", "Role_5");
        this.Character_Look_Character("Role_1", "Role_5");
        this.Character_Look_Character("Role_2", "Role_5");
        this.Character_Look_Character("Role_3", "Role_5");
        this.Character_PlayAnimation_Queued_Macro("Role_1", 111, 1);
        this.Character_Show_Weapon("Role_5");
        // Role_5 starts walking to R5p2 and speaks while moving. WaitCharacterMove below names the
        // same R5p2, so the sound and the effects wait on that walk. Renaming the point means
        // changing both calls.
        this.CharacterMove("Role_5", "R5p2", 6, 1.5f, 521);
        this.Character_PlayExpression_Up_Queued("Role_5", 919, 918, 1f);
        this.Character_PlayExpression_Down_Queued("Role_5", 923, 922, 1f);
        this.ShowSubtitleMacro(5, 24166);
        this.Character_PlayExpression_Down_Queued("Role_5", 923, 922, 3f);
        this.ShowSubtitleMacro(5, 24167);
        this.Character_PlayExpression_Macro("Role_5", 918, 922);
        this.WaitCharacterMove("Role_5", "R5p2");
        this.Play_SoundEffect(5130, 3);
        // Effect 1629 is created three times on the effect story object. That object stays enabled
        // until the StoryObject_Disable call after Role_74's effects end.
        this.CreateEffect_StoryObject("effect", 1629, string.Empty);
        this.CreateEffect_StoryObject("effect", 1629, string.Empty);
        this.CreateEffect_StoryObject("effect", 1629, string.Empty);
        // Role_5 loops animation 649 through the effect sequence and keeps it until
        // CharacterPlayAnimation sets 610 after Role_74 is disabled.
        this.CharacterPlayAnimationLoop("Role_5", 649);
        this.CharacterRotateToCharacter("Role_1", "Role_5", 0);
        this.CharacterRotateToCharacter("Role_2", "Role_5", 0);
        this.CharacterRotateToCharacter("Role_3", "Role_5", 0);
        this.CameraEnable("Camera_6");
        this.CameraStartToLookAtPoint("Camera_6", "C6T1");
        this.MoveCamera("Camera_6", "C6p2", 10f);
        this.Sleep(1f);
        // Worked timing: three one-second Sleeps pass between the first 1630 effect on Role_74 and
        // its destruction, two pass for the second, and one for point effect 1404 at R74p1 before
        // Role_74 is disabled.
        this.CreateEffect_Character("Role_74", 1630, string.Empty);
        this.Sleep(1f);
        this.CreateEffect_Character("Role_74", 1630, string.Empty);
        this.Sleep(1f);
        this.Play_SoundEffect(5106);
        this.CreateEffect_Point("R74p1", 1404);
        this.Sleep(1f);
        this.StoryObject_Disable("effect");
        // The two destroy calls match the two create calls with id 1630 one for one. Both come
        // before DisableCharacter, while Role_74 is still enabled.
        this.DestroyEffect_Character("Role_74", 1630, string.Empty);
        this.DestroyEffect_Character("Role_74", 1630, string.Empty);
        this.DisableCharacter("Role_74");
        this.Character_PlayExpression_Macro("Role_5", 918, 949);
        this.CharacterPlayAnimation("Role_5", 610);
        this.CameraEnable("Camera_7");
        this.CameraStartToLookAtPoint("Camera_7", "C7T1");
        this.MoveCamera("Camera_7", "C7p2", 25f);
        this.Character_Look_Character("Role_2", "Role_5");
        this.Character_PlayAnimation_Queued_Macro("Role_2", 113, 1);
        this.Character_PlayExpression_Up_Queued("Role_2", 910, 909, 1f);
        this.Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
        this.ShowSubtitleMacro(2, 24168);
        this.Character_PlayExpression_Down_Queued("Role_2", 905, 904, 2f);
        this.ShowSubtitleMacro(2, 24169);
        this.Character_PlayExpression_Macro("Role_2", 909, 904);
        this.Play_SoundEffect(6542);
        this.Character_Look_Character("Role_3", "Role_5");
        this.Character_PlayExpression_Macro("Role_3", 921, 904);
        this.Character_PlayAnimation_Queued_Macro("Role_3", 15, 2);
        this.Character_PlayExpression_Up_Queued("Role_5", 919, 918, 0.5f);
        this.Character_PlayExpression_Down_Queued("Role_5", 945, 944, 2f);
        this.ShowSubtitleMacro(5, 24170);
        // When a queued expression has no subtitle after it, a Sleep of the same length follows,
        // 1f here. The same pairing recurs later with 955 and 954, at 2f and 1f.
        this.Character_PlayExpression_Down_Queued("Role_5", 955, 904, 1f);
        this.Sleep(1f);
        this.Character_PlayExpression_Down_Queued("Role_5", 945, 944, 2f);
        this.ShowSubtitleMacro(5, 24171);
        this.Character_PlayExpression_Down_Queued("Role_5", 945, 944, 2f);
        this.ShowSubtitleMacro(5, 24172);
        this.Character_PlayExpression_Macro("Role_5", 942, 944);
        this.CharacterPlayAnimation("Role_5", 1);
        this.Character_Hide_Weapon("Role_5");
        this.StoryObject_Look_Character("Role_6", "Role_1");
        this.CameraEnable("Camera_8");
        this.MoveCamera("Camera_8", "C8p2", 25f);
        this.Character_Look_Character("Role_1", "Role_5");
        this.Character_PlayExpression_Up_Queued("Role_1", 903, 901, 0.5f);
        this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 1f);
        this.ShowSubtitleMacro(1, 24173);
        this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
        this.ShowSubtitleMacro(1, 24174);
        this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
        this.ShowSubtitleMacro(1, 24175);
        this.Character_PlayExpression_Macro("Role_1", 901, 904);
        this.StoryObject_Teleport("Role_6", "R6p2-1");
        this.StoryObject_Look_Character("Role_6", "Role_5");
        this.CameraEnable("Camera_9");
        this.CameraStartToLookAtPoint("Camera_9", "C9T1");
        this.MoveCamera("Camera_9", "C9p2", 25f);
        // This is the only turn made through the macro, with 0.5f and 5, where every other turn in
        // the method uses a rotation call whose last argument is 0.
        this.CharacterRotateToCharacterMacro("Role_5", "Role_1", 0.5f, 5);
        this.Character_PlayExpression_Up_Queued("Role_5", 903, 942, 0.5f);
        this.Character_PlayExpression_Down_Queued("Role_5", 945, 944, 2f);
        this.ShowSubtitleMacro(5, 24176);
        this.Character_PlayAnimation_Queued_Macro("Role_5", 102, 1);
        this.Character_PlayExpression_Down_Queued("Role_5", 945, 944, 3f);
        this.ShowSubtitleMacro(5, 24177);
        this.Character_PlayExpression_Macro("Role_5", 942, 944);
        this.CameraEnable("Camera_10");
        this.CameraStartToLookAtPoint("Camera_10", "C10T1");
        this.MoveCamera("Camera_10", "C10p2", 25f);
        // Here the unqueued Character_PlayExpression_Down sets 944 directly before the subtitle,
        // where the other lines use a queued call.
        this.Character_PlayExpression_Down("Role_5", 944);
        this.ShowSubtitleMacro(5, 24178);
        this.Character_PlayExpression_Down_Queued("Role_5", 945, 944, 2f);
        this.ShowSubtitleMacro(5, 24179);
        // Role_5's head turn with argument 2 lasts one two-second Sleep, and 0 sets it back before
        // Role_5's next gesture.
        this.Character_TurnHead("Role_5", 2);
        this.Character_PlayExpression_Up_Queued("Role_5", 919, 918, 1.5f);
        this.Character_PlayExpression_Down("Role_5", 922);
        this.Sleep(2f);
        this.Character_TurnHead("Role_5", 0);
        this.Character_PlayAnimation_Queued_Macro("Role_5", 16, 17);
        this.Character_PlayExpression_Down_Queued("Role_5", 923, 922, 3f);
        this.ShowSubtitleMacro(5, 24180);
        this.Character_PlayExpression_Macro("Role_5", 918, 922);
        this.StoryObject_Look_Character("Role_6", "Role_2");
        this.CameraEnable("Camera_11");
        this.CameraStartToLookAtPoint("Camera_11", "C11T1");
        this.MoveCamera("Camera_11", "C11p2", 25f);
        this.Character_PlayAnimation_Queued_Macro("Role_2", 56, 1);
        this.Character_PlayExpression_Up_Queued("Role_2", 910, 909, 1f);
        this.Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
        this.ShowSubtitleMacro(2, 24181);
        this.Character_PlayExpression_Macro("Role_2", 909, 904);
        this.Character_PlayAnimation_Queued_Macro("Role_5", 18, 1);
        this.StoryObject_Look_Character("Role_6", "Role_1");
        this.Character_PlayAnimation_Queued_Macro("Role_1", 113, 1);
        this.Character_PlayExpression_Up("Role_1", 921);
        this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
        this.ShowSubtitleMacro(1, 24182);
        this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
        this.ShowSubtitleMacro(1, 24183);
        this.Character_PlayExpression_Macro("Role_1", 921, 904);
        this.StoryObject_Look_Character("Role_6", "Role_5");
        this.Character_PlayExpression_Down_Queued("Role_5", 955, 904, 2f);
        this.Sleep(2f);
        this.Character_PlayExpression_Up("Role_5", 919);
        this.Character_PlayAnimation_Queued_Macro("Role_5", 103, 1);
        this.Character_PlayExpression_Down_Queued("Role_5", 905, 904, 2f);
        this.ShowSubtitleMacro(5, 24184);
        this.Character_PlayExpression_Down_Queued("Role_5", 905, 904, 3f);
        this.ShowSubtitleMacro(5, 24185);
        this.Character_PlayExpression_Macro("Role_5", 903, 904);
        this.StoryObject_Look_Character("Role_6", "Role_1");
        // BackWaitAnyKey sits in the middle of the dialogue with no subtitle hide around it. The
        // later WaitAnyKey is the one followed at once by HideSubtitle.
        this.BackWaitAnyKey();
        this.Character_PlayAnimation_Queued_Macro("Role_1", 57, 1);
        this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
        this.ShowSubtitleMacro(1, 24186);
        this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
        this.ShowSubtitleMacro(1, 24187);
        this.Character_PlayExpression_Macro("Role_1", 921, 904);
        this.StoryObject_Look_Character("Role_6", "Role_5");
        this.CameraEnable("Camera_12");
        // Camera_12 is steered with the numeric MoveCamera overload instead of named points.
        // Across three calls the second numeric value goes -0.35, then 0.35, then -0.35, and the
        // last value is 0f on the first call and 8f on the other two.
        this.MoveCamera("Camera_12", 2, -0.35f, 0f, 0f, 0f);
        this.Character_Look_Character("Role_5", "Role_1");
        this.Character_PlayAnimation_Queued_Macro("Role_5", 110, 1);
        this.Character_PlayExpression_Up("Role_5", 911);
        this.Character_PlayExpression_Down_Queued("Role_5", 915, 904, 3f);
        this.Character_PlayExpression_Up_Queued("Role_5", 919, 918, 1f);
        this.Character_PlayExpression_Down_Queued("Role_5", 923, 922, 2f);
        this.ShowSubtitleMacro(5, 24188);
        this.Character_PlayExpression_Down_Queued("Role_5", 923, 922, 3f);
        this.ShowSubtitleMacro(5, 24189);
        this.MoveCamera("Camera_12", 2, 0.35f, 0f, 0f, 8f);
        this.Character_PlayAnimation_Queued_Macro("Role_5", 16, 17);
        this.Character_PlayExpression_Down_Queued("Role_5", 923, 922, 2f);
        this.ShowSubtitleMacro(5, 24190);
        this.Character_PlayExpression_Macro("Role_5", 918, 922);
        this.MoveCamera("Camera_12", 2, -0.35f, 0f, 0f, 8f);
        this.Character_PlayAnimation_Queued_Macro("Role_5", 18, 1);
        this.Sleep(2f);
        this.StoryObject_Look_Character("Role_6", "Role_1");
        // Camera_11 is enabled again without a new MoveCamera call, returning to the camera used
        // earlier for the exchange between Role_2 and Role_1.
        this.CameraEnable("Camera_11");
        this.Character_PlayExpression_Down_Queued("Role_1", 955, 904, 2f);
        this.Sleep(2f);
        this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
        this.ShowSubtitleMacro(1, 24191);
        this.Character_PlayExpression_Macro("Role_1", 921, 904);
        this.StoryObject_Look_Character("Role_6", "Role_5");
        // Cameras with a -1 suffix use points with the same suffix: C11-1T1 and C11-1p2 here, and
        // C10-1T1 and C10-1p2 below.
        this.CameraEnable("Camera_11-1");
        this.CameraStartToLookAtPoint("Camera_11-1", "C11-1T1");
        this.MoveCamera("Camera_11-1", "C11-1p2", 25f);
        this.Character_PlayAnimation_Queued_Macro("Role_5", 58, 1);
        this.Character_PlayExpression_Up_Queued("Role_5", 919, 918, 1f);
        this.Character_PlayExpression_Down_Queued("Role_5", 923, 922, 3f);
        this.ShowSubtitleMacro(5, 24192);
        this.Character_PlayExpression_Down_Queued("Role_5", 923, 922, 3f);
        this.ShowSubtitleMacro(5, 24193);
        this.Character_PlayExpression_Down_Queued("Role_5", 923, 922, 3f);
        this.ShowSubtitleMacro(5, 24194);
        this.Character_PlayExpression_Macro("Role_5", 918, 922);
        this.StoryObject_Look_Character("Role_6", "Role_1");
        this.Character_PlayExpression_Down_Queued("Role_1", 955, 904, 2f);
        this.Sleep(2f);
        this.Character_PlayAnimation_Queued_Macro("Role_1", 57, 1);
        this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
        this.ShowSubtitleMacro(1, 24195);
        this.Character_PlayExpression_Macro("Role_1", 921, 904);
        this.StoryObject_Look_Character("Role_6", "Role_5");
        this.CameraEnable("Camera_10-1");
        this.CameraStartToLookAtPoint("Camera_10-1", "C10-1T1");
        this.MoveCamera("Camera_10-1", "C10-1p2", 15f);
        this.Character_PlayAnimation_Queued_Macro("Role_5", 102, 1);
        this.Character_PlayExpression_Down_Queued("Role_5", 923, 922, 2f);
        this.ShowSubtitleMacro(5, 24196);
        this.Character_PlayExpression_Down_Queued("Role_5", 923, 922, 2f);
        this.ShowSubtitleMacro(5, 24197);
        this.Character_PlayAnimation_Queued_Macro("Role_5", 58, 1);
        this.Character_PlayExpression_Down_Queued("Role_5", 923, 922, 2f);
        this.ShowSubtitleMacro(5, 24198);
        this.Character_PlayExpression_Macro("Role_5", 918, 922);
        // Role_5 is teleported to R5p3 and then walks to R5p4 with a final argument of 1. No
        // WaitCharacterMove follows; Sleeps of 1f and 2f pass before DisableCharacter removes
        // Role_5.
        this.CharacterTeleport("Role_5", "R5p3");
        this.Character_TurnHead("Role_1", 2);
        this.Character_TurnHead("Role_5", 0);
        this.Character_PlayAnimation_Queued_Macro("Role_1", 111, 1);
        this.CameraEnable("Camera_13");
        this.MoveCamera("Camera_13", "C13p2", 8f);
        this.CharacterMove("Role_5", "R5p4", 6, 1f, 1);
        this.Sleep(1f);
        this.Character_TurnHead("Role_3", 0);
        this.Character_PlayAnimation_Queued_Macro("Role_3", 44, 45);
        this.Character_PlayExpression_Down_Queued("Role_3", 905, 904, 2f);
        // This is the one plain ShowSubtitle call; all the others use ShowSubtitleMacro, and its
        // id 24199 still fits the sequence.
        this.ShowSubtitle(3, 24199);
        this.Character_PlayExpression_Macro("Role_3", 921, 904);
        this.Sleep(2f);
        this.DisableCharacter("Role_5");
        this.StoryObject_TurnHead("Role_6", 0);
        // Second regroup, to the -1 and -2 points. Role_5 is left out because it was disabled just
        // before.
        this.CharacterTeleport("Role_1", "R1p2-1");
        this.CharacterTeleport("Role_2", "R2p2-1");
        this.CharacterTeleport("Role_3", "R3p2-1");
        this.StoryObject_Teleport("Role_6", "R6p2-2");
        this.CameraEnable("Camera_14");
        this.CameraStartToLookAtPoint("Camera_14", "C14T1");
        this.MoveCamera("Camera_14", "C14p2", 30f);
        // WaitAnyKey followed by HideSubtitle clears Role_3's line before Role_6's only subtitle,
        // id 24200, with speaker number 6.
        this.WaitAnyKey();
        this.HideSubtitle();
        this.StoryObject_PlayAnimation_Queued_Macro("Role_6", 3018, 1);
        this.ShowSubtitleMacro(6, 24200);
        this.Character_PlayAnimation_Queued_Macro("Role_3", 46, 2);
        // The four-argument Character_TurnHead overload adds 0.4f and a last value of 6f here, and
        // 4f for Role_1 later.
        this.Character_TurnHead("Role_3", 2, 0.4f, 6f);
        this.StoryObject_Look_Character("Role_6", "Role_2");
        this.Character_Look_Character("Role_2", "Role_1");
        this.Character_PlayAnimation_Queued_Macro("Role_2", 113, 1);
        this.Sleep(1f);
        this.Character_PlayExpression_Up_Queued("Role_2", 919, 918, 1f);
        this.Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
        this.ShowSubtitleMacro(2, 24201);
        this.Character_Look_Character("Role_1", "Role_2");
        this.Character_PlayAnimation_Queued_Macro("Role_2", 56, 1);
        this.Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
        this.ShowSubtitleMacro(2, 24202);
        this.Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
        this.ShowSubtitleMacro(2, 24203);
        this.Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
        this.ShowSubtitleMacro(2, 24204);
        this.Character_PlayExpression_Macro("Role_2", 918, 904);
        this.Character_PlayAnimation_Queued_Macro("Role_2", 56, 2);
        this.Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
        this.ShowSubtitleMacro(2, 24205);
        this.Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
        this.ShowSubtitleMacro(2, 24206);
        this.Character_PlayExpression_Macro("Role_2", 918, 904);
        this.StoryObject_Look_Character("Role_6", "Role_1");
        this.Character_TurnHead("Role_1", 0);
        this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
        this.ShowSubtitleMacro(1, 24207);
        this.Character_PlayAnimation_Queued_Macro("Role_1", 111, 1);
        this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
        this.ShowSubtitleMacro(1, 24208);
        this.Character_PlayExpression_Macro("Role_1", 921, 904);
        this.StoryObject_Look_Character("Role_6", "Role_3");
        this.Character_Look_Character("Role_3", "Role_1");
        this.Character_PlayExpression_Down_Queued("Role_3", 905, 904, 2f);
        this.ShowSubtitleMacro(3, 24209);
        this.Character_PlayExpression_Macro("Role_3", 921, 904);
        this.StoryObject_Look_Character("Role_6", "Role_1");
        this.Play_SoundEffect(6541);
        this.Character_TurnHead("Role_1", 2, 0.4f, 4f);
        this.ShowSubtitleMacro(1, 24210);
        this.StoryObject_Look_Character("Role_6", "Role_2");
        this.Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
        this.ShowSubtitleMacro(2, 24211);
        this.Character_PlayExpression_Macro("Role_2", 918, 904);
        this.Character_TurnHead("Role_2", 0);
        this.StoryObject_Look_Character("Role_6", "Role_1");
        this.Character_PlayExpression_Down_Queued("Role_1", 954, 904, 1f);
        this.Sleep(1f);
        this.Character_TurnHead("Role_1", 0);
        this.Character_PlayExpression_Up_Queued("Role_1", 903, 901, 2f);
        this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
        this.ShowSubtitleMacro(1, 24212);
        this.Character_PlayExpression_Macro("Role_1", 901, 904);
        this.Character_PlayExpression_Up_Queued("Role_3", 903, 901, 1f);
        this.StoryObject_TurnHead("Role_6", 0);
        // Third regroup, to the p3 points, ahead of the cross fade from Camera_14 to Camera_16.
        this.CharacterTeleport("Role_1", "R1p3");
        this.CharacterTeleport("Role_2", "R2p3");
        this.CharacterTeleport("Role_3", "R3p3");
        this.StoryObject_Teleport("Role_6", "R6p3");
        this.CameraCrossFade("Camera_14", "Camera_16", 0.5f);
        this.CameraStartToLookAtPoint("Camera_16", "C16T1");
        this.MoveCamera("Camera_16", "C16p2", 20f);
        this.Play_SoundEffect(5038);
        // Effects 1117 and 1101 on Role_1 are each destroyed once, after the cut to Camera_17. The
        // looped sound 5039 is stopped by its id right after that cut.
        this.Character_PlayAnimation_Queued_Macro("Role_1", 375, 376);
        this.Sleep(1f);
        this.CreateEffect_Character("Role_1", 1117, string.Empty);
        this.Sleep(2f);
        this.Play_SoundEffect_Loop(5039);
        this.CreateEffect_Character("Role_1", 1101, string.Empty);
        this.ShowSubtitleMacro(1, 24213);
        this.CameraEnable("Camera_17");
        this.MoveCamera("Camera_17", "C17p2", 10f);
        this.Stop_SoundEffect(5039);
        this.Sleep(1f);
        this.Play_SoundEffect(5040);
        // Role_266 and Role_267, set to 2010 and 2009 during setup, switch here to the queued pair
        // 2030 and 2031 and to 2008.
        this.StoryObject_PlayAnimation_Queued_Macro("Role_266", 2030, 2031);
        this.StoryObject_PlayAnim("Role_267", 2008);
        this.Sleep(2f);
        this.DestroyEffect_Character("Role_1", 1101, string.Empty);
        this.DestroyEffect_Character("Role_1", 1117, string.Empty);
        // Camera_phoenix follows the path CameraPath_phoenix instead of MoveCamera points. While
        // it runs, Camera_18 is moved with the numeric overload and three point effects are
        // spawned on a timeline.
        this.CameraEnable("Camera_phoenix");
        this.Camera_MovePath("Camera_phoenix", "CameraPath_phoenix");
        this.Play_SoundEffect(5041);
        // Worked timing by Sleep arguments: effect_phoenix1 lasts through 1.5 + 2 + 2 = 5.5,
        // effect_phoenix2 through 2 + 2 = 4, and effect_phoenix3 through 2. Each is destroyed with
        // the same point and id it was created with.
        this.CreateEffect_Point("effect_phoenix1", 1022);
        this.Sleep(1.5f);
        this.MoveCamera("Camera_18", 2, 0f, 6f, 2f, 5f);
        this.Play_SoundEffect(5042);
        this.CreateEffect_Point("effect_phoenix2", 1023);
        this.Sleep(2f);
        this.Play_SoundEffect(5043);
        this.CreateEffect_Point("effect_phoenix3", 1024);
        this.Sleep(2f);
        this.DestroyEffect_Point("effect_phoenix1", 1022);
        this.DestroyEffect_Point("effect_phoenix2", 1023);
        this.DestroyEffect_Point("effect_phoenix3", 1024);
        // effect_phoenix4 reuses effect id 1024 at its own point, right after 1024 is destroyed at
        // effect_phoenix3, and is created before the last regroup to the p4 points.
        this.CreateEffect_Point("effect_phoenix4", 1024);
        this.CharacterTeleport("Role_1", "R1p4");
        this.CharacterTeleport("Role_2", "R2p4");
        this.CharacterTeleport("Role_3", "R3p4");
        this.StoryObject_Teleport("Role_6", "R6p4");
        this.CharacterPlayAnimation("Role_1", 1);
        // This cross fade passes 1f, twice the 0.5f used by each of the other three cross fades.
        this.CameraCrossFade("Camera_phoenix", "Camera_19", 1f);
        this.MoveCamera("Camera_19", "C19p2", 25f);
        this.Character_PlayAnimation_Queued_Macro("Role_3", 13, 14);
        this.Character_PlayExpression_Down_Queued("Role_3", 905, 904, 2f);
        this.ShowSubtitleMacro(3, 24214);
        this.Character_PlayExpression_Down_Queued("Role_3", 905, 904, 2f);
        this.ShowSubtitleMacro(3, 24215);
        this.Character_PlayExpression_Macro("Role_3", 901, 904);
        this.Character_PlayAnimation_Queued_Macro("Role_2", 112, 1);
        this.Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
        this.ShowSubtitleMacro(2, 24216);
        this.Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
        this.ShowSubtitleMacro(2, 24217);
        this.Character_PlayExpression_Macro("Role_2", 918, 904);
        this.Character_PlayExpression_Up_Queued("Role_1", 903, 901, 2f);
        this.ShowSubtitleMacro(1, 24218);
        // Closing: the fade call with 1f and 1f, a one-second Sleep, and then PlayStory with 3002
        // and ME26007_night as the final call; nothing in this method runs after it.
        this.CameraFadeTo(1f, 1f);
        this.Sleep(1f);
        this.PlayStory(3002, "ME26007_night");
    }
}
