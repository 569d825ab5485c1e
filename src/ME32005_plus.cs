/// <summary>
/// Plays one scripted scene as a single straight run of calls inherited from M_StoryBase, with no
/// fields, branches or loops. InitStories sets light, music and camera, enables five actors
/// (Role_1, Role_3, Role_4, Role_5, Role_56) and then cuts between named cameras from Camera_1 to
/// Camera_28. Most spoken lines follow the same expression, subtitle, expression pattern. Between
/// cuts, the actors are moved to named points by teleports, and several of these moves sit between
/// a pair of CameraFadeTo calls, each followed by a Sleep. The run ends by disabling Role_56,
/// fading once more and calling ChangeMapToExplore with map 18001.
/// </summary>
public class ME32005_plus : M_StoryBase
{
    /// <summary>
    /// Empty, so constructing the object issues none of the scene's calls; everything this class
    /// does starts in InitStories.
    /// </summary>
    public ME32005_plus()
    {
    }
    /// <summary>
    /// Each call is issued in written order and nothing checks the state left by earlier calls.
    /// Order alone keeps the scene consistent: each role is enabled before it is posed, each effect
    /// is created before it is destroyed, and each move is started before it is waited on. Moving a
    /// line can therefore act on an actor that is not yet in the state it expects.
    /// </summary>
    protected override void InitStories()
    {
        // Issued before any camera is enabled, so the first shot already uses this light; no later
        // call in the method changes it.
        this.ChangeAmbientLight(68, 89, 120);
        // Story_Music is called four times in this method, and the last four arguments (2, 0,
        // 0.0F, 1.0F) are the same in all four. Only the first two change: the second is either
        // 100 or equal to the first, as in (269, 269) and (23, 23) later.
        this.Story_Music(189, 100, 2, 0, 0.0F, 1.0F);
        // Paired with CameraFadeTo(0.0F, 1F) further down. Enabling, posing, the sound effects and
        // the character effects are all issued between these two calls.
        this.CameraFadeTo(1F, 0.0F);
        this.CameraEnable("Camera_1");
        // Of these five roles, only Role_56 is later passed to DisableCharacter, after its last
        // line of the scene.
        this.EnableCharacter("Role_1");
        this.EnableCharacter("Role_3");
        this.EnableCharacter("Role_4");
        this.EnableCharacter("Role_5");
        this.EnableCharacter("Role_56");
        // These per-role values (1, 2, 1, 1, 3) are applied again at the last repositioning before
        // Role_56 is disabled, except for Role_4, which gets 14 there instead of 1.
        this.CharacterPlayAnimation("Role_1", 1);
        this.CharacterPlayAnimation("Role_3", 2);
        this.CharacterPlayAnimation("Role_4", 1);
        this.CharacterPlayAnimation("Role_5", 1);
        this.CharacterPlayAnimation("Role_56", 3);
        // Uses 0.0F as the last argument, like every CharacterRotateToCharacter call here. The
        // turning done between shots uses CharacterRotateToCharacterMacro with 0.5F, 5 instead.
        this.CharacterRotateToCharacter("Role_3", "Role_56", 0.0F);
        this.CharacterRotateToCharacter("Role_4", "Role_56", 0.0F);
        // Starts the two-id expression for actors who are on screen but do not speak yet. In each
        // pair, the second id is the one later Down_Queued calls pass as their third argument for
        // that role (922 for Role_1, 904 for Role_3).
        this.Character_PlayExpression_Macro("Role_1", 921, 922);
        this.Character_PlayExpression_Macro("Role_3", 909, 904);
        // Sound 5104 is played again right after Role_56 is disabled near the end, so this id
        // marks both ends of the scene.
        this.Play_SoundEffect(5103, 1);
        this.Play_SoundEffect(5104, 1);
        // Each of these five creations has a DestroyEffect_Character call with the same role, the
        // same id and string.Empty, in the block just before Camera_2. Role_56 gets 1606 and the
        // other four get 1628, so changing an id here means changing its match there as well.
        this.CreateEffect_Character("Role_56", 1606, string.Empty);
        this.CreateEffect_Character("Role_1", 1628, string.Empty);
        this.CreateEffect_Character("Role_3", 1628, string.Empty);
        this.CreateEffect_Character("Role_4", 1628, string.Empty);
        this.CreateEffect_Character("Role_5", 1628, string.Empty);
        // Closes the fade pair opened at the top of the method; every set-up call above it is
        // issued before it.
        this.CameraFadeTo(0.0F, 1F);
        // Two back-to-back sleeps that add up to 3F. The same 1F-then-2F pair comes again after
        // the fade-in on Camera_24.
        this.Sleep(1F);
        this.Sleep(2F);
        // First use of the dialogue pattern. An Up expression comes first. Then a Down_Queued call
        // (here 923 with 922 and 3F) comes before the ShowSubtitleMacro. Last,
        // Character_PlayExpression_Macro receives the Up id and the Down_Queued third id, here
        // (918, 922). The speaker number given to ShowSubtitleMacro matches the digits in the role
        // name (5 for Role_5, 56 for Role_56).
        this.Character_PlayExpression_Up("Role_5", 918);
        this.Character_PlayExpression_Down_Queued("Role_5", 923, 922, 3F);
        this.ShowSubtitleMacro(5, 36189);
        this.Character_PlayExpression_Macro("Role_5", 918, 922);
        this.Character_PlayExpression_Up("Role_56", 901);
        this.Character_PlayExpression_Down_Queued("Role_56", 905, 904, 3F);
        // The first argument 56 matches the digits of Role_56, whose expressions are set around
        // this call; this holds for every subtitle call in the method.
        this.ShowSubtitleMacro(56, 36190);
        this.Character_PlayExpression_Macro("Role_56", 901, 904);
        // The music changes between two lines of the same speaker, so the second line of Role_56
        // starts under the new track.
        this.Story_Music(269, 269, 2, 0, 0.0F, 1.0F);
        // No Up call comes before this second line; the Macro call just above left Role_56 on
        // (901, 904), and this Down_Queued reuses 904.
        this.Character_PlayExpression_Down_Queued("Role_56", 905, 904, 3F);
        this.ShowSubtitleMacro(56, 36191);
        this.Character_PlayExpression_Macro("Role_56", 901, 904);
        // Removes exactly the five effects created during set-up, with matching role, id and empty
        // string. These calls come before the cut to Camera_2, so no later shot shows them.
        this.DestroyEffect_Character("Role_56", 1606, string.Empty);
        this.DestroyEffect_Character("Role_1", 1628, string.Empty);
        this.DestroyEffect_Character("Role_3", 1628, string.Empty);
        this.DestroyEffect_Character("Role_4", 1628, string.Empty);
        this.DestroyEffect_Character("Role_5", 1628, string.Empty);
        // Camera_2 opens the part of the scene that uses look-at and head-turn calls; set-up used
        // only instant rotations.
        this.CameraEnable("Camera_2");
        this.Character_Look_Character("Role_5", "Role_56");
        this.Character_Look_Character("Role_1", "Role_56");
        // Both listeners turn toward Role_56 with the 0.5F, 5 macro variant, not the instant 0.0F
        // rotation used during set-up, because this happens on camera.
        this.CharacterRotateToCharacterMacro("Role_1", "Role_56", 0.5F, 5);
        this.CharacterRotateToCharacterMacro("Role_5", "Role_56", 0.5F, 5);
        // Character_PlayAnimation_Queued_Macro takes two ids. Either they are consecutive (10, 11
        // two lines down), or the second is 1, 2 or 3, as here with (56, 1).
        this.Character_PlayAnimation_Queued_Macro("Role_1", 56, 1);
        this.Character_PlayExpression_Up("Role_1", 921);
        this.Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3F);
        this.ShowSubtitleMacro(1, 36192);
        // Role_5 looks at Role_1 only while Role_1 is speaking and turns back to Role_56 once the
        // line is over.
        this.Character_Look_Character("Role_5", "Role_1");
        this.Character_PlayAnimation_Queued_Macro("Role_1", 10, 11);
        this.Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3F);
        this.ShowSubtitleMacro(1, 36193);
        this.Character_Look_Character("Role_5", "Role_56");
        // Animation 111 is followed by Sleep(1F) before the next line every time it appears: here,
        // for Role_1 twice later, and for Role_5 through the Wait variant.
        this.Character_PlayAnimation_Queued_Macro("Role_56", 111, 1);
        this.Sleep(1F);
        this.Character_PlayExpression_Down_Queued("Role_56", 905, 904, 2F);
        this.ShowSubtitleMacro(56, 36194);
        this.Character_PlayExpression_Macro("Role_56", 901, 904);
        // The expression id changes from 901 to 918 at this cut. The Role_56 lines that follow use
        // the 918, 923, 922 set.
        this.CameraEnable("Camera_3");
        this.Character_PlayAnimation_Queued_Macro("Role_1", 12, 1);
        this.Character_PlayAnimation_Queued_Macro("Role_56", 56, 3);
        this.Character_PlayExpression_Up("Role_56", 918);
        this.Character_PlayExpression_Down_Queued("Role_56", 923, 922, 3F);
        // Two subtitles in a row, each preceded by its own Down_Queued call. The closing Macro is
        // issued only once, after the second line, and this pattern repeats for many consecutive
        // lines of the same speaker below.
        this.ShowSubtitleMacro(56, 36195);
        this.Character_PlayExpression_Down_Queued("Role_56", 923, 922, 3F);
        this.ShowSubtitleMacro(56, 36196);
        this.Character_PlayExpression_Macro("Role_56", 918, 922);
        // Head turn with value 0 just before a line from Role_1 that has no expression calls
        // around it. The next call makes Role_1 look at Role_56 again.
        this.Character_TurnHead("Role_1", 0);
        this.ShowSubtitleMacro(1, 36197);
        this.Character_Look_Character("Role_1", "Role_56");
        // Role_3 looks at Role_4 while Role_4 plays (7, 8), then turns back to Role_56 before
        // Role_56 speaks.
        this.Character_Look_Character("Role_3", "Role_4");
        this.Character_PlayAnimation_Queued_Macro("Role_4", 7, 8);
        this.Character_Look_Character("Role_3", "Role_56");
        this.Character_PlayAnimation_Queued_Macro("Role_56", 13, 14);
        this.Character_PlayExpression_Down_Queued("Role_56", 923, 922, 3F);
        this.ShowSubtitleMacro(56, 36198);
        this.Character_PlayExpression_Down_Queued("Role_56", 923, 922, 3F);
        this.ShowSubtitleMacro(56, 36199);
        this.Character_PlayExpression_Macro("Role_56", 918, 922);
        this.CameraEnable("Camera_4");
        // Here the Macro is issued before the subtitle rather than after it, and Role_1 switches
        // to the 936, 937, 938 expression set used for most of its lines in the middle of the
        // scene.
        this.Character_PlayExpression_Macro("Role_1", 936, 937);
        this.ShowSubtitleMacro(1, 36200);
        this.Character_PlayExpression_Up("Role_1", 942);
        this.Character_PlayExpression_Down_Queued("Role_1", 955, 904, 3F);
        this.ShowSubtitleMacro(1, 36201);
        this.Character_Look_Character("Role_1", "Role_56");
        this.Character_PlayAnimation_Queued_Macro("Role_4", 9, 1);
        this.CameraEnable("Camera_5");
        this.Character_PlayExpression_Down_Queued("Role_56", 923, 922, 3F);
        this.ShowSubtitleMacro(56, 36202);
        this.Character_PlayExpression_Down_Queued("Role_56", 923, 922, 3F);
        this.ShowSubtitleMacro(56, 36203);
        this.Character_PlayExpression_Macro("Role_56", 918, 922);
        this.Character_PlayAnimation_Queued_Macro("Role_56", 15, 3);
        this.Character_PlayExpression_Down_Queued("Role_56", 923, 922, 3F);
        this.ShowSubtitleMacro(56, 36204);
        this.Character_PlayExpression_Macro("Role_56", 918, 922);
        this.Character_PlayAnimation_Queued_Macro("Role_1", 91, 92);
        this.Character_PlayExpression_Down_Queued("Role_1", 938, 937, 3F);
        this.ShowSubtitleMacro(1, 36205);
        this.Character_PlayExpression_Macro("Role_1", 936, 937);
        this.Character_PlayAnimation_Queued_Macro("Role_1", 93, 1);
        this.Character_PlayExpression_Down_Queued("Role_1", 938, 937, 3F);
        this.ShowSubtitleMacro(1, 36206);
        this.Character_PlayExpression_Macro("Role_1", 936, 937);
        // A direct CharacterPlayAnimation rather than the queued macro. The later queued animation
        // for Role_4, (102, 2), ends on this same value 2.
        this.CharacterPlayAnimation("Role_4", 2);
        // Role_3 and Role_5 play (7, 8) together, with one Role_56 line in between, and then (9,
        // 2) and (9, 1). The same 7/8-then-9 order is used for Role_4 and Role_56 elsewhere.
        this.Character_PlayAnimation_Queued_Macro("Role_3", 7, 8);
        this.Character_PlayAnimation_Queued_Macro("Role_5", 7, 8);
        this.Character_PlayExpression_Down_Queued("Role_56", 923, 922, 1F);
        this.ShowSubtitleMacro(56, 36207);
        this.Character_PlayExpression_Macro("Role_56", 918, 922);
        this.Character_PlayAnimation_Queued_Macro("Role_3", 9, 2);
        this.Character_PlayAnimation_Queued_Macro("Role_5", 9, 1);
        this.CameraEnable("Camera_6");
        this.Character_Look_Character("Role_5", "Role_1");
        this.Character_PlayAnimation_Queued_Macro("Role_1", 57, 1);
        this.Character_PlayExpression_Down_Queued("Role_1", 938, 937, 3F);
        this.ShowSubtitleMacro(1, 36208);
        this.Character_PlayExpression_Down_Queued("Role_1", 938, 937, 2F);
        this.ShowSubtitleMacro(1, 36209);
        this.Character_PlayExpression_Macro("Role_1", 936, 937);
        this.CameraEnable("Camera_7");
        this.Character_Look_Character("Role_5", "Role_56");
        this.Character_PlayExpression_Down_Queued("Role_56", 923, 922, 3F);
        this.ShowSubtitleMacro(56, 36210);
        this.Character_PlayExpression_Macro("Role_56", 918, 922);
        this.Character_PlayAnimation_Queued_Macro("Role_56", 10, 11);
        this.Character_PlayExpression_Down_Queued("Role_56", 923, 922, 3F);
        this.ShowSubtitleMacro(56, 36211);
        this.Character_PlayExpression_Down_Queued("Role_56", 923, 922, 3F);
        this.ShowSubtitleMacro(56, 36212);
        this.Character_PlayExpression_Macro("Role_56", 918, 922);
        this.Character_PlayAnimation_Queued_Macro("Role_56", 12, 3);
        // The fourth argument of Down_Queued varies per line (1F, 2F or 3F); this line uses 1F and
        // the next one 3F.
        this.Character_PlayExpression_Down_Queued("Role_1", 938, 937, 1F);
        this.ShowSubtitleMacro(1, 36213);
        this.Character_PlayExpression_Down_Queued("Role_1", 938, 937, 3F);
        this.ShowSubtitleMacro(1, 36214);
        this.Character_PlayExpression_Macro("Role_1", 936, 937);
        this.Character_PlayExpression_Macro("Role_3", 934, 937);
        this.CameraEnable("Camera_8");
        // An expression with no subtitle, followed by Sleep(1F) before the next line. The same
        // shape appears with 955 for Role_56 and for Role_3 later.
        this.Character_PlayExpression_Down_Queued("Role_56", 954, 904, 2F);
        this.Sleep(1F);
        this.Character_PlayExpression_Down_Queued("Role_56", 923, 922, 3F);
        this.ShowSubtitleMacro(56, 36215);
        this.Character_PlayExpression_Down_Queued("Role_56", 923, 922, 3F);
        this.ShowSubtitleMacro(56, 36216);
        this.Character_PlayExpression_Macro("Role_56", 918, 922);
        this.Character_PlayAnimation_Queued_Macro("Role_1", 97, 1);
        this.Character_PlayExpression_Up("Role_1", 921);
        this.Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3F);
        this.ShowSubtitleMacro(1, 36217);
        this.Character_PlayAnimation_Queued_Macro("Role_1", 111, 1);
        this.Sleep(1F);
        this.Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3F);
        this.ShowSubtitleMacro(1, 36218);
        this.CameraEnable("Camera_9");
        // Role_4 is given a look target and an opening animation before its first line on this
        // camera.
        this.Character_Look_Character("Role_4", "Role_56");
        this.Character_PlayAnimation_Queued_Macro("Role_4", 4, 1);
        this.Character_PlayExpression_Up("Role_4", 921);
        this.Character_PlayExpression_Down_Queued("Role_4", 923, 922, 1F);
        this.ShowSubtitleMacro(4, 36219);
        this.Character_PlayExpression_Macro("Role_4", 921, 922);
        this.Character_PlayExpression_Down_Queued("Role_4", 923, 922, 3F);
        this.ShowSubtitleMacro(4, 36220);
        this.Character_PlayExpression_Macro("Role_4", 921, 922);
        this.Character_PlayAnimation_Queued_Macro("Role_4", 102, 2);
        this.Character_PlayExpression_Down_Queued("Role_4", 923, 922, 3F);
        this.ShowSubtitleMacro(4, 36221);
        this.Character_PlayExpression_Macro("Role_4", 921, 922);
        this.Character_PlayExpression_Macro("Role_3", 921, 904);
        // Teleport points are named R, the role's digits, p and a stage number, as in R1p2 for
        // Role_1. In this batch Role_4 stays in place, and Role_3 is moved only after the three
        // lines that follow, just before Camera_11.
        this.CharacterTeleport("Role_1", "R1p2");
        this.CharacterTeleport("Role_56", "R56p2");
        this.CharacterTeleport("Role_5", "R5p2");
        this.CameraEnable("Camera_10");
        // Three Role_56 subtitles with no expression calls, each followed by an animation. The
        // (52, 53) then (54, 1) order comes back several times for Role_56 and Role_1.
        this.ShowSubtitleMacro(56, 36222);
        this.Character_PlayAnimation_Queued_Macro("Role_56", 56, 1);
        this.ShowSubtitleMacro(56, 36223);
        this.Character_PlayAnimation_Queued_Macro("Role_56", 52, 53);
        this.ShowSubtitleMacro(56, 36224);
        this.Character_PlayAnimation_Queued_Macro("Role_56", 54, 1);
        this.CharacterTeleport("Role_3", "R3p2");
        this.CameraEnable("Camera_11");
        this.Character_Look_Character("Role_3", "Role_4");
        this.Character_PlayExpression_Down_Queued("Role_4", 923, 922, 1F);
        this.ShowSubtitleMacro(4, 36225);
        this.Character_PlayExpression_Macro("Role_4", 921, 922);
        this.Character_PlayAnimation_Queued_Macro("Role_4", 56, 1);
        this.Character_PlayExpression_Down_Queued("Role_4", 923, 922, 3F);
        this.ShowSubtitleMacro(4, 36226);
        this.Character_PlayExpression_Macro("Role_4", 921, 922);
        // Two Down_Queued calls in a row, 954 and then 923, both ending on 922, before a single
        // subtitle.
        this.Character_PlayExpression_Down_Queued("Role_4", 954, 922, 3F);
        this.Character_PlayExpression_Down_Queued("Role_4", 923, 922, 3F);
        this.ShowSubtitleMacro(4, 36227);
        this.Character_PlayExpression_Macro("Role_4", 921, 922);
        this.Character_PlayAnimation_Queued_Macro("Role_4", 13, 14);
        // Head turn value 2, followed by a music change. Role_3 then gets a head turn of 0 before
        // both listeners look at Role_56.
        this.Character_TurnHead("Role_4", 2);
        this.Story_Music(195, 100, 2, 0, 0.0F, 1.0F);
        this.Character_TurnHead("Role_3", 0);
        this.Character_Look_Character("Role_4", "Role_56");
        this.Character_PlayAnimation_Queued_Macro("Role_56", 7, 8);
        this.Character_PlayExpression_Up("Role_56", 918);
        // For these Role_56 lines the expression set becomes 926 with 925, closed by Macro (918,
        // 925). It goes back to 923 with 922 after the music change below.
        this.Character_PlayExpression_Down_Queued("Role_56", 926, 925, 3F);
        this.ShowSubtitleMacro(56, 36228);
        this.Character_PlayExpression_Macro("Role_56", 918, 925);
        this.CameraEnable("Camera_12");
        this.Character_PlayAnimation_Queued_Macro("Role_56", 9, 1);
        this.Character_PlayExpression_Down_Queued("Role_56", 926, 925, 3F);
        this.ShowSubtitleMacro(56, 36229);
        this.Character_PlayExpression_Down_Queued("Role_56", 926, 925, 3F);
        this.ShowSubtitleMacro(56, 36230);
        this.Character_PlayExpression_Macro("Role_56", 918, 925);
        // The four listeners jump to their p3 points, while Role_56 walks to R56p3 instead.
        this.CharacterTeleport("Role_1", "R1p3");
        this.CharacterTeleport("Role_3", "R3p3");
        this.CharacterTeleport("Role_4", "R4p3");
        this.CharacterTeleport("Role_5", "R5p3");
        // The move is started before the cut to Camera_13, and WaitCharacterMove comes only after
        // the cut, so the camera is switched while Role_56 may still be walking. The wait must
        // name the same role and point that were given to CharacterMove.
        this.CharacterMove("Role_56", "R56p3", 5, 0.5F, 1);
        this.CameraEnable("Camera_13");
        this.WaitCharacterMove("Role_56", "R56p3");
        this.Character_PlayAnimation_Queued_Macro("Role_56", 659, 608);
        this.Character_PlayExpression_Down_Queued("Role_56", 926, 925, 3F);
        this.ShowSubtitleMacro(56, 36231);
        this.Character_PlayExpression_Macro("Role_56", 918, 925);
        this.Character_PlayAnimation_Queued_Macro("Role_4", 15, 1);
        this.Character_Look_Character("Role_3", "Role_56");
        // A single Role_3 line with no expression calls around it; Role_3 was made to look at
        // Role_56 just before.
        this.ShowSubtitleMacro(3, 36232);
        // The third music change. Like the other three, it is issued between dialogue lines, not
        // at a cut.
        this.Story_Music(23, 23, 2, 0, 0.0F, 1.0F);
        this.Character_PlayExpression_Down_Queued("Role_56", 923, 922, 3F);
        this.ShowSubtitleMacro(56, 36233);
        this.Character_PlayExpression_Down_Queued("Role_56", 923, 922, 3F);
        this.ShowSubtitleMacro(56, 36234);
        this.Character_PlayExpression_Macro("Role_56", 918, 922);
        this.Character_PlayAnimation_Queued_Macro("Role_1", 56, 1);
        this.Character_PlayExpression_Up("Role_1", 936);
        this.Character_PlayExpression_Down_Queued("Role_1", 938, 937, 3F);
        this.ShowSubtitleMacro(1, 36235);
        this.Character_PlayExpression_Macro("Role_1", 936, 937);
        this.Character_PlayAnimation_Queued_Macro("Role_1", 16, 17);
        this.Character_PlayExpression_Down_Queued("Role_1", 938, 937, 3F);
        this.ShowSubtitleMacro(1, 36236);
        this.Character_PlayExpression_Macro("Role_1", 936, 937);
        this.Character_PlayAnimation_Queued_Macro("Role_1", 18, 1);
        // An expression with no subtitle, followed by Sleep(1F), as in the other 954/955 cases.
        this.Character_PlayExpression_Down_Queued("Role_56", 955, 922, 3F);
        this.Sleep(1F);
        this.Character_PlayExpression_Down_Queued("Role_56", 923, 922, 3F);
        this.ShowSubtitleMacro(56, 36237);
        this.Character_PlayExpression_Macro("Role_56", 918, 922);
        this.Character_PlayAnimation_Queued_Macro("Role_1", 97, 1);
        this.Character_PlayExpression_Down_Queued("Role_1", 938, 937, 3F);
        this.ShowSubtitleMacro(1, 36238);
        this.Character_PlayExpression_Macro("Role_1", 936, 937);
        // The p4 batch teleports every actor except Role_56, then turns all four to face Role_56
        // at once (0.0F) before Camera_14 is enabled.
        this.CharacterTeleport("Role_1", "R1p4");
        this.CharacterTeleport("Role_3", "R3p4");
        this.CharacterTeleport("Role_4", "R4p4");
        this.CharacterTeleport("Role_5", "R5p4");
        this.CharacterRotateToCharacter("Role_1", "Role_56", 0.0F);
        this.CharacterRotateToCharacter("Role_3", "Role_56", 0.0F);
        this.CharacterRotateToCharacter("Role_4", "Role_56", 0.0F);
        this.CharacterRotateToCharacter("Role_5", "Role_56", 0.0F);
        this.CameraEnable("Camera_14");
        this.Character_Look_Character("Role_56", "Role_1");
        // This is a turn to a fixed 270.0F with the 0.5F, 5 macro variant. It is followed right
        // away by a direct animation 3 for Role_56.
        this.CharacterRotateToAngleMacro("Role_56", 270.0F, 0.5F, 5);
        this.CharacterPlayAnimation("Role_56", 3);
        this.Character_PlayExpression_Down_Queued("Role_56", 923, 922, 3F);
        this.ShowSubtitleMacro(56, 36239);
        this.Character_PlayExpression_Down_Queued("Role_56", 923, 922, 3F);
        this.ShowSubtitleMacro(56, 36240);
        this.Character_PlayExpression_Macro("Role_56", 918, 922);
        this.Character_PlayAnimation_Queued_Macro("Role_56", 56, 3);
        this.Character_PlayExpression_Down_Queued("Role_56", 923, 922, 3F);
        this.ShowSubtitleMacro(56, 36241);
        this.Character_PlayExpression_Down_Queued("Role_56", 923, 922, 3F);
        this.ShowSubtitleMacro(56, 36242);
        this.Character_PlayExpression_Macro("Role_56", 918, 922);
        this.Character_PlayExpression_Down_Queued("Role_56", 923, 922, 3F);
        this.ShowSubtitleMacro(56, 36243);
        this.Character_PlayExpression_Macro("Role_56", 918, 922);
        // The movie is bracketed by fades. The fade-out and a 1F sleep come first, then
        // PLay_Movie(100). WaitMovieStop comes before Stop_Movie, and the new camera is enabled
        // before the fade-in, so the first shot after the movie is Camera_15.
        this.CameraFadeTo(1.0F, 1.0F);
        this.Sleep(1F);
        this.PLay_Movie(100);
        this.WaitMovieStop();
        this.Stop_Movie();
        this.CameraEnable("Camera_15");
        this.CameraFadeTo(0.0F, 1.0F);
        this.Sleep(1F);
        this.Character_PlayExpression_Down_Queued("Role_56", 923, 922, 3F);
        this.ShowSubtitleMacro(56, 36244);
        this.Character_PlayExpression_Macro("Role_56", 918, 922);
        this.Character_PlayExpression_Down_Queued("Role_56", 923, 922, 3F);
        this.ShowSubtitleMacro(56, 36245);
        this.Character_PlayExpression_Macro("Role_56", 918, 922);
        // All three listeners look at Role_1 for its two lines. They are set back to Role_56
        // before Role_56 speaks again.
        this.Character_Look_Character("Role_3", "Role_1");
        this.Character_Look_Character("Role_4", "Role_1");
        this.Character_Look_Character("Role_5", "Role_1");
        this.Character_PlayAnimation_Queued_Macro("Role_1", 66, 67);
        this.Character_PlayExpression_Down_Queued("Role_1", 938, 937, 3F);
        this.ShowSubtitleMacro(1, 36246);
        this.Character_PlayExpression_Macro("Role_1", 936, 937);
        this.Character_PlayAnimation_Queued_Macro("Role_1", 68, 1);
        this.Character_PlayExpression_Down_Queued("Role_1", 938, 937, 3F);
        this.ShowSubtitleMacro(1, 36247);
        this.Character_PlayExpression_Macro("Role_1", 936, 937);
        this.Character_Look_Character("Role_3", "Role_56");
        this.Character_Look_Character("Role_4", "Role_56");
        this.Character_Look_Character("Role_5", "Role_56");
        this.Character_PlayExpression_Down_Queued("Role_56", 923, 922, 3F);
        this.ShowSubtitleMacro(56, 36248);
        this.Character_PlayExpression_Macro("Role_56", 918, 922);
        this.CameraEnable("Camera_16");
        // Role_56 switches to a new expression set, a direct Down of 904 and then 914 with 913
        // queued. This stretch closes with Macro (901, 913).
        this.Character_TurnHead("Role_56", 0);
        this.Character_PlayExpression_Down("Role_56", 904);
        this.Character_PlayExpression_Down_Queued("Role_56", 914, 913, 3F);
        this.ShowSubtitleMacro(56, 36249);
        this.Character_PlayExpression_Macro("Role_56", 901, 913);
        this.Character_PlayAnimation_Queued_Macro("Role_56", 52, 53);
        this.Character_PlayExpression_Up("Role_56", 903);
        this.Character_PlayExpression_Down_Queued("Role_56", 914, 913, 2F);
        this.ShowSubtitleMacro(56, 36250);
        this.Character_PlayExpression_Macro("Role_56", 901, 913);
        this.Character_PlayAnimation_Queued_Macro("Role_56", 54, 1);
        this.Character_PlayExpression_Down_Queued("Role_56", 914, 913, 3F);
        this.ShowSubtitleMacro(56, 36251);
        this.Character_PlayExpression_Macro("Role_56", 901, 913);
        // The p5 batch again leaves Role_56 in place. Each of the four moved actors then gets an
        // expression pair before Camera_17.
        this.CharacterTeleport("Role_1", "R1p5");
        this.CharacterTeleport("Role_3", "R3p5");
        this.CharacterTeleport("Role_4", "R4p5");
        this.CharacterTeleport("Role_5", "R5p5");
        this.Character_PlayExpression_Macro("Role_3", 909, 904);
        this.Character_PlayExpression_Macro("Role_5", 907, 913);
        this.Character_PlayExpression_Macro("Role_4", 921, 904);
        this.Character_PlayExpression_Macro("Role_1", 921, 922);
        this.CameraEnable("Camera_17");
        this.Character_Look_Character("Role_3", "Role_1");
        this.Character_Look_Character("Role_4", "Role_1");
        this.Character_Look_Character("Role_56", "Role_5");
        this.Character_PlayAnimation_Queued_Macro("Role_5", 10, 11);
        this.Character_PlayExpression_Down_Queued("Role_5", 914, 913, 3F);
        this.ShowSubtitleMacro(5, 36252);
        this.Character_PlayExpression_Macro("Role_5", 907, 913);
        this.Character_PlayExpression_Down_Queued("Role_5", 914, 913, 3F);
        // Subtitle ids are not in sequence in this stretch: 36329 sits between 36252 and 36258,
        // and the 3433x/3465x ids appear among the 362xx ones.
        this.ShowSubtitleMacro(5, 36329);
        this.Character_PlayAnimation_Queued_Macro("Role_5", 12, 1);
        this.Character_PlayExpression_Down_Queued("Role_5", 914, 913, 3F);
        this.ShowSubtitleMacro(5, 36258);
        this.Character_PlayExpression_Macro("Role_5", 907, 913);
        this.CameraEnable("Camera_18");
        this.Character_PlayAnimation_Queued_Macro("Role_56", 63, 64);
        this.Character_PlayExpression_Down_Queued("Role_56", 914, 913, 3F);
        this.ShowSubtitleMacro(56, 36259);
        this.Character_PlayExpression_Macro("Role_56", 901, 913);
        // Role_5 uses the Wait variant for (99, 100). Its (101, 1) follows right after Role_56's
        // (65, 1), between the same two subtitles.
        this.Character_PlayAnimation_Wait_PlayAnimation_Macro("Role_5", 99, 100);
        this.Character_PlayAnimation_Queued_Macro("Role_56", 65, 1);
        this.Character_PlayAnimation_Queued_Macro("Role_5", 101, 1);
        this.Character_PlayExpression_Down_Queued("Role_56", 914, 913, 3F);
        this.ShowSubtitleMacro(56, 36260);
        this.Character_PlayExpression_Macro("Role_56", 901, 913);
        this.ShowSubtitleMacro(5, 36261);
        this.Character_PlayExpression_Macro("Role_5", 907, 913);
        this.Character_Look_Character("Role_56", "Role_1");
        this.Character_PlayExpression_Down_Queued("Role_56", 914, 913, 3F);
        this.ShowSubtitleMacro(56, 36330);
        this.Character_PlayExpression_Macro("Role_56", 901, 913);
        this.Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3F);
        this.ShowSubtitleMacro(1, 36331);
        this.Character_PlayExpression_Macro("Role_1", 921, 922);
        this.Character_PlayExpression_Down_Queued("Role_56", 914, 913, 3F);
        this.ShowSubtitleMacro(56, 36332);
        this.Character_PlayExpression_Down_Queued("Role_56", 914, 913, 2F);
        this.ShowSubtitleMacro(56, 34650);
        this.Character_PlayExpression_Macro("Role_56", 901, 913);
        this.CameraEnable("Camera_19");
        this.Character_Look_Character("Role_1", "Role_56");
        this.Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3F);
        this.ShowSubtitleMacro(1, 34633);
        this.Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3F);
        this.ShowSubtitleMacro(1, 34634);
        this.Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3F);
        this.ShowSubtitleMacro(1, 36254);
        this.Character_PlayExpression_Macro("Role_1", 921, 922);
        this.Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3F);
        this.ShowSubtitleMacro(1, 34635);
        this.Character_PlayExpression_Macro("Role_1", 921, 922);
        // Instant turns to fixed angles (150.0F and 50.0F with 0.0F), issued before the cut, so
        // Camera_20 opens with both actors already turned.
        this.CharacterRotateToAngle("Role_1", 150.0F, 0.0F);
        this.CharacterRotateToAngle("Role_5", 50.0F, 0.0F);
        this.CameraEnable("Camera_20");
        this.Character_Look_Character("Role_5", "Role_1");
        this.Character_PlayAnimation_Queued_Macro("Role_5", 7, 8);
        // A direct Down of 944 comes first. The queued calls that follow end on the same 944, and
        // the Macro after them closes with (942, 944).
        this.Character_PlayExpression_Down("Role_5", 944);
        this.Character_PlayExpression_Down_Queued("Role_5", 945, 944, 1F);
        this.ShowSubtitleMacro(5, 36266);
        this.Character_PlayExpression_Down_Queued("Role_5", 945, 944, 2F);
        this.ShowSubtitleMacro(5, 36267);
        this.Character_PlayExpression_Macro("Role_5", 942, 944);
        // Head turn 2 for Role_1 during its reply. Role_1 then looks at Role_5 after the line.
        this.Character_TurnHead("Role_1", 2);
        this.Character_PlayExpression_Down_Queued("Role_1", 923, 922, 2F);
        this.ShowSubtitleMacro(1, 36268);
        this.Character_PlayExpression_Macro("Role_1", 921, 922);
        this.Character_Look_Character("Role_1", "Role_5");
        this.Character_PlayAnimation_Queued_Macro("Role_5", 9, 1);
        this.CameraEnable("Camera_21");
        this.Character_Look_Character("Role_56", "Role_1");
        this.Character_Look_Character("Role_5", "Role_56");
        this.Character_Look_Character("Role_1", "Role_56");
        this.Character_PlayAnimation_Queued_Macro("Role_56", 52, 53);
        this.Character_PlayExpression_Down_Queued("Role_56", 905, 904, 3F);
        this.ShowSubtitleMacro(56, 36271);
        this.Character_PlayExpression_Macro("Role_56", 901, 904);
        this.Character_PlayAnimation_Queued_Macro("Role_56", 54, 1);
        this.Character_PlayExpression_Down_Queued("Role_56", 905, 904, 3F);
        this.ShowSubtitleMacro(56, 36272);
        this.Character_PlayExpression_Down_Queued("Role_56", 905, 904, 3F);
        this.ShowSubtitleMacro(56, 36273);
        this.Character_PlayExpression_Macro("Role_56", 901, 904);
        // Repeats the (52, 53) then (54, …) pair from earlier lines. This time it closes with 3
        // instead of 1.
        this.Character_PlayAnimation_Queued_Macro("Role_56", 52, 53);
        this.Character_PlayExpression_Down_Queued("Role_56", 905, 904, 3F);
        this.ShowSubtitleMacro(56, 36274);
        this.Character_PlayExpression_Macro("Role_56", 901, 904);
        this.Character_PlayAnimation_Queued_Macro("Role_56", 54, 3);
        this.Character_PlayExpression_Macro("Role_3", 921, 904);
        this.CameraEnable("Camera_22");
        this.Character_PlayExpression_Up("Role_1", 918);
        this.Character_PlayExpression_Down_Queued("Role_1", 923, 922, 1F);
        this.ShowSubtitleMacro(1, 34636);
        this.Character_PlayExpression_Macro("Role_1", 918, 922);
        this.CameraEnable("Camera_23");
        // The three listeners get head turn 0 before Role_3 gets the four-argument overload (2,
        // 0.6F, 2F) for its line.
        this.Character_TurnHead("Role_3", 0);
        this.Character_TurnHead("Role_4", 0);
        this.Character_TurnHead("Role_5", 0);
        this.Character_TurnHead("Role_3", 2, 0.6F, 2F);
        this.ShowSubtitleMacro(3, 36280);
        this.CameraEnable("Camera_23-1");
        this.Character_Look_Character("Role_3", "Role_56");
        // A single call that moves and waits, unlike the separate CharacterMove and
        // WaitCharacterMove used for Role_56. The look at Role_56 is set both before and after the
        // move.
        this.CharacterMoveAndWait("Role_3", "R3p6", 5, 0.5F);
        this.Character_Look_Character("Role_3", "Role_56");
        this.Character_Look_Character("Role_56", "Role_3");
        this.Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3F);
        this.ShowSubtitleMacro(3, 36281);
        this.Character_PlayExpression_Macro("Role_3", 909, 904);
        this.Character_PlayExpression_Down_Queued("Role_56", 905, 904, 1F);
        this.ShowSubtitleMacro(56, 36282);
        this.Character_PlayExpression_Macro("Role_56", 901, 904);
        this.Character_TurnHead("Role_3", 0);
        this.Character_TurnHead("Role_56", 0);
        // Both moves start with no wait and are cut off by the fade-out. After the fade, these
        // actors are teleported to R3p8 and R56p5, so it does not matter where the walk ended.
        this.CharacterMove("Role_3", "R3p7", 5, 0.5F, 1);
        this.CharacterMove("Role_56", "R56p4", 5, 0.5F, 1);
        this.Sleep(1F);
        this.CameraFadeTo(1.0F, 1.0F);
        this.Sleep(1F);
        // Role_3 jumps to p8 while the others use p6, because its p6 and p7 points were taken by
        // the two moves above; likewise, Role_56 used p4 for its move and goes to p5 here.
        this.CharacterTeleport("Role_1", "R1p6");
        this.CharacterTeleport("Role_5", "R5p6");
        this.CharacterTeleport("Role_4", "R4p6");
        this.CharacterTeleport("Role_3", "R3p8");
        this.CharacterTeleport("Role_56", "R56p5");
        // Resets animations and then turns the actors in facing pairs: Role_3 with Role_56, and
        // Role_1 with Role_5. This happens before the new camera and the fade-in.
        this.CharacterPlayAnimation("Role_3", 1);
        this.CharacterPlayAnimation("Role_56", 1);
        this.CharacterRotateToCharacter("Role_3", "Role_56", 0.0F);
        this.CharacterRotateToCharacter("Role_56", "Role_3", 0.0F);
        this.CharacterRotateToCharacter("Role_1", "Role_5", 0.0F);
        this.CharacterRotateToCharacter("Role_5", "Role_1", 0.0F);
        this.Character_Look_Character("Role_4", "Role_3");
        this.Character_PlayExpression_Macro("Role_5", 921, 922);
        this.Character_PlayExpression_Macro("Role_1", 921, 904);
        this.CameraEnable("Camera_24");
        this.CameraFadeTo(0.0F, 1.0F);
        this.Sleep(1F);
        this.Sleep(2F);
        // Camera_25 is enabled here and again after Role_1's three lines on Camera_26, so the
        // scene cuts back to this shot.
        this.CameraEnable("Camera_25");
        this.Character_Look_Character("Role_5", "Role_1");
        this.Character_Look_Character("Role_1", "Role_5");
        this.Character_PlayExpression_Down_Queued("Role_5", 923, 922, 2F);
        this.ShowSubtitleMacro(5, 36283);
        this.Character_PlayExpression_Macro("Role_5", 921, 922);
        this.Character_PlayAnimation_Queued_Macro("Role_5", 102, 1);
        this.Character_PlayExpression_Down_Queued("Role_5", 923, 922, 3F);
        this.ShowSubtitleMacro(5, 36284);
        this.Character_PlayExpression_Macro("Role_5", 921, 922);
        this.Character_PlayAnimation_Queued_Macro("Role_5", 57, 1);
        this.Character_PlayExpression_Down_Queued("Role_5", 923, 922, 3F);
        this.ShowSubtitleMacro(5, 36285);
        this.Character_PlayExpression_Macro("Role_5", 921, 922);
        this.CameraEnable("Camera_26");
        this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3F);
        this.ShowSubtitleMacro(1, 36286);
        this.Character_PlayExpression_Macro("Role_1", 921, 904);
        this.Character_PlayAnimation_Queued_Macro("Role_1", 56, 1);
        this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3F);
        this.ShowSubtitleMacro(1, 36287);
        this.Character_PlayExpression_Macro("Role_1", 921, 904);
        this.Character_PlayAnimation_Queued_Macro("Role_1", 52, 53);
        this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3F);
        this.ShowSubtitleMacro(1, 36288);
        this.Character_PlayExpression_Macro("Role_1", 921, 904);
        this.Character_PlayAnimation_Queued_Macro("Role_1", 54, 1);
        this.CameraEnable("Camera_25");
        // Animation 111 followed by Sleep(1F), as in the other uses of 111, and then the queued
        // (112, 3).
        this.Character_PlayAnimation_Wait_PlayAnimation_Macro("Role_5", 111, 1);
        this.Sleep(1F);
        this.Character_PlayAnimation_Queued_Macro("Role_5", 112, 3);
        this.Character_PlayExpression_Up("Role_5", 909);
        this.Character_PlayExpression_Down_Queued("Role_5", 905, 904, 3F);
        this.ShowSubtitleMacro(5, 36289);
        this.Character_PlayExpression_Macro("Role_5", 909, 904);
        this.Character_PlayExpression_Down_Queued("Role_5", 905, 904, 3F);
        this.ShowSubtitleMacro(5, 36290);
        this.Character_PlayExpression_Macro("Role_5", 909, 904);
        this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 1F);
        this.ShowSubtitleMacro(1, 36291);
        this.Character_PlayExpression_Macro("Role_1", 921, 904);
        // A fade-out and sleep, then the p7 batch. Role_3 uses p9 and Role_56 p6, continuing each
        // role's own numbering. Each actor also gets its set-up animation again, with Role_4 on
        // 14.
        this.CameraFadeTo(1.0F, 1.0F);
        this.Sleep(1F);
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
        this.CharacterRotateToCharacter("Role_3", "Role_56", 0.0F);
        this.CharacterRotateToCharacter("Role_4", "Role_56", 0.0F);
        this.Character_Look_Character("Role_5", "Role_56");
        this.Character_Look_Character("Role_1", "Role_56");
        // Enabled before the fade-in, as after every other repositioning in the method.
        this.CameraEnable("Camera_27-1");
        this.CameraFadeTo(0.0F, 1.0F);
        this.Sleep(1F);
        this.Character_PlayAnimation_Queued_Macro("Role_56", 52, 53);
        this.Character_PlayExpression_Down_Queued("Role_56", 905, 904, 2F);
        this.ShowSubtitleMacro(56, 36292);
        this.Character_PlayAnimation_Queued_Macro("Role_56", 54, 1);
        this.Character_PlayExpression_Up("Role_1", 918);
        this.Character_PlayExpression_Down_Queued("Role_56", 905, 904, 3F);
        this.ShowSubtitleMacro(56, 36293);
        this.Character_PlayExpression_Macro("Role_1", 918, 904);
        this.Character_PlayAnimation_Queued_Macro("Role_56", 52, 53);
        this.Character_PlayExpression_Up("Role_1", 901);
        this.Character_PlayExpression_Down_Queued("Role_56", 905, 904, 3F);
        this.ShowSubtitleMacro(56, 36294);
        this.Character_PlayExpression_Macro("Role_56", 901, 904);
        this.Character_PlayAnimation_Queued_Macro("Role_56", 54, 1);
        this.Character_PlayExpression_Down_Queued("Role_56", 905, 904, 2F);
        this.ShowSubtitleMacro(56, 36295);
        this.Character_PlayExpression_Macro("Role_56", 901, 904);
        // Role_56 is disabled between the fade-out and the fade-in, with sound 5104 and a second
        // sleep issued before the cut to Camera_28. Role_56 is not used by any call after this
        // point.
        this.CameraFadeTo(1.0F, 1.0F);
        this.Sleep(1F);
        this.DisableCharacter("Role_56");
        this.Play_SoundEffect(5104, 1);
        this.Sleep(1F);
        this.CameraEnable("Camera_28");
        this.CameraFadeTo(0.0F, 1.0F);
        this.Sleep(1F);
        // A Role_1 line with no expression calls, spoken right after the fade-in.
        this.ShowSubtitleMacro(1, 36296);
        this.Character_Look_Character("Role_1", "Role_3");
        this.Character_Look_Character("Role_4", "Role_1");
        this.Character_PlayExpression_Up("Role_1", 942);
        this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3F);
        this.ShowSubtitleMacro(1, 36297);
        this.Character_PlayExpression_Macro("Role_1", 921, 904);
        this.Character_Look_Character("Role_4", "Role_3");
        this.Character_Look_Character("Role_5", "Role_1");
        // An expression with no subtitle, followed by Sleep(1F). Role_3 then turns to look at
        // Role_1 before its line.
        this.Character_PlayExpression_Down_Queued("Role_3", 955, 904, 2F);
        this.Sleep(1F);
        this.Character_Look_Character("Role_3", "Role_1");
        this.Character_PlayExpression_Down_Queued("Role_3", 905, 904, 2F);
        this.ShowSubtitleMacro(3, 36298);
        this.Character_PlayExpression_Macro("Role_3", 909, 904);
        this.Character_TurnHead("Role_1", 0);
        // Animation 111 followed by Sleep(1F), as every other time 111 is used.
        this.Character_PlayAnimation_Queued_Macro("Role_1", 111, 1);
        this.Sleep(1F);
        this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2F);
        this.ShowSubtitleMacro(1, 36299);
        this.Character_PlayExpression_Macro("Role_1", 921, 904);
        this.Character_Look_Character("Role_3", "Role_1");
        this.Character_Look_Character("Role_4", "Role_1");
        this.Character_PlayAnimation_Queued_Macro("Role_1", 56, 1);
        this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3F);
        this.ShowSubtitleMacro(1, 36300);
        this.Character_PlayExpression_Macro("Role_1", 921, 904);
        // The last fade-out has no matching fade-in in this method. ChangeMapToExplore is the
        // final call, with map id 18001 and four float values.
        this.CameraFadeTo(1.0F, 1.0F);
        this.Sleep(1F);
        this.ChangeMapToExplore(18001, 302.0F, 128.5F, 306.0F, 180.0F);
    }
}
