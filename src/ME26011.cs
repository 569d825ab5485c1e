/// <summary>
/// Plays one cutscene as a single straight run of M_StoryBase calls in the InitStories override,
/// with no branches or loops. It sets ambient light and a first camera, enables Role_54 and
/// Role_55, and then alternates camera changes with dialogue turns in which expression calls
/// surround each ShowSubtitleMacro line. Camera steps follow a naming scheme: Camera_N is moved
/// toward point CNp2 and, where a look-at call exists, aimed at a CNTx point. The scene sits
/// between CameraFadeTo(0, 1) near the start and CameraFadeTo(1, 1) at the end, and the last call
/// hands over to the next script by name.
/// </summary>
public class ME26011 : M_StoryBase {
    public ME26011() {}
    protected override void 
    InitStories() {
        ChangeAmbientLight(63, 82, 110);
        // The setup calls from here down to MoveCamera sit between CameraFadeTo(1, 0) and
        // CameraFadeTo(0, 1), so the light, the camera and both roles are configured before the
        // second fade call is made. ME26012 opens with the same pair of fade calls.
        CameraFadeTo(1, 0);
        CameraEnable("Camera_1");
        // Both roles are enabled before any later call addresses them, and every later call uses
        // these same name strings.
        EnableCharacter("Role_54");
        EnableCharacter("Role_55");
        CharacterPlayAnimation("Role_54", 14);
        CharacterPlayAnimation("Role_55", 2);
        Character_PlayExpression_Macro("Role_54", 909, 904);
        Character_PlayExpression_Macro("Role_55", 909, 904);
        MoveCamera("Camera_1", "C1p2", 20);
        CameraFadeTo(0, 1);
        Sleep(1);
        // Each dialogue turn follows one pattern: queued Up and Down expression calls before a
        // subtitle, then a Character_PlayExpression_Macro that repeats the second value of each.
        // For example, Up_Queued(910, 909) and Down_Queued(905, 904) are closed by Macro(909,
        // 904).
        Character_PlayExpression_Up_Queued("Role_54", 910, 909, 1);
        Character_PlayExpression_Down_Queued("Role_54", 905, 904, 2);
        // The first argument of ShowSubtitleMacro matches the number in the speaker's role name,
        // 54 for Role_54. The subtitle ids rise by one per line through the scene, from 24279 here
        // to 24315 at the end.
        ShowSubtitleMacro(54, 24279);
        Character_PlayExpression_Down_Queued("Role_54", 905, 904, 3);
        ShowSubtitleMacro(54, 24280);
        Character_PlayExpression_Macro("Role_54", 909, 904);
        // Music starts after Role_54's first two lines. No call in this class turns it off;
        // ME26012 begins with Story_Music_Off.
        Story_Music(11, 11, 0, 2, 0f, 1f);
        Character_PlayExpression_Up_Queued("Role_55", 910, 909, 1);
        Character_PlayExpression_Down_Queued("Role_55", 954, 904, 2);
        ShowSubtitleMacro(55, 24281);
        Character_PlayExpression_Down_Queued("Role_55", 905, 904, 2);
        ShowSubtitleMacro(55, 24282);
        Character_PlayExpression_Down_Queued("Role_55", 905, 904, 3);
        ShowSubtitleMacro(55, 24283);
        Character_PlayExpression_Macro("Role_55", 909, 904);
        Character_PlayAnimation_Queued_Macro("Role_54", 15, 1);
        Sleep(1);
        // Role_55 is rotated toward Role_54 before the cross-fade to Camera_2 is issued, so the
        // turn call precedes the new camera's framing calls.
        CharacterRotateToCharacter("Role_55", "Role_54", 0f);
        // Each camera change uses up to three steps: cross-fade from the current camera to the
        // next, aim the new camera at its CNTx point, then move it toward CNp2. Each
        // CameraCrossFade names as its source the camera the previous step switched to, so
        // inserting a camera means updating the next cross-fade's first argument.
        CameraCrossFade("Camera_1", "Camera_2", 1.5f);
        CameraStartToLookAtPoint("Camera_2", "C2T2");
        MoveCamera("Camera_2", "C2p2", 20);
        CharacterRotateToCharacterMacro("Role_54", "Role_55", 0.5f, 5);
        Character_PlayExpression_Down_Queued("Role_54", 905, 904, 2);
        ShowSubtitleMacro(54, 24284);
        Character_PlayExpression_Down_Queued("Role_54", 905, 904, 2);
        ShowSubtitleMacro(54, 24285);
        Character_PlayExpression_Macro("Role_54", 909, 904);
        Character_PlayExpression_Down_Queued("Role_55", 905, 904, 3);
        ShowSubtitleMacro(55, 24286);
        Character_PlayExpression_Macro("Role_55", 909, 904);
        // Role_54 is teleported to R54p2 before the switch to Camera_3, so the new position is set
        // before that camera's calls run.
        CharacterTeleport("Role_54", "R54p2");
        CameraCrossFade("Camera_2", "Camera_3", 1.5f);
        CameraStartToLookAtPoint("Camera_3", "C3T1");
        MoveCamera("Camera_3", "C3p2", 20);
        CharacterMoveAndWait("Role_55", "R55p2", 1, 0.5f);
        Character_PlayAnimation_Queued_Macro("Role_55", 13, 14);
        Character_PlayExpression_Down_Queued("Role_55", 905, 904, 3);
        ShowSubtitleMacro(55, 24287);
        Character_PlayExpression_Down_Queued("Role_55", 905, 904, 3);
        ShowSubtitleMacro(55, 24288);
        Character_PlayExpression_Down_Queued("Role_55", 905, 904, 3);
        ShowSubtitleMacro(55, 24289);
        Character_PlayExpression_Macro("Role_55", 909, 904);
        Character_Look_Character("Role_54", "Role_55");
        Character_PlayAnimation_Queued_Macro("Role_54", 111, 1);
        Character_PlayExpression_Up_Queued("Role_54", 910, 909, 3);
        Character_PlayExpression_Down_Queued("Role_54", 905, 904, 2);
        ShowSubtitleMacro(54, 24290);
        Character_PlayExpression_Down_Queued("Role_54", 905, 904, 2);
        ShowSubtitleMacro(54, 24291);
        Character_PlayExpression_Macro("Role_54", 909, 904);
        CameraCrossFade("Camera_3", "Camera_4", 1.5f);
        MoveCamera("Camera_4", "C4p2", 20);
        Character_PlayAnimation_Queued_Macro("Role_55", 15, 2);
        Character_PlayExpression_Down_Queued("Role_55", 905, 904, 3);
        ShowSubtitleMacro(55, 24292);
        Character_PlayExpression_Macro("Role_55", 909, 904);
        // Role_54's head turns use the values 1 and then 2, each with the same 0.4f and 4f
        // arguments. Later, one-argument calls passing 0 are made for both roles before Role_55 is
        // moved to R55p3.
        Character_TurnHead("Role_54", 1, 0.4f, 4f);
        Character_PlayExpression_Down_Queued("Role_54", 905, 904, 2);
        ShowSubtitleMacro(54, 24293);
        Character_PlayExpression_Up_Queued("Role_54", 903, 901, 1);
        Character_Look_Character("Role_54", "Role_55");
        Character_PlayExpression_Down_Queued("Role_54", 905, 904, 3);
        ShowSubtitleMacro(54, 24294);
        Character_PlayExpression_Macro("Role_54", 901, 904);
        Character_TurnHead("Role_54", 2, 0.4f, 4f);
        Character_PlayExpression_Up_Queued("Role_54", 930, 929, 1);
        Character_PlayExpression_Down_Queued("Role_54", 905, 904, 3);
        ShowSubtitleMacro(54, 24295);
        Character_PlayExpression_Up("Role_54", 930);
        Character_PlayExpression_Down_Queued("Role_54", 923, 922, 3);
        ShowSubtitleMacro(54, 24296);
        Character_PlayExpression_Up_Queued("Role_54", 919, 918, 0.3f);
        Character_PlayExpression_Down_Queued("Role_54", 905, 904, 2);
        ShowSubtitleMacro(54, 24297);
        Character_PlayExpression_Macro("Role_54", 918, 904);
        Character_Look_Character("Role_54", "Role_55");
        Character_PlayExpression_Up_Queued("Role_55", 910, 909, 3);
        Character_PlayExpression_Down_Queued("Role_55", 954, 904, 1);
        Sleep(1);
        Character_PlayExpression_Down_Queued("Role_55", 905, 904, 2);
        ShowSubtitleMacro(55, 24298);
        Character_PlayExpression_Macro("Role_55", 909, 904);
        CameraCrossFade("Camera_4", "Camera_5", 1.5f);
        CameraStartToLookAtPoint("Camera_5", "C5T1");
        MoveCamera("Camera_5", "C5p2", 20);
        CharacterRotateToCharacterMacro("Role_55", "Role_54", 0.5f, 1);
        Character_PlayAnimation_Queued_Macro("Role_55", 13, 14);
        Character_PlayExpression_Down_Queued("Role_55", 905, 904, 3);
        ShowSubtitleMacro(55, 24299);
        Character_PlayExpression_Down_Queued("Role_55", 905, 904, 3);
        ShowSubtitleMacro(55, 24300);
        Character_PlayExpression_Macro("Role_55", 909, 904);
        CameraCrossFade("Camera_5", "Camera_6-1", 1.5f);
        MoveCamera("Camera_6-1", "C6-1p2", 20);
        Character_PlayAnimation_Queued_Macro("Role_54", 112, 1);
        Character_PlayExpression_Down_Queued("Role_54", 905, 904, 2);
        ShowSubtitleMacro(54, 24301);
        Character_PlayAnimation_Queued_Macro("Role_54", 56, 1);
        Character_PlayExpression_Down_Queued("Role_54", 905, 904, 3);
        ShowSubtitleMacro(54, 24302);
        Character_PlayExpression_Down_Queued("Role_54", 905, 904, 4);
        ShowSubtitleMacro(54, 24303);
        Character_PlayExpression_Macro("Role_54", 901, 904);
        CameraCrossFade("Camera_6-1", "Camera_6-2", 1.5f);
        CameraStartToLookAtPoint("Camera_6-2", "C6-2T1");
        MoveCamera("Camera_6-2", "C6-2p2", 20);
        Character_PlayAnimation_Queued_Macro("Role_55", 15, 2);
        Character_PlayExpression_Down_Queued("Role_55", 905, 904, 3);
        ShowSubtitleMacro(55, 24304);
        Character_PlayExpression_Down_Queued("Role_55", 905, 904, 3);
        ShowSubtitleMacro(55, 24305);
        Character_PlayExpression_Macro("Role_55", 909, 904);
        CameraCrossFade("Camera_6-2", "Camera_7-0", 1.5f);
        MoveCamera("Camera_7-0", "C7-0p2", 20);
        // The expressions and subtitle for Role_54 are placed between CharacterMove and the
        // WaitCharacterMove that names the same point, R54p3. If the target changes, both strings
        // must change together.
        CharacterMove("Role_54", "R54p3", 5, 0.5f, 1);
        Character_PlayExpression_Up_Queued("Role_54", 910, 909, 2);
        Character_PlayExpression_Down_Queued("Role_54", 905, 904, 2);
        ShowSubtitleMacro(54, 24306);
        Character_PlayExpression_Macro("Role_54", 909, 904);
        WaitCharacterMove("Role_54", "R54p3");
        BackWaitAnyKey();
        Character_PlayExpression_Down_Queued("Role_54", 954, 904, 1);
        Sleep(1);
        Character_PlayExpression_Up_Queued("Role_54", 910, 909, 2);
        Character_PlayExpression_Down_Queued("Role_54", 905, 904, 3);
        ShowSubtitleMacro(54, 24307);
        Character_PlayExpression_Macro("Role_54", 909, 904);
        Character_PlayExpression_Up_Queued("Role_55", 903, 901, 1);
        Character_PlayExpression_Down_Queued("Role_55", 954, 904, 1);
        Sleep(1);
        Character_TurnHead("Role_54", 0);
        Character_TurnHead("Role_55", 0);
        // The CharacterTeleport after the Sleep(1) uses R55p3, the same point this CharacterMove
        // is sent to.
        CharacterMove("Role_55", "R55p3", 1, 0.5f, 1);
        Sleep(1);
        CharacterRotateToAngle("Role_54", 0f, 0f);
        CharacterTeleport("Role_55", "R55p3");
        // Role_55 is held on animation 238 with the clamp-forever call. Role_54 later plays the
        // queued pair 238 and 239, which starts with the same id.
        CharacterPlayAnimationClampForever("Role_55", 238);
        CameraCrossFade("Camera_7-0" , "Camera_7", 1.5f);
        CameraStartToLookAtPoint("Camera_7", "C7T2");
        MoveCamera("Camera_7", "C7p2", 20);
        Sleep(0.5f);
        Character_PlayAnimation_Queued_Macro("Role_54", 238, 239);
        Character_PlayExpression_Down_Queued("Role_55", 914, 913, 2);
        ShowSubtitleMacro(55, 24308);
        Character_PlayExpression_Down_Queued("Role_55", 914, 913, 3);
        ShowSubtitleMacro(55, 24309);
        // From here, Role_55's expression pairs use 913 as the shared second value instead of 904,
        // and its closing Macro calls repeat 913.
        Character_PlayExpression_Macro("Role_55", 903, 913);
        Character_PlayExpression_Up("Role_54", 910);
        Character_PlayExpression_Down_Queued("Role_54", 905, 904, 3);
        ShowSubtitleMacro(54, 24310);
        Character_PlayExpression_Down_Queued("Role_54", 905, 904, 3);
        ShowSubtitleMacro(54, 24311);
        Character_PlayExpression_Macro("Role_54", 910, 904);
        Character_PlayExpression_Up("Role_55", 910);
        Character_PlayExpression_Down_Queued("Role_55", 914, 913, 2);
        ShowSubtitleMacro(55, 24312);
        Character_PlayExpression_Down_Queued("Role_55", 914, 913, 3);
        ShowSubtitleMacro(55, 24313);
        Character_PlayExpression_Macro("Role_55", 910, 913);
        CameraCrossFade("Camera_7", "Camera_8", 1.5f);
        MoveCamera("Camera_8", "C8p2", 20);
        Character_PlayExpression_Down_Queued("Role_54", 914, 913, 2);
        ShowSubtitleMacro(54, 24314);
        Character_PlayExpression_Macro("Role_54", 910, 904);
        Character_PlayExpression_Down_Queued("Role_55", 914, 913, 2);
        ShowSubtitleMacro(55, 24315);
        Character_PlayExpression_Macro("Role_55", 910, 913);
        // CameraFadeTo(1, 1) and Sleep(1) come before PlayStory, so the hand-off call is issued
        // only after both.
        CameraFadeTo(1, 1);
        Sleep(1);
        // The string names ME26012, the class that follows in this document, passed together with
        // 3002. ME26012 ends with its own PlayStory call naming ME26013.
        PlayStory(3002, "ME26012");
	}
}
