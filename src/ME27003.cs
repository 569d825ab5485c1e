/// <summary>
/// Stages and plays one cutscene as a straight list of base-class calls in InitStories, with no
/// branches or fields, so the order of calls is the timeline. Roles, cameras and markers are
/// enabled and posed between two CameraFadeTo calls. Dialogue then runs as ShowSubtitleMacro calls
/// wrapped in expression calls on the speaking role. A middle section teleports every role to its
/// p2 marker and pairs each character effect and looping sound with a later destroy or stop. After
/// that the roles move to p3 markers and dialogue resumes under new music, and a final fade comes
/// before BackToExplore.
/// </summary>
public class ME27003 : M_StoryBase
{
    /// <summary>
    /// Does no setup of its own; all work is in the InitStories override.
    /// </summary>
    public ME27003()
        : base()
    {
    }
    /// <summary>
    /// Role, camera, marker and point names are plain strings, so the compiler does not check them
    /// against anything.
    /// </summary>
    protected override void InitStories()
    {
        // Passes the same three ambient light arguments as ME27004, so both stories open with the
        // same values.
        this.ChangeAmbientLight(74, 97, 130);
        // Everything from here up to the CameraFadeTo(0f, 1f) call below is staging: enabling,
        // posing, arming and placing the camera, all done before that reverse fade call.
        this.CameraFadeTo(1f, 0f);
        this.Story_Music(189, 100, 2, 0, 0f, 1f);
        this.CameraEnable("Camera_1");
        // Scene objects 270 and 271 are hidden here while story objects Role_270 and Role_271 are
        // enabled and animated just below; the shared number is the only link between them in this
        // code.
        this.HideSceneObject(270, true);
        this.HideSceneObject(271, true);
        // Roles 1 to 3 are enabled as characters and only ever get Character calls. Role_6,
        // Role_270 and Role_271 are enabled as story objects and only get StoryObject_ calls. The
        // script keeps this split throughout, so a new call should use the family that matches how
        // its role was enabled.
        this.EnableCharacter("Role_1");
        this.EnableCharacter("Role_2");
        this.EnableCharacter("Role_3");
        this.StoryObject_Enable("Role_6");
        this.StoryObject_Enable("Role_270");
        this.StoryObject_Enable("Role_271");
        this.CharacterPlayAnimation("Role_1", 108);
        this.CharacterPlayAnimation("Role_2", 108);
        this.CharacterPlayAnimation("Role_3", 108);
        this.StoryObject_PlayAnim("Role_6", 3012);
        this.StoryObject_PlayAnim("Role_270", 2010);
        this.StoryObject_PlayAnim("Role_271", 2009);
        // The 918, 922 pair is the opening expression for all three roles; the pair that most
        // later speaking blocks return to is 901, 904.
        this.Character_PlayExpression_Macro("Role_1", 918, 922);
        this.Character_PlayExpression_Macro("Role_2", 918, 922);
        this.Character_PlayExpression_Macro("Role_3", 918, 922);
        this.Character_Show_Weapon("Role_1");
        this.Character_Show_Weapon("Role_2");
        this.Character_Show_Weapon("Role_3");
        this.MoveCamera("Camera_1", "C1p2", 20f);
        this.CameraFadeTo(0f, 1f);
        this.Sleep(1f);
        this.Character_PlayAnimation_Queued_Macro("Role_1", 109, 1);
        this.Character_PlayAnimation_Queued_Macro("Role_2", 109, 1);
        this.Character_PlayAnimation_Queued_Macro("Role_3", 109, 1);
        this.StoryObject_PlayAnimation_Queued_Macro("Role_6", 3013, 1);
        // Each spoken line follows one pattern. First, Character_PlayExpression_Down_Queued is
        // called on the speaker with 905, 904 and 2f or 3f. Then ShowSubtitleMacro is called with
        // that speaker's role number as its first argument, here 1 for Role_1. Subtitle ids rise
        // by one per line, 26063 through 26094 in this story, and ME27004 continues from 26095.
        this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
        this.ShowSubtitleMacro(1, 26063);
        this.Story_Music(88, 88, 2, 2, 0f, 1f);
        this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
        this.ShowSubtitleMacro(1, 26064);
        // Closes a block of Role_1 lines by setting its expression pair. Most blocks end with such
        // a Character_PlayExpression_Macro call, and the first value varies by role and block,
        // such as 918, 921 or 942.
        this.Character_PlayExpression_Macro("Role_1", 901, 904);
        // Hides, for all three roles, the weapons shown during the opening, before the first
        // camera change.
        this.Character_Hide_Weapon("Role_1");
        this.Character_Hide_Weapon("Role_2");
        this.Character_Hide_Weapon("Role_3");
        // Before most changes of speaker, Role_6 is turned toward the new speaker with
        // StoryObject_Look_Character and listeners with Character_Look_Character; here Role_3
        // speaks next.
        this.StoryObject_Look_Character("Role_6", "Role_3");
        this.CharacterRotateToAngle("Role_2", 35f, 0f);
        // Camera_2 gets its look-at point before its MoveCamera call, the same order used later
        // for Camera_7.
        this.CameraEnable("Camera_2");
        this.CameraStartToLookAtPoint("Camera_2", "C2T1");
        this.MoveCamera("Camera_2", "C2p2", 30f);
        this.CharacterRotateToAngleMacro("Role_3", 310f, 0.5f, 5);
        this.Character_Look_Character("Role_3", "Role_1");
        this.Character_PlayAnimation_Queued_Macro("Role_3", 56, 1);
        this.Character_PlayExpression_Up("Role_3", 921);
        this.Character_PlayExpression_Down_Queued("Role_3", 905, 904, 2f);
        this.ShowSubtitleMacro(3, 26065);
        this.Character_PlayExpression_Macro("Role_3", 921, 904);
        this.StoryObject_Look_Character("Role_6", "Role_1");
        this.Character_PlayAnimation_Queued_Macro("Role_1", 111, 1);
        this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
        this.ShowSubtitleMacro(1, 26066);
        this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
        this.ShowSubtitleMacro(1, 26067);
        this.Character_PlayExpression_Macro("Role_1", 901, 904);
        this.StoryObject_Look_Character("Role_6", "Role_3");
        this.Character_PlayExpression_Up_Queued("Role_3", 902, 942, 1f);
        this.Character_PlayExpression_Down_Queued("Role_3", 905, 904, 2f);
        this.ShowSubtitleMacro(3, 26068);
        this.Character_PlayExpression_Macro("Role_3", 942, 904);
        this.StoryObject_Look_Character("Role_6", "Role_1");
        this.Character_Look_Character("Role_1", "Role_3");
        this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
        this.ShowSubtitleMacro(1, 26069);
        this.Character_PlayExpression_Macro("Role_1", 901, 904);
        this.Character_PlayExpression_Up_Queued("Role_3", 902, 901, 1f);
        this.StoryObject_Look_Character("Role_6", "Role_2");
        this.Play_SoundEffect(6539, 1);
        this.Character_Look_Character("Role_2", "Role_1");
        this.Character_Look_Character("Role_1", "Role_2");
        this.Character_PlayAnimation_Queued_Macro("Role_2", 112, 1);
        this.Character_PlayExpression_Down_Queued("Role_2", 905, 904, 2f);
        this.ShowSubtitleMacro(2, 26070);
        this.Character_PlayExpression_Down_Queued("Role_2", 905, 904, 2f);
        this.ShowSubtitleMacro(2, 26071);
        this.Character_PlayExpression_Down_Queued("Role_2", 905, 904, 2f);
        this.ShowSubtitleMacro(2, 26072);
        this.Character_PlayExpression_Macro("Role_2", 901, 904);
        this.StoryObject_Look_Character("Role_6", "Role_1");
        // Role_1's head is reset here, and Role_6, Role_2 and Role_3 get the same 0 head call
        // after the Sleep, so all four are reset before the teleports.
        this.Character_TurnHead("Role_1", 0);
        this.Character_PlayExpression_Down_Queued("Role_1", 954, 904, 2f);
        this.ShowSubtitleMacro(1, 26073);
        this.Sleep(1f);
        this.StoryObject_TurnHead("Role_6", 0);
        this.Character_TurnHead("Role_2", 0);
        this.Character_TurnHead("Role_3", 0);
        // Teleports every role to its p2 marker, named R, role number, p2; Role_6 goes through
        // StoryObject_Teleport because it was enabled as a story object.
        this.CharacterTeleport("Role_1", "R1p2");
        this.CharacterTeleport("Role_2", "R2p2");
        this.CharacterTeleport("Role_3", "R3p2");
        this.StoryObject_Teleport("Role_6", "R6p2");
        this.CameraEnable("Camera_3");
        this.MoveCamera("Camera_3", "C3p2", 10f);
        this.Play_SoundEffect(5038, 1);
        this.Character_PlayAnimation_Queued_Macro("Role_1", 375, 376);
        this.Sleep(1f);
        // Effects 1117 and 1101 are added to Role_1 with a Sleep(2f) between them. They are
        // destroyed later in reverse order, using the same ids and the same string.Empty third
        // argument as these create calls.
        this.CreateEffect_Character("Role_1", 1117, string.Empty);
        this.Sleep(2f);
        // The loop started here is stopped by Stop_SoundEffect, passing the same id 5039, after
        // one Sleep(2f).
        this.Play_SoundEffect_Loop(5039);
        this.CreateEffect_Character("Role_1", 1101, string.Empty);
        this.Sleep(2f);
        this.Stop_SoundEffect(5039);
        // From here the cuts use CameraCrossFade with 0.5f instead of CameraEnable, in the chain
        // Camera_3, 4, 5, 6. Each call's first argument names the camera reached by the previous
        // cut.
        this.CameraCrossFade("Camera_3", "Camera_4", 0.5f);
        this.MoveCamera("Camera_4", "C4p2", 5f);
        this.Sleep(1f);
        this.Play_SoundEffect(5040, 1);
        // Role_270 and Role_271, posed with 2010 and 2009 during staging, switch to new animations
        // while Camera_4 is active.
        this.StoryObject_PlayAnimation_Queued_Macro("Role_270", 2030, 2031);
        this.StoryObject_PlayAnim("Role_271", 2008);
        this.Sleep(3f);
        this.CameraCrossFade("Camera_4", "Camera_5", 0.5f);
        this.DestroyEffect_Character("Role_1", 1101, string.Empty);
        this.DestroyEffect_Character("Role_1", 1117, string.Empty);
        this.Play_SoundEffect(5041, 1);
        // Point effects are created and destroyed by point name and id together. effect_phoenix1
        // with 1022 and effect_phoenix3 with 1024 are each destroyed with that same pair, and
        // effect_phoenix4 then reuses id 1024 at its own point.
        this.CreateEffect_Point("effect_phoenix1", 1022);
        this.Sleep(2f);
        this.MoveCamera("Camera_5", 2, 0f, 3f, 0f, 5f);
        this.Play_SoundEffect(5043, 1);
        this.CreateEffect_Point("effect_phoenix3", 1024);
        this.Sleep(2f);
        this.DestroyEffect_Point("effect_phoenix1", 1022);
        this.DestroyEffect_Point("effect_phoenix3", 1024);
        this.CreateEffect_Point("effect_phoenix4", 1024);
        // Resets the three characters to animation 1 before they jump to their p3 markers; 1 is
        // also the second argument of most queued animation macros, such as 109, 1 above.
        this.CharacterPlayAnimation("Role_1", 1);
        this.CharacterPlayAnimation("Role_2", 1);
        this.CharacterPlayAnimation("Role_3", 1);
        this.CharacterTeleport("Role_1", "R1p3");
        this.CharacterTeleport("Role_2", "R2p3");
        this.CharacterTeleport("Role_3", "R3p3");
        this.StoryObject_Teleport("Role_6", "R6p3");
        // Starts the music for the second half, after the p3 teleports and before the cross-fade
        // to Camera_6.
        this.Story_Music(3, 3, 2, 0, 0f, 1f);
        this.CameraCrossFade("Camera_5", "Camera_6", 0.5f);
        this.MoveCamera("Camera_6", "C6p2", 10f);
        this.Character_PlayAnimation_Queued_Macro("Role_3", 13, 14);
        // Role_3's two lines here are shown back to back, with only the queued 13, 14 animation
        // before them and no expression calls around them.
        this.ShowSubtitleMacro(3, 26074);
        this.ShowSubtitleMacro(3, 26075);
        this.Character_Look_Character("Role_2", "Role_1");
        this.Character_Look_Character("Role_1", "Role_2");
        this.Character_PlayAnimation_Queued_Macro("Role_2", 56, 1);
        this.Character_PlayExpression_Up_Queued("Role_2", 908, 907, 1f);
        this.Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
        this.ShowSubtitleMacro(2, 26076);
        this.Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
        this.ShowSubtitleMacro(2, 26077);
        this.Character_PlayExpression_Macro("Role_2", 907, 904);
        // Turns Role_2 and Role_3 to fixed angles before Camera_7, which is switched to with
        // CameraEnable rather than a cross-fade.
        this.CharacterRotateToAngle("Role_2", 115f, 0f);
        this.CharacterRotateToAngle("Role_3", 230f, 0f);
        this.CameraEnable("Camera_7");
        this.CameraStartToLookAtPoint("Camera_7", "C7T1");
        this.MoveCamera("Camera_7", "C7p2", 25f);
        this.StoryObject_Look_Character("Role_6", "Role_3");
        this.Character_Look_Character("Role_2", "Role_3");
        this.Character_Look_Character("Role_1", "Role_3");
        this.Character_Look_Character("Role_3", "Role_2");
        this.Character_PlayAnimation_Queued_Macro("Role_3", 15, 1);
        this.Character_PlayExpression_Down_Queued("Role_3", 905, 904, 2f);
        this.ShowSubtitleMacro(3, 26078);
        this.Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3f);
        this.ShowSubtitleMacro(3, 26079);
        this.Character_PlayExpression_Macro("Role_3", 901, 904);
        this.StoryObject_Look_Character("Role_6", "Role_1");
        this.Character_Look_Character("Role_2", "Role_1");
        this.Character_Look_Character("Role_3", "Role_1");
        this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
        this.ShowSubtitleMacro(1, 26080);
        this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
        this.ShowSubtitleMacro(1, 26081);
        this.Character_PlayExpression_Macro("Role_1", 901, 904);
        this.StoryObject_Look_Character("Role_6", "Role_3");
        this.Character_Look_Character("Role_2", "Role_3");
        this.Character_PlayAnimation_Queued_Macro("Role_3", 10, 11);
        this.Character_PlayExpression_Down_Queued("Role_3", 905, 904, 2f);
        this.ShowSubtitleMacro(3, 26082);
        this.Character_PlayExpression_Down_Queued("Role_3", 905, 904, 2f);
        this.ShowSubtitleMacro(3, 26083);
        this.Character_PlayExpression_Macro("Role_3", 901, 904);
        this.StoryObject_Look_Character("Role_6", "Role_1");
        this.Character_Look_Character("Role_2", "Role_1");
        this.Character_TurnHead("Role_1", 0);
        this.Character_PlayAnimation_Queued_Macro("Role_1", 66, 67);
        this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
        this.ShowSubtitleMacro(1, 26084);
        this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
        this.ShowSubtitleMacro(1, 26085);
        this.Character_PlayExpression_Macro("Role_1", 901, 904);
        this.Character_PlayAnimation_Queued_Macro("Role_1", 68, 1);
        this.Character_PlayAnimation_Queued_Macro("Role_3", 12, 2);
        this.StoryObject_Look_Character("Role_6", "Role_2");
        this.Character_Look_Character("Role_1", "Role_2");
        this.Character_Look_Character("Role_3", "Role_2");
        this.Character_PlayAnimation_Queued_Macro("Role_2", 13, 14);
        this.Character_PlayExpression_Up_Queued("Role_2", 919, 918, 1f);
        this.Character_PlayExpression_Down_Queued("Role_2", 905, 904, 2f);
        this.ShowSubtitleMacro(2, 26086);
        this.Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
        this.ShowSubtitleMacro(2, 26087);
        this.Character_PlayExpression_Macro("Role_2", 918, 904);
        this.Character_PlayAnimation_Queued_Macro("Role_2", 15, 1);
        this.StoryObject_Look_Character("Role_6", "Role_1");
        this.Character_Look_Character("Role_3", "Role_1");
        this.Character_PlayAnimation_Queued_Macro("Role_1", 112, 1);
        this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
        this.ShowSubtitleMacro(1, 26088);
        this.Character_PlayAnimation_Queued_Macro("Role_1", 56, 1);
        this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
        this.ShowSubtitleMacro(1, 26089);
        this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
        this.ShowSubtitleMacro(1, 26090);
        this.Character_PlayExpression_Macro("Role_1", 901, 904);
        this.StoryObject_Look_Character("Role_6", "Role_2");
        this.Character_Look_Character("Role_3", "Role_2");
        this.Character_Look_Character("Role_1", "Role_2");
        this.Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
        this.ShowSubtitleMacro(2, 26091);
        this.Character_PlayExpression_Down_Queued("Role_2", 905, 904, 2f);
        this.ShowSubtitleMacro(2, 26092);
        this.Character_PlayExpression_Macro("Role_2", 918, 904);
        this.StoryObject_Look_Character("Role_6", "Role_1");
        this.Character_Look_Character("Role_3", "Role_1");
        this.Character_TurnHead("Role_1", 0);
        this.Character_PlayAnimation_Queued_Macro("Role_1", 69, 1);
        this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
        this.ShowSubtitleMacro(1, 26093);
        this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
        this.ShowSubtitleMacro(1, 26094);
        this.Character_PlayExpression_Macro("Role_1", 901, 904);
        // Fades out with the same 1f value the opening fade-in used; BackToExplore is the last
        // call, so any added step belongs before this fade.
        this.CameraFadeTo(1f, 1f);
        this.BackToExplore();
    }
}
