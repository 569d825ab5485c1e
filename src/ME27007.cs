/*
 * Plays one scripted scene as a single linear sequence and then hands off to ME27008. InitStories
 * starts under a fade, lights, places and poses the actors, and only then fades in. Dialogue runs
 * as blocks of queued expressions and subtitles, cut between numbered cameras and their named
 * points. Halfway through it fades out, shows a full-screen caption, resets the poses under a new
 * camera and fades back in. It ends by showing the scene objects again, waiting on the fight list,
 * running three fights and starting the next story.
 */
using ScriptClass;

//<Event Start>
public class ME27007 : M_StoryBase
{
    public ME27007(): base() { } // Do not remove or change this line.

    protected override void InitStories() //This is called every time the story begins, you must declare things like the lighting and place your characters.
    {
        ChangeAmbientLight(74,97,130);
        // The (1f, 0f) fade comes before any camera or actor setup, and the matching (0f, 1f) fade
        // comes only after the poses and first camera move, so all placement happens between the
        // two.
        CameraFadeTo(1f, 0f);

        Story_Music(40, 40, 2, 2, 0f, 1f);

        CameraEnable("Camera_1");
        // These ids share their numbers with the Role_256 to Role_265 objects enabled below; they
        // are passed true here and false again just before the fight list.
        HideSceneObject(256, true);
        HideSceneObject(258, true);
        HideSceneObject(259, true);
        HideSceneObject(260, true);
        HideSceneObject(261, true);
        HideSceneObject(262, true);
        HideSceneObject(263, true);
        HideSceneObject(264, true);
        HideSceneObject(265, true);

        // Each actor keeps to one call family for the whole file: EnableCharacter with the
        // Character_ calls, or StoryObject_Enable with the StoryObject_ calls, as for Role_6 and
        // the numbered objects.
        EnableCharacter("Role_1");
        EnableCharacter("Role_2");
        EnableCharacter("Role_3");
        EnableCharacter("Role_5");
        StoryObject_Enable("Role_6");
        StoryObject_Enable("Role_256");
        StoryObject_Enable("Role_257");
        StoryObject_Enable("Role_258");
        StoryObject_Enable("Role_259");
        StoryObject_Enable("Role_260");
        StoryObject_Enable("Role_261");
        StoryObject_Enable("Role_262");
        StoryObject_Enable("Role_263");
        StoryObject_Enable("Role_264");
        StoryObject_Enable("Role_265");

        CharacterPlayAnimation("Role_1", 1);
        CharacterPlayAnimation("Role_2", 32);
        CharacterPlayAnimation("Role_3", 14);
        CharacterPlayAnimation("Role_5", 272);
        StoryObject_PlayAnim("Role_6", 1);
        Character_PlayExpression_Macro("Role_5", 903, 904);

        Character_TurnHead("Role_1", 2, 0.4f, 6.0f);
        Character_TurnHead("Role_3", 2, 0.4f, 6.0f);

        Character_Look_Character("Role_2", "Role_5");
        MoveCamera("Camera_1", "C1p2", 15f);
        CameraFadeTo(0f, 1f);

        Sleep(1f);
        // In a dialogue block, the first argument of ShowSubtitleMacro equals the speaker's role
        // number (1 for Role_1, 6 for Role_6, 3 for Role_3), and a character's block ends with
        // Character_PlayExpression_Macro.
        Character_PlayAnimation_Queued_Macro("Role_1", 69, 1);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
        ShowSubtitleMacro(1, 26167);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
        ShowSubtitleMacro(1, 26168);
        Character_PlayExpression_Macro("Role_1", 901, 904);

        StoryObject_PlayAnimation_Queued_Macro("Role_6", 3001, 1);
        ShowSubtitleMacro(6, 26169);

        Character_Look_Character("Role_1", "Role_2");
        Character_Look_Character("Role_3", "Role_2");

        Character_PlayAnimation_Queued_Macro("Role_3", 15, 1);
        Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3f);
        ShowSubtitleMacro(3, 26170);
        Character_PlayExpression_Macro("Role_3", 901, 904);

        Character_TurnHead("Role_2", 0);
        CameraEnable("Camera_2");
        CameraStartToLookAtPoint("Camera_2", "C2T1");
        MoveCamera("Camera_2", "C2p2", 20f);

        Character_PlayAnimation_Queued_Macro("Role_2", 40, 1);
        Character_PlayExpression_Down_Queued("Role_2", 955, 904, 2f);
        Sleep(1f);
        Character_Look_Character("Role_2", "Role_3");
        Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
        ShowSubtitleMacro(2, 26171);
        Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
        ShowSubtitleMacro(2, 26172);
        Character_PlayExpression_Macro("Role_2", 901, 904);
        Character_Look_Character("Role_2", "Role_5");
        Character_PlayAnimation_Queued_Macro("Role_2", 91, 92);

        Sleep(1f);

        // Sound to start
        Play_SoundEffect(5109, 1);
        // These effects last through the fade-out and the caption, and are removed after the
        // fade-in by DestroyEffect_Character with the same actor and id pairs (Role_2 with 1608,
        // Role_5 with 1609).
        CreateEffect_Character("Role_2", 1608);
        CreateEffect_Character("Role_5", 1609);

        Sleep(1f);
        CameraFadeTo(1f, 1f);
        Sleep(1f);

        ShowFullScreenSubtitleMacro(4051, 2, 2);

