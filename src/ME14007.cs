/*
 * Plays one cutscene as a single straight list of base-class calls made from InitStories, with no
 * fields, branches or loops of its own. It first sets light and music, disables two hair lights
 * and enables Role_1, Role_2, Role_51 and the story object Role_6. It then steps through shots on
 * Camera_1 to Camera_20, plus Camera_9-1, Camera_12 and Camera_13, which are reached only by
 * cross-fades. Within each shot, dialogue is shown with subtitle ids 6261 through 6346, in order,
 * each used once. It ends with a fade, a sleep and PlayStory with 1001 and "ME15001".
 */
using UnityEngine;

/// <summary>
/// Story subclass whose only behaviour is the InitStories override; the shared helpers all come
/// from M_StoryBase.
/// </summary>
public class ME14007 : M_StoryBase
{

    /// <summary>
    /// Does nothing; the whole scene is built in InitStories, not at construction.
    /// </summary>
    public ME14007()
    {
    }

    /// <summary>
    /// Issues every step in source order with no conditions. Moving a line therefore changes where
    /// it falls relative to the Wait, Sleep and queued calls around it, not just where it sits in
    /// the file.
    /// </summary>
    protected override void InitStories()
    {
        base.ChangeAmbientLight(63, 82, 110);

        // Only Role_1 and Role_2 get this call; Role_51 is enabled below with no matching
        // hair-light call.
        base.DisableCharacterHairLight("Role_1");

        base.DisableCharacterHairLight("Role_2");

        // CameraFadeTo is called three times in this method: (1, 0) here, (0, 1.0) at the fade-in
        // after setup, and (1, 1) just before the final PlayStory.
        base.Story_Music(3, 3, 2, 2);
        base.CameraFadeTo(1f, 0f);
        base.CameraEnable("Camera_1");

        // Role_6 is enabled through StoryObject_Enable rather than EnableCharacter. Every later
        // call that drives Role_6 uses a StoryObject_ method; Role_6 is only the target, not the
        // subject, of Character_Look_StoryObject.
        base.EnableCharacter("Role_1");
        base.EnableCharacter("Role_2");
        base.StoryObject_Enable("Role_6");
        base.EnableCharacter("Role_51");

        //基础动作
        base.CharacterPlayAnimation("Role_1", 1);
        base.CharacterPlayAnimation("Role_2", 1);
        base.StoryObject_PlayAnim("Role_6", 1);
        base.CharacterPlayAnimation("Role_51", 26);
        //表情
        base.Character_PlayExpression_Macro("Role_51", 918, 922);
        base.Character_PlayExpression_Macro("Role_2", 901, 904);
        base.Character_PlayExpression_Macro("Role_51", 935, 937);

        //Camera_1
        base.CharacterMove("Role_1", "R1p2", 6, 1f, 1);
        base.StoryObject_Move_PlayAnim("Role_6", "R6p2", 1, 2f);
        base.MoveCamera("Camera_1", "C1p2", 8f);

        // The Sleep of 1 that follows matches this call's second argument of 1.0.
        base.CameraFadeTo(0f, 1.0f);
        base.Sleep(1f);

        base.WaitCharacterMove("Role_1", "R1p2");
        // Rotation and look come after WaitCharacterMove for the same role, so they sit behind the
        // move in the call order.
        base.CharacterRotateToCharacter("Role_1", "Role_51", 0f);
        base.Character_Look_Character("Role_1", "Role_51");

        // Same wait-then-rotate order as for Role_1, using the StoryObject_ variants.
        base.Wait_StoryObject_Move("Role_6", "R6p2");
        base.StoryObject_RotateTo_Character("Role_6", "Role_51", 0f);


        base.Character_PlayExpression_Up_Queued("Role_51", 902, 901, 3f);
        base.Character_PlayExpression_Down("Role_51", 904);

        base.Character_Look_Character("Role_51", "Role_1");

        base.Character_PlayExpression_Down_Queued("Role_51", 923, 922, 3f);
        base.Character_PlayAnimationQueued_Subtitle_Macro("Role_1", 52, 53, 1, 6261);
        // Clip 54 follows the 52 and 53 just played, then returns to base index 1.
        base.Character_PlayAnimation_Queued_Macro("Role_1", 54, 1);
        base.Character_PlayExpression_Down_Queued("Role_51", 923, 922, 3f);
        base.ShowSubtitleMacro(1, 6262);
        base.Character_PlayExpression_Down_Queued("Role_51", 923, 922, 3f);
        base.ShowSubtitleMacro(1, 6263);
        // Role_1's macro (918, 922) reuses 922, the second id of the queued calls above.
        base.Character_PlayExpression_Macro("Role_1", 918, 922);
        base.Character_Look_Character("Role_1", "Role_51");


        base.Character_Look_Character("Role_51", "Role_2");
        // This overload takes two clips and no third argument.
        base.Character_PlayAnimation_Queued_Macro("Role_1", 13, 14);


        base.StoryObject_Look_Character("Role_6", "Role_2");
        // Camera_2 is enabled and its move started before Role_2 walks. Role_2 uses the single
        // MoveAndWait call instead of the move-then-wait pair used for Role_1.
        base.CameraEnable("Camera_2");
        base.MoveCamera("Camera_2", "C2p2", 8f);

        base.CharacterMoveAndWait("Role_2", "R2p2", 5, 0.5f);
        base.CharacterRotateToCharacter("Role_2", "Role_51", 0f);
        base.Character_PlayExpression_Down_Queued("Role_51", 944, 904, 3f);
        base.Character_PlayExpression_Down_Queued("Role_2", 914, 913, 3f);
        // Role_2's speaker argument is -2 here and for 6265; all of Role_2's later lines pass 2.
        base.Character_PlayAnimationQueued_Subtitle_Macro("Role_2", 52, 53, -2, 6264);
        base.Character_PlayAnimation_Queued_Macro("Role_2", 54, 1);
        base.Character_PlayExpression_Down_Queued("Role_2", 914, 913, 3f);
        base.ShowSubtitleMacro(-2, 6265);
        // Resets Role_2 with (907, 913), repeating 913 from the queued calls before the two lines.
        base.Character_PlayExpression_Macro("Role_2", 907, 913);

        // Camera_3 orbits around "C3T1" by -15 with last argument -1. The same -1 is used for
        // Camera_5, 8, 14, 15 and 18, while Camera_9-1 passes 0.5 and Camera_19 passes 1.
        base.CharacterRotateToCharacter("Role_51", "Role_1", 0);
        base.CameraEnable("Camera_3");
        base.CameraRotateAroundReferencePoint("Camera_3", "C3T1", -15f, -1f);
        base.Character_Look_Character("Role_51", "Role_1");
        base.Character_PlayExpression_Down_Queued("Role_51", 945, 944, 3f);
        // Clip 27 returns to 1. The wait that follows names the same clip id 27, so changing one
        // without the other breaks the pairing.
        base.Character_PlayAnimationQueued_Subtitle_Macro("Role_51", 27, 1, 51, 6266);
        base.WaitCharacterAnimationStop("Role_51", 27);
        base.Character_PlayExpression_Up_Queued("Role_1", 902, 901, 3f);
        base.Character_Look_Character("Role_51", "Role_2");
        base.Character_PlayExpression_Down_Queued("Role_51", 905, 904, 3f);
        // Clip 56 with return 1. Subtitles 6267 and 6268 are both spoken by 51, with an upper
        // expression 936 between them that the macro at 102 restores.
        base.Character_PlayAnimationQueued_Subtitle_Macro("Role_51", 56, 1, 51, 6267);
        base.Character_PlayExpression_Up("Role_51", 936);
        base.Character_PlayExpression_Down_Queued("Role_51", 905, 904, 3f);
        base.ShowSubtitleMacro(51, 6268);
        base.Character_PlayExpression_Macro("Role_51", 936, 904);

        base.StoryObject_RotateTo_Character("Role_6", "Role_2", 0f);
        //Camera_4
        base.CameraEnable("Camera_4");
        base.MoveCamera("Camera_4", "C4p2", 8f);

        base.Character_Look_Character("Role_1", "Role_2");
        base.Character_PlayExpression_Down_Queued("Role_1", 945, 944, 3f);
        base.Character_PlayAnimationQueued_Subtitle_Macro("Role_1", 15, 1, 1, 6269);
        base.Character_Look_Character("Role_2", "Role_1");
        base.Character_Look_Character("Role_1", "Role_51");

        base.StoryObject_Look_Character("Role_6", "Role_1");
        // Queued clip 3001, then back to Role_6's base 1.
        base.StoryObject_PlayAnimation_Queued_Macro("Role_6", 3001, 1);
        base.Character_PlayExpression_Up("Role_1", 921);
        base.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
        // Clips 66 and 67, then clip 68 at 121 before returning to 1, a three-clip run like 52,
        // 53, 54 earlier.
        base.Character_PlayAnimationQueued_Subtitle_Macro("Role_1", 66, 67, 1, 6270);
        base.Character_PlayExpression_Macro("Role_1", 921, 904);
        base.Character_PlayAnimation_Queued_Macro("Role_1", 68, 1);

        base.Character_Look_Character("Role_2", "Role_51");
        base.StoryObject_Look_Character("Role_6", "Role_51");
        base.Character_PlayExpression_Up("Role_51", 918);
        base.Character_PlayExpression_Down_Queued("Role_51", 923, 922, 3f);
        base.ShowSubtitleMacro(51, 6271);
        // A reaction pattern: Up_Queued with 1f, Down_Queued, then Sleep(1f). The same pattern,
        // with Up_Queued at 1f followed by Sleep(1f), appears before Camera_7's lines, on
        // Camera_10, on Camera_13 and on Camera_15.
        base.Character_PlayExpression_Up_Queued("Role_51", 919, 918, 1f);
        base.Character_PlayExpression_Down_Queued("Role_51", 955, 904, 1f);
        base.Sleep(1f);
        base.Character_Look_Character("Role_51", "Role_2");
        base.Character_PlayExpression_Down_Queued("Role_51", 905, 904, 3f);
        base.Character_PlayAnimationQueued_Subtitle_Macro("Role_51", 52, 53, 51, 6272);
        base.Character_Look_Character("Role_51", "Role_1");
        base.Character_PlayExpression_Down_Queued("Role_51", 923, 922, 3f);
        base.ShowSubtitleMacro(51, 6273);
        base.Character_PlayExpression_Macro("Role_51", 918, 922);
        base.Character_Look_Character("Role_51", "Role_2");

        // Begin Camera_5

        base.CameraEnable("Camera_5");
        // Camera_5 is the shot for Role_2's three lines, 6274 to 6276.
        base.CameraRotateAroundReferencePoint("Camera_5", "C5T1", -20f, -1f);
        base.Character_PlayExpression_Down_Queued("Role_2", 914, 913, 3f);
        base.Character_PlayAnimationQueued_Subtitle_Macro("Role_2", 110, 1, 2, 6274);
        // Role_51 plays clip 54 and returns to 1 between Role_2's lines, rather than 26, its base
        // set at the start.
        base.Character_PlayAnimation_Queued_Macro("Role_51", 54, 1);
        base.Character_PlayExpression_Down_Queued("Role_2", 914, 913, 3f);
        base.Character_PlayExpression_Down_Queued("Role_2", 933, 932, 2f);
        base.Character_PlayAnimationQueued_Subtitle_Macro("Role_2", 10, 11, 2, 6275);
        base.Character_PlayExpression_Up_Queued("Role_2", 912, 907, 3f);
        base.Character_PlayExpression_Down_Queued("Role_2", 917, 913, 3f);
        base.Character_PlayAnimationQueued_Subtitle_Macro("Role_2", 110, 1, 2, 6276);
        base.Character_PlayExpression_Macro("Role_2", 907, 913);
        base.StoryObject_Look_Character("Role_6", "Role_2");
        // Role_1 turns to a fixed angle of 320 instead of toward a character, before Camera_6.
        base.CharacterRotateToAngle("Role_1", 320f, 0f);
        // End Camera_5
        //Camera_6
        base.CameraEnable("Camera_6");
        base.MoveCamera("Camera_6", "C6p2", 10f);

        base.Character_Look_Character("Role_1", "Role_2");
        base.Character_PlayExpression_Up("Role_1", 924);
        base.Character_PlayAnimationQueued_Subtitle_Macro("Role_1", 13, 14, 1, 6277);
        base.StoryObject_Look_Character("Role_6", "Role_1");
        base.Character_PlayExpression_Up_Queued("Role_1", 919, 918, 3f);
        // Four-argument TurnHead. Shorter forms appear later, such as TurnHead("Role_1", 4) and
        // TurnHead("Role_51", 0).
        base.Character_TurnHead("Role_1", 2, 0.3f, 3f);
        base.ShowSubtitleMacro(1, 6278);
        base.StoryObject_TurnHead("Role_6", 0);

        // All three speakers and Role_6 are turned toward Role_51 before Camera_7 opens.
        base.CharacterRotateToCharacter("Role_1", "Role_51", 0);
        base.CharacterRotateToCharacter("Role_2", "Role_51", 0);
        base.StoryObject_RotateTo_Character("Role_6", "Role_51", 0f);
        base.Character_Look_Character("Role_1", "Role_51");

        //Camera_7
        base.CameraEnable("Camera_7");
        // The only call that moves a camera toward a point while aiming it at a separate target,
        // "C7T1".
        base.MoveCameraAndLookAtTarget("Camera_7", "C7p2", "C7T1", 10f);
        base.Character_PlayExpression_Up_Queued("Role_51", 903, 901, 1f);
        base.Character_PlayExpression_Down_Queued("Role_51", 955, 904, 3f);
        base.Sleep(1f);
        base.CharacterPlayAnimation("Role_51", 25);
        base.WaitCharacterAnimationStop("Role_51", 25);
        base.Character_PlayExpression_Down_Queued("Role_51", 905, 904, 3f);
        base.Character_PlayAnimationQueued_Subtitle_Macro("Role_51", 28, 26, 51, 6279);
        base.Character_PlayExpression_Down_Queued("Role_51", 914, 913, 3f);
        base.Character_PlayAnimationQueued_Subtitle_Macro("Role_51", 29, 26, 51, 6280);
        base.Character_PlayExpression_Down_Queued("Role_51", 914, 913, 3f);
        base.ShowSubtitleMacro(51, 6281);
        base.Character_PlayAnimationQueued_Subtitle_Macro("Role_51", 29, 26, 51, 6282);
        base.Character_PlayExpression_Macro("Role_51", 901, 913);
        base.Character_TurnHead("Role_1", 3, 0.4f, 4f);
        base.Character_PlayExpression_Up_Queued("Role_1", 902, 901, 3f);
        base.ShowSubtitleMacro(1, 6283);
        base.Character_PlayExpression_Up("Role_1", 918);
        // Role_6 is teleported to "R6p2-1" and later "R6p2-2", then back to "R6p2", the point it
        // walked to at the start.
        base.StoryObject_Teleport("Role_6", "R6p2-1");
        base.Character_Look_Character("Role_51", "Role_1");
        base.Character_Look_Character("Role_1", "Role_51");

        //Camera_8
        base.CameraEnable("Camera_8");
        base.CameraRotateAroundReferencePoint("Camera_8", "C8T1", -20f, -1f);
        base.Character_Look_Character("Role_2", "Role_1");
        base.StoryObject_Look_Character("Role_6", "Role_1");
        base.Character_PlayAnimation_Queued_Macro("Role_1", 15, 1);
        base.Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3f);
        base.ShowSubtitleMacro(1, 6284);
        base.Character_Look_Character("Role_1", "Role_2");
        base.Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3f);
        base.Character_PlayAnimationQueued_Subtitle_Macro("Role_1", 56, 1, 1, 6285);
        base.Character_Look_Character("Role_1", "Role_51");
        base.Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3f);
        base.Character_PlayAnimationQueued_Subtitle_Macro("Role_1", 97, 1, 1, 6286);
        base.Character_PlayExpression_Up("Role_51", 918);
        base.Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3f);
        base.Character_PlayAnimationQueued_Subtitle_Macro("Role_1", 73, 74, 1, 6287);
        base.Character_PlayExpression_Macro("Role_1", 918, 922);
        base.StoryObject_Look_Character("Role_6", "Role_51");
        base.Character_PlayExpression_Down_Queued("Role_51", 923, 922, 3f);
        base.ShowSubtitleMacro(51, 6288);
        base.Character_PlayExpression_Macro("Role_51", 918, 922);
        base.StoryObject_Look_Character("Role_6", "Role_2");
        base.Character_Look_Character("Role_2", "Role_51");
        base.Character_Look_Character("Role_1", "Role_2");
        base.Character_Look_Character("Role_51", "Role_2");
        base.Character_PlayExpression_Down_Queued("Role_2", 917, 913, 3f);
        base.ShowSubtitleMacro(2, 6289);
        base.Character_Look_Character("Role_2", "Role_1");
        base.Character_PlayExpression_Down_Queued("Role_2", 914, 913, 3f);
        base.Character_PlayAnimationQueued_Subtitle_Macro("Role_2", 56, 1, 2, 6290);
        base.Character_PlayExpression_Macro("Role_2", 907, 913);
        base.Character_PlayExpression_Macro("Role_51", 901, 904);
        // StoryObject_TurnHead is always called with 0 in this method.
        base.StoryObject_TurnHead("Role_6", 0);
        //Camera_9
        base.CameraEnable("Camera_9");
        // Camera_9's move takes 15, longer than the 8 and 10 used for most earlier shots.
        base.MoveCamera("Camera_9", "C9p2", 15f);

        base.Character_PlayExpression_Up_Queued("Role_2", 919, 918, 3f);
        base.Character_PlayExpression_Down_Queued("Role_2", 923, 922, 3f);
        base.Character_PlayAnimationQueued_Subtitle_Macro("Role_2", 13, 14, 2, 6291);
        base.Character_PlayExpression_Down_Queued("Role_2", 923, 922, 3f);
        base.ShowSubtitleMacro(2, 6292);
        base.Character_PlayExpression_Down_Queued("Role_2", 923, 922, 3f);
        base.ShowSubtitleMacro(2, 6293);
        base.Character_PlayExpression_Down_Queued("Role_2", 923, 922, 3f);
        base.Character_PlayAnimationQueued_Subtitle_Macro("Role_2", 15, 1, 2, 6294);
        base.Character_PlayExpression_Up_Queued("Role_2", 902, 901, 3f);
        // Role_2 turns to angle 35 and turns its head before the cross-fade to Camera_9-1.
        base.CharacterRotateToAngle("Role_2", 35f, 0f);
        base.Character_TurnHead("Role_2", 4, 0.9f, 3f);



        // Camera_9-1 is never passed to CameraEnable; it is reached only through this cross-fade.
        // Camera_12 and Camera_13 are reached the same way, and each of the three cross-fades uses
        // 0.5.
        base.CameraCrossFade("Camera_9", "Camera_9-1", 0.5f);

        // Orbits by 10 with last argument 0.5, the same value as the cross-fade just before.
        base.CameraRotateAroundReferencePoint("Camera_9-1", "C9-1T1", 10f, 0.5f);
        base.Character_PlayExpression_Down_Queued("Role_2", 914, 913, 3f);
        base.Character_PlayAnimationQueued_Subtitle_Macro("Role_2", 56, 1, 2, 6295);
        base.Character_Look_Character("Role_2", "Role_1");
        base.Character_PlayExpression_Down_Queued("Role_2", 914, 913, 3f);
        base.ShowSubtitleMacro(2, 6296);
        base.Character_PlayExpression_Macro("Role_2", 901, 913);
        base.Character_PlayAnimation_Queued_Macro("Role_1", 75, 1);
        base.Character_Look_Character("Role_2", "Role_51");
        // Role_6 jumps to "R6p2-2" while Role_1 and Role_2 both turn to Role_51.
        base.StoryObject_Teleport("Role_6", "R6p2-2");
        base.Character_Look_Character("Role_1", "Role_51");
        base.CharacterRotateToCharacter("Role_1", "Role_51", 0);
        base.CharacterRotateToCharacter("Role_2", "Role_51", 0);
        // Role_2 goes back to base clip 1 before Camera_10.
        base.CharacterPlayAnimation("Role_2", 1);

        base.CameraEnable("Camera_10");
        base.MoveCamera("Camera_10", "C10p2", 15f);

        base.Character_PlayExpression_Up_Queued("Role_51", 902, 901, 1f);
        base.Character_PlayExpression_Down_Queued("Role_51", 905, 904, 3f);
        base.ShowSubtitleMacro(51, 6297);
        base.Character_PlayExpression_Down_Queued("Role_51", 905, 904, 3f);
        base.Character_PlayAnimationQueued_Subtitle_Macro("Role_51", 28, 26, 51, 6298);
        base.Character_PlayExpression_Macro("Role_51", 901, 904);
        base.StoryObject_Look_Character("Role_6", "Role_2");
        base.Character_PlayExpression_Down_Queued("Role_2", 914, 913, 3f);
        // Role_2 plays clips 52 and 53, then clip 54 at 282 before returning to 1, the same
        // three-clip run Role_1 used at the start.
        base.Character_PlayAnimationQueued_Subtitle_Macro("Role_2", 52, 53, 2, 6299);
        base.Character_PlayExpression_Macro("Role_2", 901, 913);
        base.Character_PlayAnimation_Queued_Macro("Role_2", 54, 1);
        base.StoryObject_Look_Character("Role_6", "Role_51");
        base.Character_PlayExpression_Up_Queued("Role_51", 902, 901, 1f);
        base.Character_PlayExpression_Down_Queued("Role_51", 954, 904, 1f);
        // Closes the reaction pattern; here Down_Queued also uses 1f, with 954 as its first id.
        base.Sleep(1f);
        base.CameraEnable("Camera_11");
        base.MoveCamera("Camera_11", "C11p2", 10f);

        base.Character_PlayExpression_Down_Queued("Role_51", 905, 904, 3f);
        base.ShowSubtitleMacro(51, 6300);
        base.Character_PlayExpression_Down_Queued("Role_51", 905, 904, 3f);
        base.ShowSubtitleMacro(51, 6301);
        base.Character_PlayAnimation_Queued_Macro("Role_2", 13, 14);
        // Camera_12 gets no CameraEnable and is moved immediately after the cross-fade from
        // Camera_11.
        base.CameraCrossFade("Camera_11", "Camera_12", 0.5f);
        base.MoveCamera("Camera_12", "C12p2", 10f);
        base.ShowSubtitleMacro(51, 6302);
        base.Character_TurnHead("Role_51", 2, 0.3f, 3f);

        base.Character_PlayExpression_Up_Queued("Role_51", 935, 934, 3f);
        base.Character_PlayExpression_Down_Queued("Role_51", 938, 937, 3f);
        base.ShowSubtitleMacro(51, 6303);
        // Role_51 resets to (934, 937), matching the Up 934 and Down 937 second ids just queued.
        base.Character_PlayExpression_Macro("Role_51", 934, 937);

        // Camera_13
        base.CameraCrossFade("Camera_12", "Camera_13", 0.5f);

        // The look point is set before the move, which at 25 is the longest camera move duration
        // in the method.
        base.CameraStartToLookAtPoint("Camera_13", "C13T1");
        base.MoveCamera("Camera_13", "C13p2", 25f);

        base.StoryObject_Look_Character("Role_6", "Role_1");

        base.Character_PlayExpression_Up("Role_1", 918);
        base.Character_PlayExpression_Down_Queued("Role_1", 926, 925, 3f);
        base.Character_PlayAnimationQueued_Subtitle_Macro("Role_1", 103, 1, 1, 6304);
        base.Character_Look_Character("Role_51", "Role_1");
        base.StoryObject_Look_Character("Role_6", "Role_51");
        // Two-argument TurnHead form, with no speed or time values.
        base.Character_TurnHead("Role_1", 4);

        base.Character_PlayExpression_Up_Queued("Role_1", 919, 918, 3f);
        base.Character_PlayExpression_Down_Queued("Role_1", 926, 925, 3f);

        base.Character_PlayAnimationQueued_Subtitle_Macro("Role_1", 13, 14, 1, 6305);
        base.Character_PlayExpression_Macro("Role_1", 918, 925);

        base.Character_PlayExpression_Down_Queued("Role_51", 923, 922, 3f);
        base.Character_PlayAnimationQueued_Subtitle_Macro("Role_51", 28, 26, 51, 6306);
        base.Character_Look_Character("Role_1", "Role_51");
        base.Character_PlayExpression_Up_Queued("Role_51", 935, 934, 3f);

        base.Character_PlayExpression_Down_Queued("Role_51", 923, 922, 3f);
        base.ShowSubtitleMacro(51, 6307);

        base.Character_TurnHead("Role_51", 2, 0.3f, 3f);
        base.Character_PlayExpression_Up("Role_51", 935);

        base.Character_PlayExpression_Down_Queued("Role_51", 938, 937, 3f);
        base.ShowSubtitleMacro(51, 6308);
        base.Character_PlayExpression_Macro("Role_51", 935, 937);
        // Role_1 and Role_2 are reset together here, outside any line of their own.
        base.Character_PlayExpression_Macro("Role_1", 901, 904);
        base.Character_PlayExpression_Macro("Role_2", 903, 904);

        base.Character_PlayExpression_Up_Queued("Role_51", 903, 901, 1f);
        base.Character_PlayExpression_Down_Queued("Role_51", 955, 904, 1f);

        base.Sleep(1f);
        base.Character_TurnHead("Role_51", 0);


        base.Character_PlayExpression_Down_Queued("Role_51", 923, 922, 3f);
        base.ShowSubtitleMacro(51, 6309);
        base.Character_PlayExpression_Down_Queued("Role_51", 923, 922, 3f);
        base.ShowSubtitleMacro(51, 6310);
        //Camera_14
        base.CameraEnable("Camera_14");
        // Camera_14 covers four consecutive Role_51 subtitles, 6311 to 6314, with no animation
        // calls between them.
        base.CameraRotateAroundReferencePoint("Camera_14", "C14T1", -20f, -1f);
        base.Character_PlayExpression_Down_Queued("Role_51", 923, 922, 3f);
        base.ShowSubtitleMacro(51, 6311);
        base.Character_PlayExpression_Down_Queued("Role_51", 926, 925, 3f);
        base.ShowSubtitleMacro(51, 6312);
        base.Character_PlayExpression_Up("Role_51", 924);
        base.Character_PlayExpression_Down_Queued("Role_51", 926, 925, 3f);
        base.ShowSubtitleMacro(51, 6313);


        base.Character_PlayExpression_Up_Queued("Role_51", 924, 919, 2f);
        base.Character_PlayExpression_Down_Queued("Role_51", 926, 925, 3f);
        base.ShowSubtitleMacro(51, 6314);
        // Role_51 resets to (919, 925) after upper expressions 924 and 919 were used across 6313
        // and 6314.
        base.Character_PlayExpression_Macro("Role_51", 919, 925);

        base.CameraEnable("Camera_15");
        // Camera_15 moves over 5, the shortest camera move duration in the method.
        base.MoveCamera("Camera_15", "C15p2", 5f);
        base.StoryObject_Look_Character("Role_6", "Role_1");
        base.Character_PlayExpression_Up("Role_1", 934);
        base.Character_PlayExpression_Down_Queued("Role_1", 938, 937, 3f);
        base.Character_PlayAnimationQueued_Subtitle_Macro("Role_1", 15, 1, 1, 6315);
        base.Character_PlayExpression_Macro("Role_1", 934, 937);
        base.StoryObject_Look_Character("Role_6", "Role_2");
        base.Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
        base.ShowSubtitleMacro(2, 6316);
        base.Character_PlayExpression_Macro("Role_51", 901, 904);
        base.Character_PlayExpression_Up_Queued("Role_2", 902, 901, 3f);
        base.Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
        base.Character_PlayAnimationQueued_Subtitle_Macro("Role_2", 15, 1, 2, 6317);
        base.Character_Look_Character("Role_51", "Role_2");
        base.Character_Look_Character("Role_2", "Role_51");
        base.Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
        base.ShowSubtitleMacro(2, 6318);
        base.Character_PlayExpression_Macro("Role_2", 901, 904);
        base.StoryObject_Look_Character("Role_6", "Role_51");

        // Teleports Camera_15 back to "C15p2", the same point its move at 372 targets. It then
        // orbits by -50, the largest orbit angle in the method.
        base.TeleportCamera("Camera_15", "C15p2");
        base.CameraRotateAroundReferencePoint("Camera_15", "C15T1", -50f, -1f);
        base.Character_PlayExpression_Up_Queued("Role_51", 903, 901, 1f);
        base.Character_PlayExpression_Down_Queued("Role_51", 955, 904, 1f);
        base.Sleep(1f);
        base.Character_PlayExpression_Down_Queued("Role_51", 905, 904, 3f);
        base.ShowSubtitleMacro(51, 6319);
        base.Character_PlayExpression_Macro("Role_51", 901, 904);
        base.Character_PlayExpression_Up_Queued("Role_2", 903, 901, 3f);
        base.Character_PlayExpression_Down_Queued("Role_2", 905, 904, 1f);

        base.Character_PlayAnimationQueued_Subtitle_Macro("Role_2", 10, 11, 2, 6320);
        base.Character_PlayExpression_Macro("Role_2", 901, 904);
        base.Character_TurnHead("Role_51", 2, 0.3f, 3f);
        base.Character_PlayExpression_Up_Queued("Role_51", 903, 901, 3f);
        base.ShowSubtitleMacro(51, 6321);

        // Role_51 and Role_2 look at each other, and Role_1 looks at Role_51, before the exchange
        // from 6322 to 6326.
        base.Character_Look_Character("Role_51", "Role_2");
        base.Character_Look_Character("Role_1", "Role_51");
        base.Character_Look_Character("Role_2", "Role_51");
        base.Character_PlayExpression_Up_Queued("Role_51", 902, 901, 3f);
        base.Character_PlayExpression_Down_Queued("Role_51", 905, 904, 3f);
        base.Character_PlayAnimationQueued_Subtitle_Macro("Role_51", 28, 26, 51, 6322);
        base.Character_PlayExpression_Macro("Role_51", 901, 904);
        base.Character_PlayExpression_Up_Queued("Role_2", 902, 901, 1f);
        base.Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);

        base.ShowSubtitleMacro(2, 6323);
        base.Character_PlayExpression_Macro("Role_2", 901, 904);



        // Down_Queued with 954 and 1f comes right before a subtitle here, with no Sleep between
        // them.
        base.Character_PlayExpression_Up_Queued("Role_51", 903, 901, 1f);
        base.Character_PlayExpression_Down_Queued("Role_51", 954, 904, 1f);
        base.ShowSubtitleMacro(51, 6324);
        base.Character_PlayExpression_Down_Queued("Role_51", 905, 904, 3f);
        base.Character_PlayAnimationQueued_Subtitle_Macro("Role_51", 29, 26, 51, 6325);
        base.Character_PlayExpression_Down_Queued("Role_51", 905, 904, 3f);
        base.ShowSubtitleMacro(51, 6326);
        base.Character_PlayExpression_Macro("Role_51", 901, 904);
        base.CameraEnable("Camera_16");
        base.MoveCamera("Camera_16", "C16p2", 10f);


        base.Character_PlayExpression_Up("Role_2", 903);
        base.ShowSubtitleMacro(2, 6327);

        base.Character_PlayExpression_Up_Queued("Role_2", 902, 901, 3f);
        base.Character_PlayExpression_Down_Queued("Role_2", 954, 913, 1f);
        base.Sleep(1f);
        base.Character_Look_Character("Role_2", "Role_51");
        base.Character_PlayExpression_Down_Queued("Role_2", 914, 913, 3f);
        base.Character_PlayAnimationQueued_Subtitle_Macro("Role_2", 12, 1, 2, 6328);
        base.Character_PlayExpression_Macro("Role_2", 901, 913);

        base.CameraEnable("Camera_17");

        base.MoveCamera("Camera_17", "C17p2", 15f);

        // Sleep(2f) after Camera_17 starts its 15-second move. The only other Sleep(2f) is after
        // Role_1's head turn near the end.
        base.Sleep(2f);
        base.Character_Look_Character("Role_51", "Role_1");
        base.ShowSubtitleMacro(51, 6329);
        base.Character_PlayExpression_Down_Queued("Role_51", 914, 913, 3f);
        base.Character_PlayAnimationQueued_Subtitle_Macro("Role_51", 28, 26, 51, 6330);
        base.Character_PlayExpression_Macro("Role_51", 907, 913);
        base.Character_PlayExpression_Down_Queued("Role_1", 944, 922, 3f);

        // Role_1's lower expressions were queued with (944, 922) just before this subtitle, then
        // (923, 922) for the next two lines.
        base.ShowSubtitleMacro(1, 6331);
        base.StoryObject_Look_Character("Role_6", "Role_1");
        base.Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3f);
        base.Character_PlayAnimationQueued_Subtitle_Macro("Role_1", 56, 1, 1, 6332);

        base.Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3f);

        base.Character_PlayAnimationQueued_Subtitle_Macro("Role_1", 13, 14, 1, 6333);
        base.Character_PlayExpression_Macro("Role_1", 918, 922);
        base.StoryObject_Look_Character("Role_6", "Role_51");
        base.Character_PlayExpression_Up_Queued("Role_51", 902, 901, 3f);
        base.Character_PlayExpression_Down_Queued("Role_51", 923, 922, 3f);

        // Role_51 plays clips 28 and 26 for 6334, then three subtitle-only lines, 6335 to 6337,
        // each with a queued Down (914, 913).
        base.Character_PlayAnimationQueued_Subtitle_Macro("Role_51", 28, 26, 51, 6334);
        base.Character_PlayExpression_Down_Queued("Role_51", 914, 913, 3f);

        base.ShowSubtitleMacro(51, 6335);
        base.Character_PlayExpression_Up_Queued("Role_51", 903, 901, 3f);
        base.Character_PlayExpression_Down_Queued("Role_51", 914, 913, 3f);

        base.ShowSubtitleMacro(51, 6336);
        base.Character_PlayExpression_Up_Queued("Role_51", 902, 901, 3f);
        base.Character_PlayExpression_Down_Queued("Role_51", 914, 913, 3f);

        base.ShowSubtitleMacro(51, 6337);
        base.Character_PlayExpression_Macro("Role_51", 902, 913);

        base.Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3f);
        base.Character_PlayAnimationQueued_Subtitle_Macro("Role_1", 15, 1, 1, 6338);
        base.Character_PlayExpression_Macro("Role_1", 918, 922);
        base.CameraEnable("Camera_18");
        // Camera_18 orbits by -15 with -1, the same values Camera_3 used.
        base.CameraRotateAroundReferencePoint("Camera_18", "C18T1", -15f, -1f);



        base.Character_PlayExpression_Down_Queued("Role_51", 923, 922, 3f);
        base.ShowSubtitleMacro(51, 6339);
        base.Character_PlayExpression_Up_Queued("Role_51", 919, 918, 2f);
        base.Character_PlayExpression_Down_Queued("Role_51", 923, 922, 3f);

        base.ShowSubtitleMacro(51, 6340);
        base.Character_PlayExpression_Macro("Role_51", 918, 922);

        base.StoryObject_Teleport("Role_6", "R6p2");
        base.CameraEnable("Camera_19");
        // Camera_19 is the only orbit with positive values in both angle and last argument, 15 and
        // 1.
        base.CameraRotateAroundReferencePoint("Camera_19", "C19T1", 15f, 1f);
        base.Character_PlayExpression_Macro("Role_1", 901, 904);
        base.Character_PlayExpression_Down_Queued("Role_1", 945, 944, 3f);
        base.ShowSubtitleMacro(1, 6341);
        // Each Play_SoundEffect call in this method, with ids 6508, 6534 and 6521, is immediately
        // followed by an animation call on Role_6.
        base.Play_SoundEffect(6508, 1);
        // Plays Role_6 clip 3003 and then 1; its name suggests it waits on 3003 before the second
        // clip.
        base.StoryObject_PlayAnimation_Wait_PlayAnimation_Macro("Role_6", 3003, 1);
        // The only place a character looks at Role_6, through the StoryObject variant of Look.
        base.Character_Look_StoryObject("Role_1", "Role_6");
        base.StoryObject_TurnHead("Role_6", 0);
        base.Play_SoundEffect(6534, 1);
        // Clips 3019 and then 3020; unlike Role_6's other queued clips, the second one is not base
        // 1.
        base.StoryObject_PlayAnimation_Queued_Macro("Role_6", 3019, 3020);
        base.Character_PlayExpression_Down_Queued("Role_51", 923, 922, 3f);

        base.ShowSubtitleMacro(1, 6342);
        base.Character_PlayExpression_Up("Role_1", 919);
        base.Character_TurnHead("Role_1", 2, 0.3f, 3f);
        base.Character_PlayAnimation_Queued_Macro("Role_1", 10, 11);
        // Sleep(2f) after Role_1's head turn and clips 10 and 11, before Role_1 looks back at
        // Role_51.
        base.Sleep(2f);
        base.Character_Look_Character("Role_1", "Role_51");

        //Camera_20
        base.CameraEnable("Camera_20");
        base.MoveCamera("Camera_20", "C20p2", 10f);

        // The only BackWaitAnyKey call. It sits after Camera_20's move starts and before the last
        // four lines, 6343 to 6346.
        base.BackWaitAnyKey();


        // Up_Queued second id 907 matches the first id of the macro (907, 913) that resets Role_1
        // after 6344.
        base.Character_PlayExpression_Up_Queued("Role_1", 902, 907, 3f);
        base.Character_PlayExpression_Down_Queued("Role_1", 933, 932, 3f);
        base.Character_PlayAnimationQueued_Subtitle_Macro("Role_1", 12, 1, 1, 6343);
        base.Play_SoundEffect(6521, 1);
        base.StoryObject_PlayAnimation_Queued_Macro("Role_6", 3021, 1);
        base.Character_PlayExpression_Down_Queued("Role_1", 914, 913, 3f);
        base.Character_PlayAnimationQueued_Subtitle_Macro("Role_1", 13, 14, 1, 6344);
        base.Character_PlayExpression_Macro("Role_1", 907, 913);
        base.Character_PlayExpression_Up_Queued("Role_51", 902, 901, 3f);

        base.Character_PlayExpression_Down_Queued("Role_51", 914, 913, 3f);

        base.Character_PlayAnimationQueued_Subtitle_Macro("Role_51", 29, 26, 51, 6345);
        base.Character_PlayExpression_Down_Queued("Role_51", 914, 913, 3f);

        base.ShowSubtitleMacro(51, 6346);
        // The final expression reset in the scene, (902, 913) for Role_51 after subtitle 6346.
        base.Character_PlayExpression_Macro("Role_51", 902, 913);
        //End Camera_20

        base.CameraFadeTo(1f, 1f);
        base.Sleep(1f);
        // PlayStory with 1001 and "ME15001" is the last call, so no later step of this method runs
        // after it.
        base.PlayStory(1001, "ME15001");
    }
}
