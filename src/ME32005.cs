/// <summary>
/// Plays one scripted scene from start to finish and then changes to an exploration map. The class
/// has no fields. All of its work is in the InitStories override, which calls inherited M_StoryBase
/// members in one fixed order, with no branches or loops. It drives five roles, a series of cameras
/// and many points, all named only by string literals, so a misspelt key is not caught when
/// compiling. Dialogue moves forward through subtitle ids that rise by one per line, and the scene
/// is split into shots by camera switches and a few fade-covered jumps.
/// </summary>
public class ME32005 : M_StoryBase { 
    /// <summary>
    /// Does no work; the whole scene is built in InitStories.
    /// </summary>
    public ME32005() { 
    } 
    /// <summary>
    /// Runs the scene as one straight list of calls. First comes setup between two fade calls. Then
    /// come dialogue blocks, each opened by enabling a new camera, several batches of teleports,
    /// one movie, and a final change of map music and map. Each block starts from the state left by
    /// the blocks above it: which roles are enabled, where they stand, which way they face, which
    /// effects exist and which camera was last enabled. Moving or removing a block therefore
    /// changes what every later block starts from.
    /// </summary>
    protected override void InitStories() { 
        // Setup runs between this light change and the CameraFadeTo(0f, 1f) call after the first
        // camera move. Everything set here (camera, enabled roles, poses, facing, expressions,
        // sounds and effects) is already in place when that fade call is made.
        this.ChangeAmbientLight(68, 89, 120); 
        // The script makes eleven CameraFadeTo calls, and their first argument alternates 1f, 0f,
        // 1f, 0f and so on, ending on 1f just before the map change. Apart from this first call
        // and the last one, each is followed at once by Sleep(1f).
        this.CameraFadeTo(1f, 0f); 
        this.CameraEnable("Camera_1"); 
        // These five are the only role keys in the script; every later role string is one of them.
        // Role_56 is the only one disabled again, near the end.
        this.EnableCharacter("Role_1"); 
        this.EnableCharacter("Role_3"); 
        this.EnableCharacter("Role_4"); 
        this.EnableCharacter("Role_5"); 
        this.EnableCharacter("Role_56"); 
        // These are the starting animation ids for each role. CharacterPlayAnimation is called
        // again for all five roles after each of the two fade-covered teleport batches, so those
        // batches do not inherit the poses set here.
        this.CharacterPlayAnimation("Role_1", 1); 
        this.CharacterPlayAnimation("Role_3", 2); 
        this.CharacterPlayAnimation("Role_4", 1); 
        this.CharacterPlayAnimation("Role_5", 1); 
        this.CharacterPlayAnimation("Role_56", 3); 
        // Role_3 and Role_4 face Role_56 from the start, and Role_1 and Role_5 are turned later
        // with the Macro form. Every CharacterRotateToCharacter call in the script passes 0f as
        // its last argument.
        this.CharacterRotateToCharacter("Role_3", "Role_56", 0f); 
        this.CharacterRotateToCharacter("Role_4", "Role_56", 0f); 
        // Each role gets a starting pair of expression ids through the two-argument macro. Later
        // blocks call the same macro with new pairs, so whatever a block leaves set carries into
        // the next one.
        this.Character_PlayExpression_Macro("Role_1", 921, 922); 
        this.Character_PlayExpression_Macro("Role_3", 909, 904); 
        this.Character_PlayExpression_Macro("Role_4", 901, 904); 
        this.Character_PlayExpression_Macro("Role_5", 901, 904); 
        this.Character_PlayExpression_Macro("Role_56", 901, 904); 
        // Sound 5104 is played again right after Role_56 is disabled near the end. Changing the id
        // here does not change that later call.
        this.Play_SoundEffect(5103, 1); 
        this.Play_SoundEffect(5104, 1); 
        // Effect 1606 is put on Role_56 and 1628 on each of the other four roles. Each one is
        // removed further down by a DestroyEffect_Character call that repeats the same role, id
        // and empty string. An id changed here has to be changed in its matching destroy call too,
        // or the two no longer pair up.
        this.CreateEffect_Character("Role_56", 1606, string.Empty); 
        this.CreateEffect_Character("Role_1", 1628, string.Empty); 
        this.CreateEffect_Character("Role_3", 1628, string.Empty); 
        this.CreateEffect_Character("Role_4", 1628, string.Empty); 
        this.CreateEffect_Character("Role_5", 1628, string.Empty); 
        // Camera keys follow one scheme: Camera_N looks at point CNT1 and moves to CNp2, so
        // Camera_1 uses C1T1 and C1p2. Wherever both calls appear, the look-at call comes before
        // MoveCamera. Every MoveCamera in the script passes 20f except the one for Camera_24,
        // which passes 8f.
        this.CameraStartToLookAtPoint("Camera_1", "C1T1"); 
        this.MoveCamera("Camera_1", "C1p2", 20f); 
        // This closes the setup bracket. The two sleeps that follow add a pause before the first
        // subtitle.
        this.CameraFadeTo(0f, 1f); 
        this.Sleep(1f); 
        this.Sleep(2f); 
        // Most dialogue lines have the same shape. First an expression call on a role, then
        // ShowSubtitleMacro with that role's number and a subtitle id, then a two-argument
        // expression macro on the same role. The subtitle ids run with no gaps from 36189 here to
        // 36300 at the end, which is 36300 − 36189 + 1 = 112 lines. A line added in the middle
        // breaks that unbroken run.
        this.Character_PlayExpression_Down_Queued("Role_5", 945, 944, 3f); 
        // The first argument is always one of 1, 3, 4, 5 or 56. Where an expression call comes
        // directly before it, the number matches that call's role suffix: 5 goes with Role_5, and
        // 56 with Role_56.
        this.ShowSubtitleMacro(5, 36189); 
        this.Character_PlayExpression_Macro("Role_5", 901, 904); 
        this.Character_PlayExpression_Down_Queued("Role_56", 905, 904, 3f); 
        this.ShowSubtitleMacro(56, 36190); 
        this.Character_PlayExpression_Macro("Role_56", 901, 904); 
        this.Character_PlayExpression_Down_Queued("Role_56", 905, 904, 3f); 
        this.ShowSubtitleMacro(56, 36191); 
        this.Character_PlayExpression_Macro("Role_56", 901, 904); 
        // Removes the five effects created during setup, before the cut to Camera_3. The arguments
        // mirror the create calls one for one.
        this.DestroyEffect_Character("Role_56", 1606, string.Empty); 
        this.DestroyEffect_Character("Role_1", 1628, string.Empty); 
        this.DestroyEffect_Character("Role_3", 1628, string.Empty); 
        this.DestroyEffect_Character("Role_4", 1628, string.Empty); 
        this.DestroyEffect_Character("Role_5", 1628, string.Empty); 
        // Camera_3 is enabled before Camera_2, so the order in which cameras are enabled does not
        // follow their numbers. This camera gets a move but no look-at point.
        this.CameraEnable("Camera_3"); 
        this.MoveCamera("Camera_3", "C3p2", 20f); 
        this.Character_Look_Character("Role_3", "Role_56"); 
        this.Character_Look_Character("Role_4", "Role_56"); 
        this.Character_Look_Character("Role_5", "Role_56"); 
        this.Character_Look_Character("Role_1", "Role_56"); 
        // Only Role_1 and Role_5 are turned here, because Role_3 and Role_4 were already turned
        // toward Role_56 during setup. The Macro form takes 0.5f and 5 in place of the single 0f
        // used by CharacterRotateToCharacter.
        this.CharacterRotateToCharacterMacro("Role_1", "Role_56", 0.5f, 5); 
        this.CharacterRotateToCharacterMacro("Role_5", "Role_56", 0.5f, 5); 
        // Queued animation calls take a role and two animation ids. The same id pairs come back
        // across the script for different roles, such as 10 with 11, 13 with 14, 52 with 53, and 7
        // with 8.
        this.Character_PlayAnimation_Queued_Macro("Role_1", 56, 1); 
        this.Character_PlayExpression_Up("Role_1", 921); 
        this.Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3f); 
        this.ShowSubtitleMacro(1, 36192); 
        this.Character_Look_Character("Role_5", "Role_1"); 
        // Role_1's 10/11 call is followed later in this stretch by a call on Role_1 starting with
        // 12. Role_56's and Role_5's 10/11 calls further down are followed the same way.
        this.Character_PlayAnimation_Queued_Macro("Role_1", 10, 11); 
        this.Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3f); 
        this.ShowSubtitleMacro(1, 36193); 
        this.Character_PlayExpression_Macro("Role_1", 901, 922); 
        this.Character_Look_Character("Role_5", "Role_56"); 
        this.Character_PlayAnimation_Queued_Macro("Role_56", 111, 1); 
        // A one-second sleep sits between a queued animation and the next expression call. The
        // same Sleep(1f) gap before a subtitle comes back in several later blocks.
        this.Sleep(1f); 
        this.Character_PlayExpression_Down_Queued("Role_56", 905, 904, 2f); 
        this.ShowSubtitleMacro(56, 36194); 
        this.Character_PlayExpression_Macro("Role_56", 901, 904); 
        // The switch to Camera_2 happens between dialogue lines. Role_56 keeps speaking across the
        // cut, with no pause or fade.
        this.CameraEnable("Camera_2"); 
        this.CameraStartToLookAtPoint("Camera_2", "C2T1"); 
        this.MoveCamera("Camera_2", "C2p2", 20f); 
        this.Character_PlayAnimation_Queued_Macro("Role_1", 12, 1); 
        this.Character_PlayAnimation_Queued_Macro("Role_56", 56, 3); 
        this.Character_PlayExpression_Up("Role_56", 918); 
        this.Character_PlayExpression_Down_Queued("Role_56", 923, 922, 3f); 
        this.ShowSubtitleMacro(56, 36195); 
        this.Character_PlayExpression_Down_Queued("Role_56", 923, 922, 3f); 
        this.ShowSubtitleMacro(56, 36196); 
        this.Character_PlayExpression_Macro("Role_56", 918, 922); 
        // Two TurnHead forms appear in the script. One takes a role and an int, which is 0, 1 or 2
        // here. The other adds two floats.
        this.Character_TurnHead("Role_1", 0); 
        this.ShowSubtitleMacro(1, 36197); 
        this.Character_Look_Character("Role_1", "Role_56"); 
        this.Character_Look_Character("Role_3", "Role_4"); 
        this.Character_Look_Character("Role_3", "Role_56"); 
        this.Character_PlayAnimation_Queued_Macro("Role_56", 13, 14); 
        this.Character_PlayExpression_Down_Queued("Role_56", 923, 922, 3f); 
        this.ShowSubtitleMacro(56, 36198); 
        this.Character_PlayExpression_Down_Queued("Role_56", 923, 922, 3f); 
        this.ShowSubtitleMacro(56, 36199); 
        this.Character_PlayExpression_Macro("Role_56", 918, 922); 
        // Camera_4 gets neither a look-at point nor a move. The subtitle that follows is shown
        // from it as it is.
        this.CameraEnable("Camera_4"); 
        this.Character_PlayExpression_Macro("Role_1", 936, 937); 
        this.ShowSubtitleMacro(1, 36200); 
        this.Character_PlayExpression_Up("Role_1", 942); 
        this.Character_PlayExpression_Down_Queued("Role_1", 955, 904, 3f); 
        this.ShowSubtitleMacro(1, 36201); 
        this.Character_Look_Character("Role_1", "Role_56"); 
        this.Character_PlayExpression_Macro("Role_4", 936, 937); 
        this.CameraEnable("Camera_5"); 
        this.CameraStartToLookAtPoint("Camera_5", "C5T1"); 
        this.MoveCamera("Camera_5", "C5p2", 20f); 
        this.Character_PlayExpression_Down_Queued("Role_56", 923, 922, 3f); 
        this.ShowSubtitleMacro(56, 36202); 
        this.Character_PlayExpression_Down_Queued("Role_56", 923, 922, 3f); 
        this.ShowSubtitleMacro(56, 36203); 
        this.Character_PlayExpression_Macro("Role_56", 918, 922); 
        this.Character_PlayAnimation_Queued_Macro("Role_56", 15, 3); 
        this.Character_PlayExpression_Down_Queued("Role_56", 923, 922, 3f); 
        this.ShowSubtitleMacro(56, 36204); 
        this.Character_PlayExpression_Macro("Role_56", 918, 922); 
        this.Character_PlayAnimation_Queued_Macro("Role_1", 91, 92); 
        this.Character_PlayExpression_Down_Queued("Role_1", 938, 937, 3f); 
        this.ShowSubtitleMacro(1, 36205); 
        this.Character_PlayExpression_Macro("Role_1", 936, 937); 
        this.Character_PlayAnimation_Queued_Macro("Role_1", 93, 1); 
        // This is the first of four Story_Music calls, whose first arguments are 40, 195, 189 and
        // 4. Story_Music_Off(1, 0f) is called twice: once in the Camera_12 block and once in the
        // closing lines.
        this.Story_Music(40, 269, 2, 0, 0f, 1f); 
        this.Character_PlayExpression_Down_Queued("Role_1", 938, 937, 3f); 
        this.ShowSubtitleMacro(1, 36206); 
        this.Character_PlayExpression_Macro("Role_1", 936, 937); 
        // Role_4 gets a direct CharacterPlayAnimation here, while Role_3 and Role_5 get queued
        // macro calls. Their 7/8 calls are each followed later by calls starting with 9 on the
        // same roles.
        this.CharacterPlayAnimation("Role_4", 2); 
        this.Character_PlayAnimation_Queued_Macro("Role_3", 7, 8); 
        this.Character_PlayAnimation_Queued_Macro("Role_5", 7, 8); 
        this.Character_PlayExpression_Down_Queued("Role_56", 923, 922, 1f); 
        this.ShowSubtitleMacro(56, 36207); 
        this.Character_PlayExpression_Macro("Role_56", 918, 922); 
        this.Character_PlayAnimation_Queued_Macro("Role_3", 9, 2); 
        this.Character_PlayAnimation_Queued_Macro("Role_5", 9, 1); 
        this.CameraEnable("Camera_6"); 
        this.CameraStartToLookAtPoint("Camera_6", "C6T1"); 
        this.MoveCamera("Camera_6", "C6p2", 20f); 
        this.Character_Look_Character("Role_5", "Role_1"); 
        this.Character_PlayAnimation_Queued_Macro("Role_1", 57, 1); 
        this.Character_PlayExpression_Down_Queued("Role_1", 938, 937, 3f); 
        this.ShowSubtitleMacro(1, 36208); 
        this.Character_PlayExpression_Down_Queued("Role_1", 938, 937, 2f); 
        this.ShowSubtitleMacro(1, 36209); 
        this.Character_PlayExpression_Macro("Role_1", 936, 937); 
        this.CameraEnable("Camera_7"); 
        this.MoveCamera("Camera_7", "C7p2", 20f); 
        this.Character_Look_Character("Role_5", "Role_56"); 
        this.Character_PlayExpression_Down_Queued("Role_56", 923, 922, 3f); 
        this.ShowSubtitleMacro(56, 36210); 
        this.Character_PlayExpression_Macro("Role_56", 918, 922); 
        this.Character_PlayAnimation_Queued_Macro("Role_56", 10, 11); 
        this.Character_PlayExpression_Down_Queued("Role_56", 923, 922, 3f); 
        this.ShowSubtitleMacro(56, 36211); 
        this.Character_PlayExpression_Down_Queued("Role_56", 923, 922, 3f); 
        this.ShowSubtitleMacro(56, 36212); 
        this.Character_PlayExpression_Macro("Role_56", 918, 922); 
        this.Character_PlayAnimation_Queued_Macro("Role_56", 12, 3); 
        this.Character_PlayExpression_Down_Queued("Role_1", 938, 937, 1f); 
        this.ShowSubtitleMacro(1, 36213); 
        this.Character_PlayExpression_Down_Queued("Role_1", 938, 937, 3f); 
        this.ShowSubtitleMacro(1, 36214); 
        this.Character_PlayExpression_Macro("Role_1", 936, 937); 
        this.Character_PlayExpression_Macro("Role_3", 934, 937); 
        this.CameraEnable("Camera_8"); 
        this.MoveCamera("Camera_8", "C8p2", 20f); 
        // An expression call and a one-second sleep come before the usual expression call and
        // subtitle. This gives Role_56 a pause before speaking in the new Camera_8 shot.
        this.Character_PlayExpression_Down_Queued("Role_56", 954, 904, 2f); 
        this.Sleep(1f); 
        this.Character_PlayExpression_Down_Queued("Role_56", 923, 922, 3f); 
        this.ShowSubtitleMacro(56, 36215); 
        this.Character_PlayExpression_Down_Queued("Role_56", 923, 922, 3f); 
        this.ShowSubtitleMacro(56, 36216); 
        this.Character_PlayExpression_Macro("Role_56", 918, 922); 
        this.Character_PlayAnimation_Queued_Macro("Role_1", 97, 1); 
        this.Character_PlayExpression_Up("Role_1", 921); 
        this.Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3f); 
        this.ShowSubtitleMacro(1, 36217); 
        this.Character_PlayAnimation_Queued_Macro("Role_1", 111, 1); 
        this.Sleep(1f); 
        this.Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3f); 
        this.ShowSubtitleMacro(1, 36218); 
        // Camera_9 follows the usual look-at-then-move order. Role_4, who has had no lines so far,
        // speaks the next three subtitles.
        this.CameraEnable("Camera_9"); 
        this.CameraStartToLookAtPoint("Camera_9", "C9T1"); 
        this.MoveCamera("Camera_9", "C9p2", 20f); 
        this.Character_Look_Character("Role_4", "Role_56"); 
        this.Character_PlayAnimation_Queued_Macro("Role_4", 4, 1); 
        this.Character_PlayExpression_Up("Role_4", 921); 
        this.Character_PlayExpression_Down_Queued("Role_4", 923, 922, 1f); 
        this.ShowSubtitleMacro(4, 36219); 
        this.Character_PlayExpression_Macro("Role_4", 921, 922); 
        this.Character_PlayExpression_Down_Queued("Role_4", 923, 922, 3f); 
        this.ShowSubtitleMacro(4, 36220); 
        this.Character_PlayExpression_Macro("Role_4", 921, 922); 
        this.Character_PlayAnimation_Queued_Macro("Role_4", 102, 2); 
        this.Character_PlayExpression_Down_Queued("Role_4", 923, 922, 3f); 
        this.ShowSubtitleMacro(4, 36221); 
        this.Character_PlayExpression_Macro("Role_4", 921, 922); 
        this.Character_PlayExpression_Macro("Role_3", 921, 904); 
        // This is the first teleport batch. Points are named R, then the role number, then p and
        // an index. Each role's index only rises through the script: Role_1 goes R1p2, R1p3, R1p4,
        // R1p5, R1p6, R1p7. The batches that use index 5 or lower are not placed between fade
        // calls. The batches that reach the p6 and p7 points, together with R3p8, R3p9, R56p5 and
        // R56p6, are placed between CameraFadeTo(1f, 1f) and CameraFadeTo(0f, 1f).
        this.CharacterTeleport("Role_1", "R1p2"); 
        this.CharacterTeleport("Role_56", "R56p2"); 
        this.CharacterTeleport("Role_5", "R5p2"); 
        this.CameraEnable("Camera_10"); 
        this.CameraStartToLookAtPoint("Camera_10", "C10T1"); 
        this.MoveCamera("Camera_10", "C10p2", 20f); 
        // These three subtitles have no expression calls around them. Only queued animations on
        // Role_56 come between them.
        this.ShowSubtitleMacro(56, 36222); 
        this.Character_PlayAnimation_Queued_Macro("Role_56", 56, 1); 
        this.ShowSubtitleMacro(56, 36223); 
        // Each 52/53 call in the script is followed later by a call starting with 54 on the same
        // role. This one is followed two lines down, and the pairs on Role_56 and Role_1 further
        // on follow the same pattern.
        this.Character_PlayAnimation_Queued_Macro("Role_56", 52, 53); 
        this.ShowSubtitleMacro(56, 36224); 
        this.Character_PlayAnimation_Queued_Macro("Role_56", 54, 1); 
        // Role_3 is teleported on its own, after the Camera_10 lines rather than with the other
        // three, and it is the only role whose next point is R3p2.
        this.CharacterTeleport("Role_3", "R3p2"); 
        this.CameraEnable("Camera_11"); 
        this.MoveCamera("Camera_11", "C11p2", 20f); 
        this.Character_Look_Character("Role_3", "Role_4"); 
        this.Character_PlayExpression_Down_Queued("Role_4", 923, 922, 1f); 
        this.ShowSubtitleMacro(4, 36225); 
        this.Character_PlayExpression_Macro("Role_4", 921, 922); 
        this.Character_PlayAnimation_Queued_Macro("Role_4", 56, 1); 
        this.Character_PlayExpression_Down_Queued("Role_4", 923, 922, 3f); 
        this.ShowSubtitleMacro(4, 36226); 
        this.Character_PlayExpression_Macro("Role_4", 921, 922); 
        this.Character_PlayExpression_Down_Queued("Role_4", 954, 922, 3f); 
        this.Character_PlayExpression_Down_Queued("Role_4", 923, 922, 3f); 
        this.ShowSubtitleMacro(4, 36227); 
        this.Character_PlayExpression_Macro("Role_4", 921, 922); 
        this.Character_PlayAnimation_Queued_Macro("Role_4", 13, 14); 
        this.Character_TurnHead("Role_4", 2); 
        // This is the second music call. It is switched off in the middle of Role_56's lines in
        // the Camera_12 block, before the next scene change.
        this.Story_Music(195, 100, 2, 0, 0f, 1f); 
        this.CameraEnable("Camera_12"); 
        this.MoveCamera("Camera_12", "C12p2", 20f); 
        this.Character_TurnHead("Role_3", 0); 
        this.Character_Look_Character("Role_4", "Role_56"); 
        this.Character_PlayAnimation_Queued_Macro("Role_56", 7, 8); 
        // This is the only Up_Queued use that takes three numbers with a duration. It is paired
        // with a Down_Queued call, and the macro after the subtitle uses the same second ids, 918
        // and 925.
        this.Character_PlayExpression_Up_Queued("Role_56", 942, 918, 3f); 
        this.Character_PlayExpression_Down_Queued("Role_56", 926, 925, 3f); 
        this.ShowSubtitleMacro(56, 36228); 
        this.Character_PlayExpression_Macro("Role_56", 918, 925); 
        this.Character_PlayAnimation_Queued_Macro("Role_56", 9, 1); 
        this.Character_PlayExpression_Up_Queued("Role_56", 919, 918, 0.3f); 
        // This uses the float form of TurnHead with 0.4f and 4f, the values every later float call
        // uses except one in the Camera_23 block.
        this.Character_TurnHead("Role_56", 2, 0.4f, 4f); 
        this.Character_PlayExpression_Down_Queued("Role_56", 926, 925, 3f); 
        this.ShowSubtitleMacro(56, 36229); 
        this.Character_PlayExpression_Down_Queued("Role_56", 926, 925, 3f); 
        // Music is turned off between Role_56's expression call and the subtitle that call comes
        // before.
        this.Story_Music_Off(1, 0f); 
        this.ShowSubtitleMacro(56, 36230); 
        this.Character_PlayExpression_Macro("Role_56", 918, 925); 
        // Role_56 is not part of this batch. It reaches R56p3 through the CharacterMove call
        // below.
        this.CharacterTeleport("Role_1", "R1p3"); 
        this.CharacterTeleport("Role_3", "R3p3"); 
        this.CharacterTeleport("Role_4", "R4p3"); 
        this.CharacterTeleport("Role_5", "R5p3"); 
        this.Character_TurnHead("Role_56", 0); 
        // The move is started before the camera change, and WaitCharacterMove names the same role
        // and point. So the Camera_13 calls sit between starting the move and waiting on it, and
        // the animation after the wait comes once the wait returns.
        this.CharacterMove("Role_56", "R56p3", 5, 0.5f, 1); 
        this.CameraEnable("Camera_13"); 
        this.CameraStartToLookAtPoint("Camera_13", "C13T1"); 
        this.MoveCamera("Camera_13", "C13p2", 20f); 
        this.WaitCharacterMove("Role_56", "R56p3"); 
        this.Character_PlayAnimation_Queued_Macro("Role_56", 659, 608); 
        this.Character_PlayExpression_Down_Queued("Role_56", 926, 925, 3f); 
        this.ShowSubtitleMacro(56, 36231); 
        this.Character_PlayExpression_Macro("Role_56", 918, 925); 
        this.Character_PlayAnimation_Queued_Macro("Role_4", 15, 1); 
        this.Character_Look_Character("Role_3", "Role_56"); 
        this.ShowSubtitleMacro(3, 36232); 
        this.Character_TurnHead("Role_56", 2, 0.4f, 4f); 
        this.Character_PlayExpression_Down_Queued("Role_56", 923, 922, 3f); 
        this.ShowSubtitleMacro(56, 36233); 
        this.Character_TurnHead("Role_56", 0, 0.4f, 4f); 
        this.Character_PlayExpression_Down_Queued("Role_56", 923, 922, 3f); 
        this.ShowSubtitleMacro(56, 36234); 
        this.Character_PlayExpression_Macro("Role_56", 918, 922); 
        // Camera_13-1, and later Camera_23-1 and Camera_27-1, are used with no look-at or move
        // calls.
        this.CameraEnable("Camera_13-1"); 
        this.Character_PlayAnimation_Queued_Macro("Role_1", 56, 1); 
        this.Character_PlayExpression_Up("Role_1", 936); 
        this.Character_PlayExpression_Down_Queued("Role_1", 938, 937, 3f); 
        this.ShowSubtitleMacro(1, 36235); 
        this.Character_PlayExpression_Macro("Role_1", 936, 937); 
        this.Character_PlayAnimation_Queued_Macro("Role_1", 16, 17); 
        this.Character_PlayExpression_Down_Queued("Role_1", 938, 937, 3f); 
        this.ShowSubtitleMacro(1, 36236); 
        this.Character_PlayExpression_Macro("Role_1", 936, 937); 
        this.Character_PlayAnimation_Queued_Macro("Role_1", 18, 1); 
        this.Character_TurnHead("Role_56", 2, 0.4f, 4f); 
        this.Character_PlayExpression_Down_Queued("Role_56", 955, 922, 3f); 
        this.Sleep(1f); 
        this.Character_PlayExpression_Down_Queued("Role_56", 923, 922, 3f); 
        this.ShowSubtitleMacro(56, 36237); 
        this.Character_PlayExpression_Macro("Role_56", 918, 922); 
        this.Character_PlayAnimation_Queued_Macro("Role_1", 97, 1); 
        this.Character_PlayExpression_Down_Queued("Role_1", 938, 937, 3f); 
        this.ShowSubtitleMacro(1, 36238); 
        this.Character_PlayExpression_Macro("Role_1", 936, 937); 
        this.Character_TurnHead("Role_56", 0); 
        // The four other roles are teleported to their p4 points and turned toward Role_56 with
        // 0f. Role_56 stays at R56p3, where its earlier move ended.
        this.CharacterTeleport("Role_1", "R1p4"); 
        this.CharacterTeleport("Role_3", "R3p4"); 
        this.CharacterTeleport("Role_4", "R4p4"); 
        this.CharacterTeleport("Role_5", "R5p4"); 
        this.CharacterRotateToCharacter("Role_1", "Role_56", 0f); 
        this.CharacterRotateToCharacter("Role_3", "Role_56", 0f); 
        this.CharacterRotateToCharacter("Role_4", "Role_56", 0f); 
        this.CharacterRotateToCharacter("Role_5", "Role_56", 0f); 
        this.CameraEnable("Camera_14"); 
        this.CameraStartToLookAtPoint("Camera_14", "C14T1"); 
        this.MoveCamera("Camera_14", "C14p2", 20f); 
        this.Character_Look_Character("Role_56", "Role_1"); 
        // Role_56 is turned to a fixed angle rather than toward a role. This is the only
        // CharacterRotateToAngleMacro call in the script.
        this.CharacterRotateToAngleMacro("Role_56", 270f, 0.5f, 5); 
        this.CharacterPlayAnimation("Role_56", 3); 
        this.Character_PlayExpression_Down_Queued("Role_56", 923, 922, 3f); 
        this.ShowSubtitleMacro(56, 36239); 
        this.Character_PlayExpression_Down_Queued("Role_56", 923, 922, 3f); 
        this.ShowSubtitleMacro(56, 36240); 
        this.Character_PlayExpression_Macro("Role_56", 918, 922); 
        this.Character_PlayAnimation_Queued_Macro("Role_56", 56, 3); 
        this.Character_PlayExpression_Down_Queued("Role_56", 923, 922, 3f); 
        this.ShowSubtitleMacro(56, 36241); 
        this.Character_PlayExpression_Down_Queued("Role_56", 923, 922, 3f); 
        this.ShowSubtitleMacro(56, 36242); 
        this.Character_PlayExpression_Macro("Role_56", 918, 922); 
        this.Character_PlayExpression_Down_Queued("Role_56", 923, 922, 3f); 
        this.ShowSubtitleMacro(56, 36243); 
        this.Character_PlayExpression_Macro("Role_56", 918, 922); 
        // Fade, then a one-second sleep, then the script's only movie. PLay_Movie, WaitMovieStop
        // and Stop_Movie are kept in this order, and the switch to Camera_15 and the next fade
        // come only after Stop_Movie.
        this.CameraFadeTo(1f, 1f); 
        this.Sleep(1f); 
        this.PLay_Movie(100); 
        this.WaitMovieStop(); 
        this.Stop_Movie(); 
        this.CameraEnable("Camera_15"); 
        this.MoveCamera("Camera_15", "C15p2", 20f); 
        this.CameraFadeTo(0f, 1f); 
        this.Sleep(1f); 
        this.Character_PlayExpression_Down_Queued("Role_56", 923, 922, 3f); 
        this.ShowSubtitleMacro(56, 36244); 
        this.Character_PlayExpression_Macro("Role_56", 918, 922); 
        this.Character_PlayExpression_Down_Queued("Role_56", 923, 922, 3f); 
        this.ShowSubtitleMacro(56, 36245); 
        this.Character_PlayExpression_Macro("Role_56", 918, 922); 
        this.Character_Look_Character("Role_3", "Role_1"); 
        this.Character_Look_Character("Role_4", "Role_1"); 
        this.Character_Look_Character("Role_5", "Role_1"); 
        this.Character_PlayAnimation_Queued_Macro("Role_1", 66, 67); 
        this.Character_PlayExpression_Down_Queued("Role_1", 938, 937, 3f); 
        this.ShowSubtitleMacro(1, 36246); 
        this.Character_PlayExpression_Macro("Role_1", 936, 937); 
        this.Character_PlayAnimation_Queued_Macro("Role_1", 68, 1); 
        this.Character_PlayExpression_Down_Queued("Role_1", 938, 937, 3f); 
        this.ShowSubtitleMacro(1, 36247); 
        this.Character_PlayExpression_Macro("Role_1", 936, 937); 
        this.Character_Look_Character("Role_3", "Role_56"); 
        this.Character_Look_Character("Role_4", "Role_56"); 
        this.Character_Look_Character("Role_5", "Role_56"); 
        this.Character_PlayExpression_Down_Queued("Role_56", 923, 922, 3f); 
        this.ShowSubtitleMacro(56, 36248); 
        this.Character_PlayExpression_Macro("Role_56", 918, 922); 
        this.CameraEnable("Camera_16"); 
        this.Character_TurnHead("Role_56", 0); 
        // This is the only call to the plain Character_PlayExpression_Down in the script; every
        // other Down call is the Queued form.
        this.Character_PlayExpression_Down("Role_56", 904); 
        this.Character_PlayExpression_Down_Queued("Role_56", 914, 913, 3f); 
        this.ShowSubtitleMacro(56, 36249); 
        this.Character_PlayExpression_Macro("Role_56", 901, 913); 
        this.Character_PlayAnimation_Queued_Macro("Role_56", 52, 53); 
        this.Character_PlayExpression_Up("Role_56", 903); 
        this.Character_PlayExpression_Down_Queued("Role_56", 914, 913, 2f); 
        this.ShowSubtitleMacro(56, 36250); 
        this.Character_PlayExpression_Macro("Role_56", 901, 913); 
        this.Character_PlayAnimation_Queued_Macro("Role_56", 54, 1); 
        this.Character_PlayExpression_Down_Queued("Role_56", 914, 913, 3f); 
        this.ShowSubtitleMacro(56, 36251); 
        this.Character_PlayExpression_Macro("Role_56", 901, 913); 
        // This teleport batch has no fade around it. Right after it, each of the four moved roles
        // gets a new expression macro, before Camera_17 is enabled.
        this.CharacterTeleport("Role_1", "R1p5"); 
        this.CharacterTeleport("Role_3", "R3p5"); 
        this.CharacterTeleport("Role_4", "R4p5"); 
        this.CharacterTeleport("Role_5", "R5p5"); 
        this.Character_PlayExpression_Macro("Role_3", 909, 904); 
        this.Character_PlayExpression_Macro("Role_5", 907, 913); 
        this.Character_PlayExpression_Macro("Role_4", 921, 904); 
        this.Character_PlayExpression_Macro("Role_1", 921, 922); 
        this.CameraEnable("Camera_17"); 
        this.CameraStartToLookAtPoint("Camera_17", "C17T1"); 
        this.MoveCamera("Camera_17", "C17p2", 20f); 
        this.Character_Look_Character("Role_3", "Role_1"); 
        this.Character_Look_Character("Role_4", "Role_1"); 
        this.Character_Look_Character("Role_56", "Role_5"); 
        this.Character_PlayAnimation_Queued_Macro("Role_5", 10, 11); 
        this.Character_PlayExpression_Down_Queued("Role_5", 914, 913, 3f); 
        this.ShowSubtitleMacro(5, 36252); 
        this.Character_PlayExpression_Macro("Role_5", 907, 913); 
        this.Character_Look_Character("Role_56", "Role_1"); 
        this.Character_PlayAnimation_Queued_Macro("Role_1", 50, 1); 
        this.Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3f); 
        this.ShowSubtitleMacro(1, 36253); 
        this.Character_PlayExpression_Macro("Role_1", 921, 922); 
        this.Character_PlayAnimation_Queued_Macro("Role_1", 13, 14); 
        this.Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3f); 
        this.ShowSubtitleMacro(1, 36254); 
        this.Character_PlayExpression_Macro("Role_1", 921, 922); 
        this.Character_PlayExpression_Down_Queued("Role_56", 914, 913, 3f); 
        this.ShowSubtitleMacro(56, 36255); 
        this.Character_PlayExpression_Macro("Role_56", 901, 913); 
        this.Character_Look_Character("Role_3", "Role_5"); 
        this.Character_Look_Character("Role_4", "Role_5"); 
        this.Character_Look_Character("Role_56", "Role_5"); 
        this.Character_PlayExpression_Down_Queued("Role_56", 914, 913, 3f); 
        this.ShowSubtitleMacro(56, 36256); 
        this.Character_PlayExpression_Macro("Role_56", 901, 913); 
        this.Character_PlayExpression_Down_Queued("Role_5", 914, 913, 3f); 
        this.ShowSubtitleMacro(5, 36257); 
        this.Character_PlayAnimation_Queued_Macro("Role_5", 12, 1); 
        this.Character_PlayExpression_Macro("Role_5", 907, 913); 
        this.Character_PlayExpression_Down_Queued("Role_5", 914, 913, 2f); 
        this.ShowSubtitleMacro(5, 36258); 
        this.Character_PlayExpression_Macro("Role_5", 907, 913); 
        this.Character_Look_Character("Role_3", "Role_56"); 
        this.Character_Look_Character("Role_4", "Role_56"); 
        this.CameraEnable("Camera_18"); 
        // BackWaitAnyKey is called only once in the script, after Camera_18 is enabled and before
        // the dialogue in that shot.
        this.BackWaitAnyKey(); 
        this.Character_PlayAnimation_Queued_Macro("Role_56", 63, 64); 
        this.Character_PlayExpression_Down_Queued("Role_56", 914, 913, 3f); 
        this.ShowSubtitleMacro(56, 36259); 
        this.Character_PlayExpression_Macro("Role_56", 901, 913); 
        // The Wait_PlayAnimation macro appears twice. Here it plays on Role_5 with 99 and 100,
        // followed later by a call starting with 101. The second use, in the Camera_25 block,
        // passes 111 and 1.
        this.Character_PlayAnimation_Wait_PlayAnimation_Macro("Role_5", 99, 100); 
        this.Character_PlayAnimation_Queued_Macro("Role_56", 65, 1); 
        this.Character_PlayAnimation_Queued_Macro("Role_5", 101, 1); 
        this.Character_PlayExpression_Down_Queued("Role_56", 914, 913, 3f); 
        this.ShowSubtitleMacro(56, 36260); 
        this.Character_PlayExpression_Macro("Role_56", 901, 913); 
        this.ShowSubtitleMacro(5, 36261); 
        this.Character_PlayExpression_Macro("Role_5", 907, 913); 
        this.Character_Look_Character("Role_56", "Role_1"); 
        this.Character_PlayAnimation_Queued_Macro("Role_56", 56, 1); 
        this.Character_PlayExpression_Down_Queued("Role_56", 914, 913, 3f); 
        this.ShowSubtitleMacro(56, 36262); 
        this.Character_PlayExpression_Down_Queued("Role_56", 914, 913, 3f); 
        this.ShowSubtitleMacro(56, 36263); 
        this.Character_PlayExpression_Macro("Role_56", 901, 913); 
        this.CameraEnable("Camera_19"); 
        this.CameraStartToLookAtPoint("Camera_19", "C19T1"); 
        this.MoveCamera("Camera_19", "C19p2", 20f); 
        this.Character_PlayAnimation_Queued_Macro("Role_1", 15, 1); 
        this.Character_PlayExpression_Down_Queued("Role_1", 923, 922, 23f); 
        this.ShowSubtitleMacro(1, 36264); 
        this.Character_PlayExpression_Macro("Role_1", 921, 922); 
        // This is the third music call. It is made between two of Role_1's subtitle lines, with no
        // fade or camera change around it.
        this.Story_Music(189, 100, 2, 0, 0f, 1f); 
        this.Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3f); 
        this.ShowSubtitleMacro(1, 36265); 
        this.Character_PlayExpression_Macro("Role_1", 921, 922); 
        // Role_1 and Role_5 are turned to fixed angles with 0f for the Camera_20 exchange. Further
        // down, CharacterRotateToCharacter turns both back toward Role_56 before Camera_21.
        this.CharacterRotateToAngle("Role_1", 150f, 0f); 
        this.CharacterRotateToAngle("Role_5", 50f, 0f); 
        this.CharacterPlayAnimation("Role_56", 1); 
        this.CameraEnable("Camera_20"); 
        this.CameraStartToLookAtPoint("Camera_20", "C20T1"); 
        this.MoveCamera("Camera_20", "C20p2", 20f); 
        this.Character_Look_Character("Role_5", "Role_1"); 
        this.Character_PlayAnimation_Queued_Macro("Role_5", 7, 8); 
        this.Character_PlayExpression_Up("Role_5", 942); 
        this.Character_PlayExpression_Down_Queued("Role_5", 945, 944, 1f); 
        this.ShowSubtitleMacro(5, 36266); 
        // This is the fourth and last Story_Music call. It is placed between two of Role_5's
        // subtitles, so the music changes in the middle of that exchange.
        this.Story_Music(4, 4, 2, 0, 0f, 1f); 
        this.Character_PlayExpression_Down_Queued("Role_5", 945, 944, 2f); 
        this.ShowSubtitleMacro(5, 36267); 
        this.Character_PlayExpression_Macro("Role_5", 942, 944); 
        this.Character_TurnHead("Role_1", 2); 
        this.Character_PlayExpression_Down_Queued("Role_1", 923, 922, 2f); 
        this.ShowSubtitleMacro(1, 36268); 
        this.Character_PlayExpression_Macro("Role_1", 921, 922); 
        this.Character_PlayExpression_Macro("Role_5", 921, 922); 
        this.Character_Look_Character("Role_1", "Role_5"); 
        this.Character_PlayAnimation_Queued_Macro("Role_5", 9, 1); 
        this.Character_PlayAnimation_Queued_Macro("Role_1", 112, 1); 
        this.Character_PlayExpression_Down_Queued("Role_1", 923, 922, 2f); 
        this.ShowSubtitleMacro(1, 36269); 
        this.Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3f); 
        this.ShowSubtitleMacro(1, 36270); 
        // Role_1 and Role_5 are turned back to face Role_56 before the cut, because the next
        // block's lines are Role_56's.
        this.CharacterRotateToCharacter("Role_1", "Role_56", 0f); 
        this.CharacterRotateToCharacter("Role_5", "Role_56", 0f); 
        this.CameraEnable("Camera_21"); 
        this.CameraStartToLookAtPoint("Camera_21", "C21T1"); 
        this.MoveCamera("Camera_21", "C21p2", 20f); 
        this.Character_Look_Character("Role_5", "Role_56"); 
        this.Character_Look_Character("Role_1", "Role_56"); 
        this.Character_PlayAnimation_Queued_Macro("Role_56", 52, 53); 
        this.Character_PlayExpression_Down_Queued("Role_56", 905, 904, 3f); 
        this.ShowSubtitleMacro(56, 36271); 
        this.Character_PlayExpression_Macro("Role_56", 901, 904); 
        this.Character_PlayAnimation_Queued_Macro("Role_56", 54, 1); 
        this.Character_PlayExpression_Down_Queued("Role_56", 905, 904, 3f); 
        this.ShowSubtitleMacro(56, 36272); 
        this.Character_PlayExpression_Down_Queued("Role_56", 905, 904, 3f); 
        this.ShowSubtitleMacro(56, 36273); 
        this.Character_PlayExpression_Macro("Role_56", 901, 904); 
        this.Character_PlayAnimation_Queued_Macro("Role_56", 52, 53); 
        this.Character_PlayExpression_Down_Queued("Role_56", 905, 904, 3f); 
        this.ShowSubtitleMacro(56, 36274); 
        this.Character_PlayExpression_Macro("Role_56", 901, 904); 
        this.Character_PlayAnimation_Queued_Macro("Role_56", 54, 3); 
        this.Character_PlayExpression_Macro("Role_3", 921, 904); 
        this.CameraEnable("Camera_22"); 
        this.CameraStartToLookAtPoint("Camera_22", "C22T1"); 
        this.MoveCamera("Camera_22", "C22p2", 20f); 
        this.Character_Look_Character("Role_3", "Role_1"); 
        this.Character_Look_Character("Role_4", "Role_1"); 
        this.Character_Look_Character("Role_5", "Role_1"); 
        this.Character_PlayExpression_Up("Role_1", 918); 
        this.Character_PlayExpression_Down_Queued("Role_1", 923, 922, 2f); 
        this.ShowSubtitleMacro(1, 36275); 
        this.Character_PlayExpression_Macro("Role_1", 918, 922); 
        this.Character_PlayAnimation_Queued_Macro("Role_1", 58, 1); 
        this.Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3f); 
        this.ShowSubtitleMacro(1, 36276); 
        this.Character_PlayExpression_Macro("Role_1", 918, 922); 
        this.Character_PlayAnimation_Queued_Macro("Role_3", 13, 14); 
        this.Character_PlayExpression_Down_Queued("Role_3", 905, 904, 1f); 
        this.ShowSubtitleMacro(3, 36277); 
        this.Character_PlayExpression_Macro("Role_3", 909, 904); 
        this.Character_PlayAnimation_Queued_Macro("Role_1", 97, 1); 
        this.Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3f); 
        this.ShowSubtitleMacro(1, 36278); 
        this.Character_PlayExpression_Macro("Role_1", 918, 922); 
        this.Character_PlayAnimation_Queued_Macro("Role_1", 52, 53); 
        this.Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3f); 
        this.ShowSubtitleMacro(1, 36279); 
        this.Character_PlayExpression_Macro("Role_1", 918, 922); 
        this.Character_PlayAnimation_Queued_Macro("Role_1", 54, 1); 
        // All three listeners' heads are reset with TurnHead(…, 0). Then Role_3 gets the float
        // form with 0.6f and 2f, the only float TurnHead call in the script that does not use 0.4f
        // and 4f.
        this.CameraEnable("Camera_23"); 
        this.Character_TurnHead("Role_3", 0); 
        this.Character_TurnHead("Role_4", 0); 
        this.Character_TurnHead("Role_5", 0); 
        this.Character_TurnHead("Role_3", 2, 0.6f, 2f); 
        this.ShowSubtitleMacro(3, 36280); 
        this.CameraEnable("Camera_23-1"); 
        this.Character_Look_Character("Role_3", "Role_56"); 
        // This is a single call for both moving and waiting. Its first four arguments have the
        // same form as CharacterMove's. Role_3 is told to look at Role_56 both before and after
        // the move.
        this.CharacterMoveAndWait("Role_3", "R3p6", 5, 0.5f); 
        this.Character_Look_Character("Role_3", "Role_56"); 
        this.Character_Look_Character("Role_56", "Role_3"); 
        this.Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3f); 
        this.ShowSubtitleMacro(3, 36281); 
        this.Character_PlayExpression_Macro("Role_3", 909, 904); 
        this.Character_PlayExpression_Down_Queued("Role_56", 905, 904, 1f); 
        this.ShowSubtitleMacro(56, 36282); 
        this.Character_PlayExpression_Macro("Role_56", 901, 904); 
        this.Character_TurnHead("Role_3", 0); 
        this.Character_TurnHead("Role_56", 0); 
        // No WaitCharacterMove follows these two moves. After Sleep(1f) and a fade call, both
        // roles are teleported to R3p8 and R56p5.
        this.CharacterMove("Role_3", "R3p7", 5, 0.5f, 1); 
        this.CharacterMove("Role_56", "R56p4", 5, 0.5f, 1); 
        this.Sleep(1f); 
        this.CameraFadeTo(1f, 1f); 
        this.Sleep(1f); 
        // This is the first fade-covered batch. All five roles are teleported, their animations
        // are reset, and Role_3 with Role_56 and Role_1 with Role_5 are turned to face each other
        // in pairs before Camera_24 and the fade call that follows.
        this.CharacterTeleport("Role_1", "R1p6"); 
        this.CharacterTeleport("Role_5", "R5p6"); 
        this.CharacterTeleport("Role_4", "R4p6"); 
        this.CharacterTeleport("Role_3", "R3p8"); 
        this.CharacterTeleport("Role_56", "R56p5"); 
        this.CharacterPlayAnimation("Role_1", 1); 
        this.CharacterPlayAnimation("Role_3", 1); 
        this.CharacterPlayAnimation("Role_4", 1); 
        this.CharacterPlayAnimation("Role_5", 1); 
        this.CharacterPlayAnimation("Role_56", 1); 
        this.CharacterRotateToCharacter("Role_3", "Role_56", 0f); 
        this.CharacterRotateToCharacter("Role_56", "Role_3", 0f); 
        this.CharacterRotateToCharacter("Role_1", "Role_5", 0f); 
        this.CharacterRotateToCharacter("Role_5", "Role_1", 0f); 
        this.Character_Look_Character("Role_4", "Role_3"); 
        this.Character_PlayExpression_Macro("Role_5", 921, 922); 
        this.Character_PlayExpression_Macro("Role_1", 921, 904); 
        this.CameraEnable("Camera_24"); 
        // This is the only MoveCamera call that passes 8f instead of 20f.
        this.MoveCamera("Camera_24", "C24p2", 8f); 
        this.CameraFadeTo(0f, 1f); 
        this.Sleep(1f); 
        this.Sleep(2f); 
        this.CameraEnable("Camera_25"); 
        this.CameraStartToLookAtPoint("Camera_25", "C25T1"); 
        this.MoveCamera("Camera_25", "C25p2", 20f); 
        this.Character_Look_Character("Role_5", "Role_1"); 
        this.Character_Look_Character("Role_1", "Role_5"); 
        this.Character_PlayExpression_Down_Queued("Role_5", 923, 922, 2f); 
        this.ShowSubtitleMacro(5, 36283); 
        this.Character_PlayExpression_Macro("Role_5", 921, 922); 
        this.Character_PlayAnimation_Queued_Macro("Role_5", 102, 1); 
        this.Character_PlayExpression_Down_Queued("Role_5", 923, 922, 3f); 
        this.ShowSubtitleMacro(5, 36284); 
        this.Character_PlayExpression_Macro("Role_5", 921, 922); 
        this.Character_PlayAnimation_Queued_Macro("Role_5", 57, 1); 
        this.Character_PlayExpression_Down_Queued("Role_5", 923, 922, 3f); 
        this.ShowSubtitleMacro(5, 36285); 
        this.Character_PlayExpression_Macro("Role_5", 921, 922); 
        this.CharacterPlayAnimation("Role_5", 1); 
        this.CameraEnable("Camera_26"); 
        this.MoveCamera("Camera_26", "C26p2", 20f); 
        this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f); 
        this.ShowSubtitleMacro(1, 36286); 
        this.Character_PlayExpression_Macro("Role_1", 921, 904); 
        this.Character_PlayAnimation_Queued_Macro("Role_1", 56, 1); 
        this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f); 
        this.ShowSubtitleMacro(1, 36287); 
        this.Character_PlayExpression_Macro("Role_1", 921, 904); 
        this.Character_PlayAnimation_Queued_Macro("Role_1", 52, 53); 
        this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f); 
        this.ShowSubtitleMacro(1, 36288); 
        this.Character_PlayExpression_Macro("Role_1", 921, 904); 
        this.Character_PlayAnimation_Queued_Macro("Role_1", 54, 1); 
        // Camera_25 is enabled a second time, with no new look-at or move call.
        this.CameraEnable("Camera_25"); 
        this.Character_PlayAnimation_Wait_PlayAnimation_Macro("Role_5", 111, 1); 
        this.Sleep(1f); 
        this.Character_PlayAnimation_Queued_Macro("Role_5", 112, 3); 
        this.Character_PlayExpression_Up("Role_5", 909); 
        this.Character_PlayExpression_Down_Queued("Role_5", 905, 904, 3f); 
        this.ShowSubtitleMacro(5, 36289); 
        this.Character_PlayExpression_Macro("Role_5", 909, 904); 
        this.Character_PlayExpression_Down_Queued("Role_5", 905, 904, 3f); 
        this.ShowSubtitleMacro(5, 36290); 
        this.Character_PlayExpression_Macro("Role_5", 909, 904); 
        this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 1f); 
        this.ShowSubtitleMacro(1, 36291); 
        this.Character_PlayExpression_Macro("Role_1", 921, 904); 
        // This is the second fade-covered batch. The heads of all five roles are reset with
        // TurnHead(…, 0), then each role is teleported to its last point and given a new base
        // animation before Camera_27-1.
        this.CameraFadeTo(1f, 1f); 
        this.Sleep(1f); 
        this.Character_TurnHead("Role_1", 0); 
        this.Character_TurnHead("Role_5", 0); 
        this.Character_TurnHead("Role_3", 0); 
        this.Character_TurnHead("Role_4", 0); 
        this.Character_TurnHead("Role_56", 0); 
        this.CharacterTeleport("Role_1", "R1p7"); 
        this.CharacterTeleport("Role_5", "R5p7"); 
        this.CharacterTeleport("Role_4", "R4p7"); 
        this.CharacterTeleport("Role_3", "R3p9"); 
        this.CharacterTeleport("Role_56", "R56p6"); 
        this.CharacterPlayAnimation("Role_1", 1); 
        this.CharacterPlayAnimation("Role_3", 2); 
        this.CharacterPlayAnimation("Role_4", 14); 
        this.CharacterPlayAnimation("Role_5", 1); 
        this.CharacterPlayAnimation("Role_56", 3); 
        this.CharacterRotateToCharacter("Role_3", "Role_56", 0f); 
        this.CharacterRotateToCharacter("Role_4", "Role_56", 0f); 
        this.Character_Look_Character("Role_5", "Role_56"); 
        this.Character_Look_Character("Role_1", "Role_56"); 
        this.CameraEnable("Camera_27-1"); 
        this.CameraFadeTo(0f, 1f); 
        this.Sleep(1f); 
        this.Character_PlayAnimation_Queued_Macro("Role_56", 52, 53); 
        this.Character_PlayExpression_Down_Queued("Role_56", 905, 904, 2f); 
        this.ShowSubtitleMacro(56, 36292); 
        this.Character_PlayAnimation_Queued_Macro("Role_56", 54, 1); 
        // Role_1's expression is changed while Role_56 is speaking. These calls sit between
        // Role_56's calls rather than getting a subtitle of their own.
        this.Character_PlayExpression_Up("Role_1", 918); 
        this.Character_PlayExpression_Down_Queued("Role_56", 905, 904, 3f); 
        this.ShowSubtitleMacro(56, 36293); 
        this.Character_PlayExpression_Macro("Role_1", 918, 904); 
        this.Character_PlayAnimation_Queued_Macro("Role_56", 52, 53); 
        this.Character_PlayExpression_Up("Role_1", 901); 
        this.Character_PlayExpression_Down_Queued("Role_56", 905, 904, 3f); 
        this.ShowSubtitleMacro(56, 36294); 
        this.Character_PlayExpression_Macro("Role_56", 901, 904); 
        this.Character_PlayAnimation_Queued_Macro("Role_56", 54, 1); 
        this.Character_PlayExpression_Down_Queued("Role_56", 905, 904, 2f); 
        this.ShowSubtitleMacro(56, 36295); 
        this.Character_PlayExpression_Macro("Role_56", 901, 904); 
        // Role_56 leaves the scene under this fade. After the DisableCharacter call, no line names
        // Role_56 again.
        this.CameraFadeTo(1f, 1f); 
        this.Sleep(1f); 
        this.DisableCharacter("Role_56"); 
        this.Play_SoundEffect(5104, 1); 
        this.Sleep(1f); 
        // This is the only place a TurnHead value of 1 is used, applied to each of the four
        // remaining roles before the fade back in.
        this.Character_TurnHead("Role_1", 1); 
        this.Character_TurnHead("Role_3", 1); 
        this.Character_TurnHead("Role_4", 1); 
        this.Character_TurnHead("Role_5", 1); 
        this.CameraEnable("Camera_28"); 
        this.CameraStartToLookAtPoint("Camera_28", "C28T1"); 
        this.MoveCamera("Camera_28", "C28p2", 20f); 
        this.CameraFadeTo(0f, 1f); 
        this.Sleep(1f); 
        // This subtitle comes right after the fade's sleep, with no expression call before it. The
        // head turn and look calls come after it.
        this.ShowSubtitleMacro(1, 36296); 
        this.Character_TurnHead("Role_1", 0, 0.4f, 4f); 
        this.Character_Look_Character("Role_1", "Role_3"); 
        this.Character_Look_Character("Role_4", "Role_3"); 
        this.Character_Look_Character("Role_5", "Role_1"); 
        this.Character_Look_Character("Role_3", "Role_1"); 
        this.Character_PlayExpression_Up("Role_1", 942); 
        this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f); 
        this.ShowSubtitleMacro(1, 36297); 
        this.Character_PlayExpression_Macro("Role_1", 921, 904); 
        this.Character_PlayExpression_Down_Queued("Role_3", 955, 904, 2f); 
        this.Sleep(1f); 
        this.Character_PlayExpression_Down_Queued("Role_3", 905, 904, 2f); 
        this.ShowSubtitleMacro(3, 36298); 
        this.Character_PlayExpression_Macro("Role_3", 909, 904); 
        this.Character_TurnHead("Role_1", 0); 
        this.Character_PlayAnimation_Queued_Macro("Role_1", 111, 1); 
        this.Sleep(1f); 
        this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f); 
        this.ShowSubtitleMacro(1, 36299); 
        this.Character_PlayExpression_Macro("Role_1", 921, 904); 
        this.Character_Look_Character("Role_3", "Role_1"); 
        this.Character_Look_Character("Role_4", "Role_1"); 
        this.Character_Look_Character("Role_5", "Role_1"); 
        this.Character_PlayAnimation_Queued_Macro("Role_1", 56, 1); 
        this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f); 
        this.ShowSubtitleMacro(1, 36300); 
        this.Character_PlayExpression_Macro("Role_1", 921, 904); 
        // The closing sequence is a fade call, a change of map music, Story_Music_Off, a
        // one-second sleep, and then ChangeMapToExplore as the last call of InitStories. Any step
        // added after that call would run after the map change call.
        this.CameraFadeTo(1f, 1f); 
        this.Change_Map_Music(14001, 228, 228, 2); 
        this.Story_Music_Off(1, 0f); 
        this.Sleep(1f); 
        // The five numbers are passed as given. Its first argument, 18001, is not the 14001 passed
        // to Change_Map_Music just above.
        this.ChangeMapToExplore(18001, 302f, 128.5f, 306f, 180f); } }
