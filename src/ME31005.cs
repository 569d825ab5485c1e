/*
 * Scripts a single-character scene for Role_57 alongside the story object Role_272. Role_57 walks
 * to a mark and speaks three subtitled lines. The screen then fades out while two movies play back
 * to back, and fades back in on a new camera for four more lines before Role_57 walks off and the
 * story chains to ME31006. Subtitle ids 34201–34203 come before the movies and 34211–34214 after
 * them; ME31005_plus1 plays the ids in between through Play_OS.
 */
using iGUI;
using System.Runtime.CompilerServices;
using UnityEngine;

public class ME31005 : M_StoryBase
{
    protected override void InitStories()
    {
        ChangeAmbientLight(57, 74, 100);
        CameraFadeTo(1f, 0f);
        Story_Music(195, 100, 2, 0, 0f, 1f);
        Scene_Sound(171, 0, 0.5f);
        CameraEnable("Camera_1");
        EnableCharacter("Role_57");
        StoryObject_Enable("Role_272");
        CharacterPlayAnimation("Role_57", 1);
        StoryObject_PlayAnim("Role_272", 2031);
        Character_PlayExpression_Macro("Role_57", 924, 925);
        CharacterMove("Role_57", "R57p2", 5, 0.8f, 1);
        MoveCamera("Camera_1", "C1p2", 20f);
        CameraFadeTo(0f, 1f);
        Sleep(1f);
        // The walk to R57p2 started above overlaps the fade-in and the Sleep. This wait on the
        // same target comes before the cross-fade to Camera_2.
        WaitCharacterMove("Role_57", "R57p2");
        CameraCrossFade("Camera_1", "Camera_2", 0.5f);
        CameraStartToLookAtPoint("Camera_2", "C2T1");
        MoveCamera("Camera_2", "C2p2", 20f);
        Character_TurnHead("Role_57", 1);
        Character_TurnHead("Role_57", 0, 3f, 3f);
        Sleep(1f);
        Character_PlayExpression_Down_Queued("Role_57", 926, 925, 2f);
        ShowSubtitleMacro(0x39, 34201);
        Character_PlayExpression_Down_Queued("Role_57", 926, 925, 3f);
        ShowSubtitleMacro(0x39, 34202);
        Character_PlayExpression_Macro("Role_57", 924, 925);
        Character_TurnHead("Role_57", 3, 3f, 3f);
        // Music arguments change from 195, 100 to 120, 120 before the last line that precedes the
        // movies.
        Story_Music(120, 120, 2, 0, 0f, 1f);
        Character_PlayExpression_Down_Queued("Role_57", 926, 925, 2f);
        ShowSubtitleMacro(0x39, 34203);
        Character_PlayExpression_Macro("Role_57", 924, 925);
        // The 0.5 second fade-out is matched by Sleep(0.5f) before the first movie starts.
        CameraFadeTo(1f, 0.5f);
        Sleep(0.5f);
        // Movies 70 and 0x47 (71) play in turn, each followed by WaitMovieStop, and Stop_Movie is
        // called only after the second. Role_57 is re-posed while the screen is still dark, and
        // Camera_3 then fades back in.
        PLay_Movie(70);
        WaitMovieStop();
        PLay_Movie(0x47);
        WaitMovieStop();
        Stop_Movie();
        Character_TurnHead("Role_57", 0);
        CharacterPlayAnimation("Role_57", 14);
        Character_TurnHead("Role_57", 2);
        Character_PlayExpression_Up_Queued("Role_57", 0x397, 918, 3f);
        CameraEnable("Camera_3");
        MoveCamera("Camera_3", "C3p2", 20f);
        CameraFadeTo(0f, 1f);
        Sleep(1f);
        Character_PlayExpression_Down_Queued("Role_57", 926, 925, 3f);
        ShowSubtitleMacro(0x39, 34211);
        Character_PlayExpression_Down_Queued("Role_57", 926, 925, 3f);
        ShowSubtitleMacro(0x39, 34212);
        Character_PlayExpression_Macro("Role_57", 924, 925);
        Character_PlayExpression_Up_Queued("Role_57", 0x397, 918, 1f);
        Character_PlayExpression_Down_Queued("Role_57", 955, 0x388, 1f);
        Sleep(1f);
        Character_TurnHead("Role_57", 1, 0.4f, 4f);
        Character_PlayExpression_Down_Queued("Role_57", 926, 925, 2f);
        ShowSubtitleMacro(0x39, 34213);
        Character_PlayExpression_Macro("Role_57", 924, 925);
        Character_PlayAnimation_Queued_Macro("Role_57", 15, 1);
        CameraEnable("Camera_4");
        CameraStartToLookAtPoint("Camera_4", "C4T1");
        MoveCamera("Camera_4", "C4p2", 20f);
        Character_TurnHead("Role_57", 0, 0.4f, 4f);
        Character_PlayExpression_Down_Queued("Role_57", 926, 925, 3f);
        ShowSubtitleMacro(0x39, 34214);
        Character_PlayExpression_Macro("Role_57", 924, 925);
        // This walk to R57p1, unlike the first one, has no WaitCharacterMove after it. The scene
        // sleeps 2 seconds and fades out before chaining on.
        CharacterMove("Role_57", "R57p1", 5, 0.8f, 1);
        Sleep(2f);
        CameraFadeTo(1f, 1f);
        Sleep(1f);
        PlayStory(16001, "ME31006");
    }
}
