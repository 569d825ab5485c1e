/*
 * Scripts a short scene with a single role. Role_2 animates in step with the story object
 * Role_127, then long stretches of narration under speaker number 89 play across cross-faded
 * cameras. Setup runs behind a zero-time cover fade, the scene fades in, and music starts only
 * after Role_2's first two lines. Subtitle ids run upward from 26361 to 26391, and a one-second
 * fade and PlayStory hand off to ME27013.
 */
using UnityEngine;
using iGUI;

public class ME27014 : M_StoryBase
{
    protected override void InitStories()
    {
        ChangeAmbientLight(74, 97, 130);
        CameraFadeTo(1f, 0f);
        // Music is switched off for the opening; Scene_Sound 173 is started instead, and
        // Story_Music(40, ...) comes later, after subtitle 26363.
        Story_Music_Off(0, 0f);
        Scene_Sound(173, 1, 0.5f);
        CameraEnable("Camera_1");
        EnableCharacter("Role_2");
        // Role_127 is driven through the story-object calls, not the character calls. Each of its
        // animations matches Role_2's: 83 here, 84 at the Camera_5 shot and 82 then 83 at the end.
        StoryObject_Enable("Role_127");
        CharacterPlayAnimation("Role_2", 83);
        StoryObject_PlayAnim("Role_127", 83);
        ShowFullScreenSubtitleMacro(26361, 2, 2);
        MoveCamera("Camera_1", "C1p2", 20f);
        CameraFadeTo(0f, 1f);
        Sleep(1f);
        // Together the two Sleeps give three seconds after the one-second fade-in before Role_2's
        // first expression and line.
        Sleep(2f);
        Character_PlayExpression_Up("Role_2", 921);
        Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
        ShowSubtitleMacro(2, 26362);
        Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
        ShowSubtitleMacro(2, 26363);
        Character_PlayExpression_Macro("Role_2", 921, 904);
        Story_Music(40, 40, 2, 0, 0f, 1f);
        Character_PlayExpression_Down_Queued("Role_2", 905, 904, 2f);
        ShowSubtitleMacro(2, 26364);
        Character_PlayExpression_Macro("Role_2", 921, 904);
        CameraCrossFade("Camera_1", "Camera_2", 1.5f);
        CameraStartToLookAtPoint("Camera_2", "C2T1");
        MoveCamera("Camera_2", "C2p2", 20f);
        // Speaker 89 is not enabled here as a character or an object, and its narration lines
        // carry no expression calls, unlike Role_2's lines.
        ShowSubtitleMacro(89, 26365);
        ShowSubtitleMacro(89, 26366);
        ShowSubtitleMacro(89, 26367);
        ShowSubtitleMacro(89, 26368);
        // Role_2 is set to 936 and 904 between narration batches, before each cross-fade or before
        // the next batch.
        Character_PlayExpression_Macro("Role_2", 936, 904);
        CameraCrossFade("Camera_2", "Camera_3", 1.5f);
        CameraStartToLookAtPoint("Camera_3", "C3T1");
        MoveCamera("Camera_3", "C3p2", 20f);
        ShowSubtitleMacro(89, 26369);
        ShowSubtitleMacro(89, 26370);
        ShowSubtitleMacro(89, 26371);
        ShowSubtitleMacro(89, 26372);
        ShowSubtitleMacro(89, 26373);
        Character_PlayExpression_Macro("Role_2", 936, 904);
        ShowSubtitleMacro(89, 26374);
        ShowSubtitleMacro(89, 26375);
        ShowSubtitleMacro(89, 26376);
        Character_PlayExpression_Macro("Role_2", 936, 904);
        CameraCrossFade("Camera_3", "Camera_4", 1.5f);
        CameraStartToLookAtPoint("Camera_4", "C4T1");
        MoveCamera("Camera_4", "C4p2", 20f);
        ShowSubtitleMacro(89, 26377);
        ShowSubtitleMacro(89, 26378);
        ShowSubtitleMacro(89, 26379);
        ShowSubtitleMacro(89, 26380);
        ShowSubtitleMacro(89, 26381);
        Character_PlayExpression_Macro("Role_2", 936, 904);
        Character_PlayExpression_Up_Queued("Role_2", 935, 934, 1f);
        CreateEffect_Character("Role_2", 2033, "FU-Bone002");
        CreateEffect_Character("Role_2", 2034, "FU-Bone004");
        CameraCrossFade("Camera_4", "Camera_5", 1.5f);
        MoveCamera("Camera_5", "C5p2", 20f);
        Character_PlayAnimation_Queued_Macro("Role_2", 84, 1);
        StoryObject_PlayAnim("Role_127", 84);
        // Role_127 gets two seconds to play its 84 alongside Role_2's queued 84 before it is
        // disabled; it is enabled again for the Camera_7 shot.
        Sleep(2f);
        StoryObject_Disable("Role_127");
        Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
        ShowSubtitleMacro(2, 26382);
        Character_TurnHead("Role_2", 2, 0.4f, 4f);
        Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
        ShowSubtitleMacro(2, 26383);
        Character_PlayExpression_Up_Queued("Role_2", 935, 934, 3f);
        Character_PlayExpression_Down_Queued("Role_2", 905, 904, 2f);
        ShowSubtitleMacro(2, 26384);
        Character_PlayExpression_Macro("Role_2", 934, 904);
        CameraEnable("Camera_6");
        CameraStartToLookAtPoint("Camera_6", "C6T1");
        MoveCamera("Camera_6", "C6p2", 20f);
        Character_TurnHead("Role_2", 0, 0.4f, 4f);
        ShowSubtitleMacro(2, 26385);
        Character_TurnHead("Role_2", 2, 0.4f, 4f);
        Character_PlayExpression_Down_Queued("Role_2", 955, 904, 2f);
        // The Face-controller effects are split around the one-second Sleep, with 2037 before it
        // and 2038 and 2039 after it; 2040 comes after the next cross-fade.
        CreateEffect_Character("Role_2", 2037, "Face-controller");
        Sleep(1f);
        CreateEffect_Character("Role_2", 2038, "Face-controller");
        CreateEffect_Character("Role_2", 2039, "Face-controller");
        ShowSubtitleMacro(2, 26386);
        Character_TurnHead("Role_2", 0);
        CameraCrossFade("Camera_6", "Camera_7-1", 1.5f);
        MoveCamera("Camera_7-1", "C7-1p2", 20f);
        Sleep(1f);
        Character_TurnHead("Role_2", 1, 0.4f, 4f);
        Character_PlayExpression_Up_Queued("Role_2", 935, 934, 3f);
        CreateEffect_Character("Role_2", 2040, "Face-controller");
        ShowSubtitleMacro(2, 26387);
        Character_PlayExpression_Up("Role_2", 934);
        Character_TurnHead("Role_2", 2, 0.4f, 4f);
        ShowSubtitleMacro(2, 26388);
        Character_PlayExpression_Macro("Role_2", 934, 904);
        Character_PlayExpression_Up_Queued("Role_2", 935, 934, 1f);
        Character_PlayExpression_Down_Queued("Role_2", 955, 904, 1f);
        Sleep(1f);
        Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
        ShowSubtitleMacro(2, 26389);
        Character_PlayExpression_Macro("Role_2", 934, 904);
        CameraCrossFade("Camera_7-1", "Camera_7", 1.5f);
        CameraStartToLookAtPoint("Camera_7", "C7T1");
        MoveCamera("Camera_7", "C7p2", 20f);
        // Role_127 is enabled again just before its queued 82 then 83, which matches Role_2's
        // queued pair on the next line.
        StoryObject_Enable("Role_127");
        StoryObject_PlayAnimation_Queued_Macro("Role_127", 82, 83);
        Character_PlayAnimation_Queued_Macro("Role_2", 82, 83);
        Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
        ShowSubtitleMacro(2, 26390);
        Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
        ShowSubtitleMacro(2, 26391);
        Character_PlayExpression_Macro("Role_2", 921, 904);
        Character_TurnHead("Role_2", 1);
        // The one-second fade and one-second Sleep come before PlayStory. ME27013 begins with its
        // own zero-time cover fade.
        CameraFadeTo(1f, 1f);
        Sleep(1f);
        PlayStory(12003, "ME27013");
    }
}