        CharacterPlayAnimation("Role_1", 2);
        CharacterPlayAnimation("Role_3", 14);
        Character_TurnHead("Role_1", 2, 0.4f, 6.0f);
        Character_TurnHead("Role_3", 2, 0.4f, 6.0f);

        CameraEnable("Camera_3");
        CameraStartToLookAtPoint("Camera_3", "C3T1");
        MoveCamera("Camera_3", "C3p2", 20f);
        CameraFadeTo(0f, 1f);
        Sleep(1f);

        // Sound
        Play_SoundEffect(5109, 1);
        Character_PlayAnimation_Queued_Macro("Role_2", 93, 1);

        DestroyEffect_Character("Role_2", 1608);
        DestroyEffect_Character("Role_5", 1609);
        Sleep(1f);
        // Blocks until animation 93 on Role_2 stops, so animation 62 is queued only after it.
        WaitCharacterAnimationStop("Role_2", 93);
        Character_PlayAnimation_Queued_Macro("Role_2", 62, 1);

        Character_Look_Character("Role_1", "Role_2");
        Character_Look_Character("Role_3", "Role_2");
        Character_Look_Character("Role_2", "Role_1");
        Character_PlayExpression_Down_Queued("Role_2", 905, 904, 2f);
        ShowSubtitleMacro(2, 26173);
        Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
        ShowSubtitleMacro(2, 26174);
        Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
        ShowSubtitleMacro(2, 26175);
        Character_PlayExpression_Macro("Role_2", 901, 904);

        Story_Music(189, 100, 2, 0, 0f, 1f);
        CameraEnable("Camera_4");

        Character_TurnHead("Role_1", 0);
        Character_TurnHead("Role_2", 0);
        Character_TurnHead("Role_3", 0);

        StoryObject_PlayAnimation_Queued_Macro("Role_6", 3011, 3012);
        ShowSubtitleMacro(6, 26176);

        // These music arguments (46, 46, 2, 2, 0f, 1f) are the same ones ME27008 opens with.
        Story_Music(46, 46, 2, 2, 0f, 1f);

        CharacterTeleport("Role_1", "R1p2");
        CharacterTeleport("Role_2", "R2p2");
        CharacterTeleport("Role_3", "R3p2");
        CharacterTeleport("Role_5", "R5p2");
        StoryObject_Teleport("Role_6", "R6p2");

        Character_Show_Weapon("Role_1");
        Character_Show_Weapon("Role_2");
        Character_Show_Weapon("Role_3");

        CameraEnable("Camera_5");
        MoveCamera("Camera_5", "C5p2", 3f);

        // Sound
        Play_SoundEffect(5046, 1);
        CreateEffect_Point("effectp1", 1033);
        Sleep(2f);

        StoryObject_Enable("Role_83");
        StoryObject_Enable("Role_84");
        StoryObject_Enable("Role_85");
        StoryObject_Enable("Role_86");

        // The objects start on 613, and the queued calls below give 608 as their second id, which
        // is the id ME27008 starts these same four objects on.
        StoryObject_PlayAnim("Role_83", 613);
        StoryObject_PlayAnim("Role_84", 613);
        StoryObject_PlayAnim("Role_85", 613);
        StoryObject_PlayAnim("Role_86", 613);

        Sleep(1f);
        
        CameraEnable("Camera_6");
        CameraStartToLookAtPoint("Camera_6", "C6T1");
        MoveCamera("Camera_6", "C6p2", 2f);

        // Sound
        Play_SoundEffect(5047, 1);

        StoryObject_PlayAnimation_Queued_Macro("Role_83", 729, 608);
        StoryObject_PlayAnimation_Queued_Macro("Role_84", 659, 608);
        StoryObject_PlayAnimation_Queued_Macro("Role_85", 729, 608);
        StoryObject_PlayAnimation_Queued_Macro("Role_86", 659, 608);

        Sleep(3f);

        Character_PlayAnimation_Queued_Macro("Role_1", 107, 108);
        Character_PlayAnimation_Queued_Macro("Role_2", 107, 108);
        Character_PlayAnimation_Queued_Macro("Role_3", 107, 108);

        CameraEnable("Camera_7");
        MoveCamera("Camera_7", "C7p2", 20f);
        // The closing macro takes the second id of the block's Down calls and, as its first id,
        // the second id of the actor's last Up call, or 901 where there was none: Up (902, 942)
        // and Down (905, 904) give (942, 904) here, and Role_3 gives (901, 904).
        Character_PlayExpression_Up_Queued("Role_1", 902, 942, 1f);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
        ShowSubtitleMacro(1, 26177);
        Character_PlayExpression_Macro("Role_1", 942, 904);
        Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3f);
        ShowSubtitleMacro(3, 26178);
        Character_PlayExpression_Macro("Role_3", 901, 904);

        HideSceneObject(256, false);
        HideSceneObject(257, false);
        HideSceneObject(258, false);
        HideSceneObject(259, false);
        HideSceneObject(260, false);
        HideSceneObject(261, false);
        HideSceneObject(262, false);
        HideSceneObject(263, false);
        HideSceneObject(264, false);
        HideSceneObject(265, false);

        // The fights start only after WaitFightListClose returns, and the scene objects are
        // unhidden before the list is shown.
        ShowFightList(0, 0, 0);
        WaitFightListClose();

        Fight(492);
        Fight(492);
        Fight(492);

        // ME27008 resumes from the state set here: music 46, weapons shown, and Role_6 on 3012,
        // the second id of its last queued macro.
        PlayStory(14001, "ME27008");
    }
}
//<Event end>
