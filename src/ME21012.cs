/*
 * Plays a short scene for one character, Role_56, with ten story objects as set dressing, and ends
 * by calling PlayStory with "ME21013". It follows the same shape as ME21011: light and music are
 * set and the scene is prepared behind a zero-duration fade, then it fades in and shows subtitles
 * 14487 to 14495 in order. A movie is played behind a second fade partway through, and the scene
 * ends with a one-second fade to black.
 */
using UnityEngine;

public class ME21012 : M_StoryBase
{
    public ME21012()
    {
    }
    #region InitStories
    protected override void InitStories()
    {
        ChangeAmbientLight(110, 103, 88);
        Story_Music(112, 111, 2, 0);

        CameraFadeTo(1, 0);
        CameraEnable("Camera_1");

        EnableCharacter("Role_56");
        CharacterPlayAnimation("Role_56", 3);
        Character_PlayExpression_Macro("Role_56", 918, 922);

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

        // C3T1 is enabled as a story object rather than used as a point. That lets Camera_3 follow
        // it with CameraStartToLookAtObject, and lets StoryObject_Move_PlayAnim move it to C3T1p2
        // near the end.
        StoryObject_Enable("C3T1");
        CreateEffect_Character("Role_56", 1035, "2101");
        ShowFullScreenSubtitleMacro(14486);
        MoveCamera("Camera_1", "C1p2", 10);

        CameraFadeTo(0, 1f);
        Sleep(1);
        Sleep(3f);
       
        ShowSubtitleMacro(56, 14487);
        ShowSubtitleMacro(56, 14488);
        Character_TurnHead("Role_56", 2, 0.3f, 3);
        Character_PlayExpression_Macro("Role_56", 919, 925);
        ShowSubtitleMacro(56, 14489);
        // This 0.5-second fade to black hides the switch to Camera_2 and the movie. The screen is
        // uncovered again only after Stop_Movie.
        CameraFadeTo(1, 0.5f);
        Sleep(0.5f);
        Character_TurnHead("Role_56", 2, 0.4f, 4);

        CameraEnable("Camera_2");
        CameraStartToLookAtPoint("Camera_2", "C2T1");
        PLay_Movie(30);
        WaitMovieStop();
        Stop_Movie();
        MoveCamera("Camera_2", "C2p2", 10);
        CameraFadeTo(0, 1f);
        Sleep(1);

        Character_PlayExpression_Up_Queued("Role_56", 902, 901, 1);
        ShowSubtitleMacro(56, 14490);
        ShowSubtitleMacro(56, 14491);
        ShowSubtitleMacro(56, 14492);
        Character_TurnHead("Role_56", 4, 0.4f, 4);
        ShowSubtitleMacro(56, 14493);
        CharacterRotateToAngle("Role_56", 320);

        CameraCrossFade("Camera_2", "Camera_3", 0.5f);
        CameraStartToLookAtObject("Camera_3", "C3T1");
        Character_TurnHead("Role_56", 1, 0.4f, 4);
        ShowSubtitleMacro(56, 14494);
        // Sleep(3) holds the shot while C3T1 moves and Camera_3 follows it.
        StoryObject_Move_PlayAnim("C3T1", "C3T1p2", 0, 1);
        Sleep(3);
        ShowSubtitleMacro(56, 14495);
        CameraFadeTo(1, 1f);
        Sleep(1);
        PlayStory(6001, "ME21013");
    }
    #endregion
}
