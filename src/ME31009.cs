/*
 * Plays one scripted cutscene by overriding InitStories from M_StoryBase and issuing its steps
 * strictly in order: lighting, music, camera cuts and moves, characters being shown and hidden,
 * expressions, animations and subtitle lines. The steps share no fields. They are linked only by
 * the string names of scene objects (Role_N, Camera_N, marker points such as R1p1 or C2T1), so
 * renaming one of those objects means editing every call that passes it. The sequence ends with a
 * hand-off to the story named "ME31010".
 */
using UnityEngine;

/// <summary>
/// 31009_失神病的蔓延   躺了20年的失神病患者 全变成石像了。   Doc ：26009
/// </summary>
public class ME31009 : M_StoryBase
{
    /// <summary>
    /// Subtitle ids run from 34300 to 34331 without gaps, one per subtitle call. The first argument
    /// of each subtitle call equals the N of the speaking Role_N, for example 5 for Role_5 and 54
    /// for Role_54. Keep both of these when adding or removing a line.
    /// </summary>
    protected override void InitStories()
    {
		ChangeAmbientLight(63,82,110);
        Story_Music(131, 131, 2);
        // Camera_1 is enabled and the effects are spawned between this fade and the opposite fade
        // below, so the setup happens between the two.
        CameraFadeTo(1,0);
        CameraEnable("Camera_1");
        // The same point names and id 1302 are passed to DestroyEffect_Point after Role_1 and
        // Role_5 are enabled. Each create/destroy pair has to match on both arguments.
        CreateEffect_Point("R1p1", 1302);
        CreateEffect_Point("R5p1", 1302);
        MoveCamera("Camera_1", "C1p2", 10f);
        CameraFadeTo(0,1);

        // Two consecutive one-second sleeps give a two-second wait before the roles are enabled.
        Sleep(1.0f);
        Sleep(1.0f);
        EnableCharacter("Role_1");
        EnableCharacter("Role_5");
        CharacterPlayAnimation("Role_1", 1);
        CharacterPlayAnimation("Role_5", 1);
        Character_PlayExpression_Macro("Role_1", 930, 904);
        Character_PlayExpression_Macro("Role_5", 930, 904);
        Sleep(1.0f);
        DestroyEffect_Point("R1p1", 1302);
        DestroyEffect_Point("R5p1", 1302);

        CameraEnable("Camera_2");
        CameraStartToLookAtPoint("Camera_2", "C2T1");
        MoveCamera("Camera_2", "C2p2", 20f);

        Sleep(1.0f);
        Character_PlayExpression_Up_Queued("Role_1", 902, 901, 1.0f);
        Character_PlayExpression_Up_Queued("Role_5", 902, 901, 1.0f);
        Sleep(1.0f);
        Character_PlayAnimation_Queued_Macro("Role_5", 397, 398);
        // Each spoken line follows one shape: Up or Up_Queued, then Down_Queued, then the
        // subtitle, then a Macro call that repeats those values. Here Up(939) and Down_Queued(941,
        // 940) are followed by Macro(939, 940).
        Character_PlayExpression_Up("Role_5", 939);
        Character_PlayExpression_Down_Queued("Role_5", 941, 940, 3.0f);
        ShowSubtitleMacro(5, 34300);
        Character_PlayExpression_Macro("Role_5", 939, 940);
		 
        Character_PlayAnimation_Queued_Macro("Role_5", 399, 1);
        Character_PlayExpression_Up("Role_1", 942);
        Character_PlayExpression_Down_Queued("Role_1", 945, 944, 3.0f);
        ShowSubtitleMacro(1, 34301);
        Character_PlayExpression_Macro("Role_1", 942, 944);
		
        // Role_5 looks at and turns toward Role_1 before its reply, so the reply comes after the
        // turn in the sequence.
        Character_Look_Character("Role_5", "Role_1");		
		CharacterRotateToAngleMacro("Role_5", 140, 0.5f,5);	
        Character_PlayExpression_Down_Queued("Role_5", 941, 940, 3.0f);
        ShowSubtitleMacro(5, 34302);
        Character_PlayExpression_Macro("Role_5", 939, 940);
		
        Character_TurnHead("Role_1", 1, 0.4f);
        Character_PlayExpression_Down_Queued("Role_1", 945, 944, 3.0f);
        ShowSubtitleMacro(1, 34303);
        Character_Look_Character("Role_1", "Role_5");
        // Same shape with Up_Queued: Up_Queued(919, 918) and Down_Queued(905, 904) lead to
        // Macro(918, 904) after the subtitle.
        Character_PlayExpression_Up_Queued("Role_1", 919, 918, 0.3f);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3.0f);
        ShowSubtitleMacro(1, 34304);
        Character_PlayExpression_Macro("Role_1", 918, 904);
        Character_PlayAnimation_Queued_Macro("Role_1", 7, 8);
        Scene_Sound(189,0,1.0F);

        Character_TurnHead("Role_1", 3, 0.4f);
        Character_TurnHead("Role_5", 3, 0.4f);
        Character_PlayExpression_Down_Queued("Role_1", 944, 904, 1.0f);
        ShowSubtitleMacro(1, 34305);

        // Cameras 1 to 4 are switched with CameraEnable alone. From Camera_4 on, every switch uses
        // a 1.5-second CameraCrossFade.
        CameraEnable("Camera_3");
        MoveCamera("Camera_3", "C3p2", 10f);
        Sleep(2);
        EnableCharacter("Role_54");
        EnableCharacter("Role_55");
        CharacterPlayAnimation("Role_54", 14);
        CharacterPlayAnimation("Role_55", 2);
        Character_PlayExpression_Macro("Role_54", 901, 904);
        Character_PlayExpression_Macro("Role_55", 901, 904);

        // The one-argument TurnHead comes before DisableCharacter for both Role_1 and Role_5. The
        // same order is used later when Role_54, Role_1 and Role_55 are disabled at scene changes.
        Character_TurnHead("Role_1");
        Character_TurnHead("Role_5");
        DisableCharacter("Role_1");
        DisableCharacter("Role_5");

        CameraEnable("Camera_4");
        CameraStartToLookAtPoint("Camera_4", "C4T1");
        MoveCamera("Camera_4", "C4p2", 20f);

        // The second music call switches to track 214 once the Role_54/Role_55 exchange begins,
        // using the same argument layout as the opening call.
        Story_Music(214, 214, 2);
        Character_PlayExpression_Up_Queued("Role_54", 910, 909, 1.0f);
        Character_PlayExpression_Down_Queued("Role_54", 905, 904, 2.0f);
        ShowSubtitleMacro(54, 34306);
        Character_PlayExpression_Down_Queued("Role_54", 905, 904, 3.0f);
        ShowSubtitleMacro(54, 34307);
        Character_PlayExpression_Macro("Role_54", 909, 904);

        // The first argument of each CameraCrossFade is the camera switched to by the previous
        // CameraEnable or CameraCrossFade. The chain is Camera_4, Camera_5, 26011-Camera_2,
        // Camera_6, Camera_7, Camera_8, Camera_9, Camera_10. Inserting a shot means updating the
        // next fade's source.
        CameraCrossFade("Camera_4", "Camera_5", 1.5f);
        MoveCamera("Camera_5", "C5p2", 20f);
        Character_PlayExpression_Up_Queued("Role_55", 910, 909, 1.0f);
        Character_PlayExpression_Down_Queued("Role_55", 954, 904, 2.0f);
        ShowSubtitleMacro(55, 34308);
        Character_PlayExpression_Down_Queued("Role_55", 905, 904, 2.0f);
        ShowSubtitleMacro(55, 34309);
        Character_PlayExpression_Down_Queued("Role_55", 905, 904, 3.0f);
        ShowSubtitleMacro(55, 34310);
        Character_PlayExpression_Macro("Role_55", 909, 904);

        Character_PlayAnimation_Queued_Macro("Role_54", 15, 1);
        CharacterRotateToCharacter("Role_55", "Role_54"); 
		
        // The cameras and look point with the "26011-" prefix are separate scene objects from this
        // story's own Camera_N set. This one is faded in from Camera_5 and faded out to Camera_6.
        CameraCrossFade("Camera_5", "26011-Camera_2", 1.5f);
        CameraRotateAroundReferencePoint("26011-Camera_2", "26011-C2T1", 8f, 1f);
        MoveCamera("26011-Camera_2", "26011-C2p1", 20f);
		
		CharacterRotateToCharacterMacro("Role_54", "Role_55", 0.5f,5);
		
        Character_PlayExpression_Down_Queued("Role_54", 905, 904, 2.0f);
        ShowSubtitleMacro(54, 34311);
        Character_PlayExpression_Down_Queued("Role_54", 905, 904, 2.0f);
        ShowSubtitleMacro(54, 34312);
        Character_PlayExpression_Macro("Role_54", 909, 904);

        // Both roles are teleported to their p2 points before the crossfade to Camera_6, so the
        // move is ordered ahead of the new shot.
        CharacterTeleport("Role_54", "R54p2");
        CharacterTeleport("Role_55", "R55p2");
        CameraCrossFade("26011-Camera_2", "Camera_6", 1.5f);
        MoveCamera("Camera_6", "C6p2", 20f);
        Character_PlayAnimation_Queued_Macro("Role_55", 15, 2);
        Character_PlayExpression_Down_Queued("Role_55", 905, 904, 3.0f);
        ShowSubtitleMacro(55, 34313);
        Character_PlayExpression_Macro("Role_55", 909, 904);

        Character_TurnHead("Role_54", 1, 0.4f);
        Character_PlayExpression_Down_Queued("Role_54", 905, 904, 2.0f);
        ShowSubtitleMacro(54, 34314);
        Character_PlayExpression_Up_Queued("Role_54", 903, 901, 1.0f);
        Character_Look_Character("Role_54", "Role_55");
        Character_PlayExpression_Down_Queued("Role_54", 905, 904, 3.0f);
        ShowSubtitleMacro(54, 34315);
        Character_TurnHead("Role_54", 2, 0.4f);
        Character_PlayExpression_Up_Queued("Role_54", 930, 929, 1.0f);
        Character_PlayExpression_Down_Queued("Role_54", 923, 922, 3.0f);
        ShowSubtitleMacro(54, 34316);
        Character_PlayExpression_Up("Role_54", 930);
        Character_PlayExpression_Down_Queued("Role_54", 923, 922, 3.0f);
        ShowSubtitleMacro(54, 34317);
        Character_PlayExpression_Up_Queued("Role_54", 919, 918, 0.3f);
        Character_PlayExpression_Down_Queued("Role_54", 905, 904, 2.0f);
        ShowSubtitleMacro(54, 34318);
        Character_PlayExpression_Macro("Role_54", 918, 904);

        CameraCrossFade("Camera_6", "Camera_7", 1.5f);
        CameraStartToLookAtPoint("Camera_7", "C7T1");
        MoveCamera("Camera_7", "C7p2", 20f);
		
		CharacterRotateToCharacterMacro("Role_55", "Role_54", 0.5f,1);
		
        Character_Look_Character("Role_54", "Role_55");
        Character_Look_Character("Role_55", "Role_54");
        Character_PlayExpression_Up_Queued("Role_54", 902, 901, 1.0f);
        Character_PlayAnimation_Queued_Macro("Role_55", 13, 14);
        Character_PlayExpression_Down_Queued("Role_55", 905, 904, 2.0f);
        ShowSubtitleMacro(55, 34319);
        Character_PlayExpression_Down_Queued("Role_55", 905, 904, 3.0f);
        ShowSubtitleMacro(55, 34320);
        Character_PlayExpression_Down_Queued("Role_55", 905, 904, 3.0f);
        ShowSubtitleMacro(55, 34321);
        Character_PlayExpression_Macro("Role_55", 909, 904);

        Character_TurnHead("Role_54");
        DisableCharacter("Role_54");
        // Role_1 comes back with animation 1 and is teleported to R1p2. Each later re-entry of
        // Role_1 or Role_5 uses the next numbered point (R1p3, R5p2, R5p3).
        EnableCharacter("Role_1");
        CharacterPlayAnimation("Role_1", 1);
        CharacterTeleport("Role_1", "R1p2");
        Character_Look_Character("Role_55", "Role_1");
        Character_Look_Character("Role_1", "Role_55");
 
        CameraCrossFade("Camera_7", "Camera_8", 1.5f);
        CameraStartToLookAtPoint("Camera_8", "C8T1");
        MoveCamera("Camera_8", "C8p2", 20f);
        Character_PlayExpression_Macro("Role_1", 901, 904);
        Character_PlayExpression_Down_Queued("Role_55", 905, 904, 3.0f);
        ShowSubtitleMacro(55, 34322);
        Character_PlayExpression_Macro("Role_55", 909, 904);
		
        Character_PlayExpression_Up("Role_1", 901);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2.0f);
        ShowSubtitleMacro(1, 34323);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3.0f);
        ShowSubtitleMacro(1, 34324);
        Character_PlayExpression_Macro("Role_1", 901, 904);
		
        Character_PlayExpression_Down_Queued("Role_55", 905, 904, 3.0f);
        ShowSubtitleMacro(55, 34325);
        Character_PlayExpression_Down_Queued("Role_55", 905, 904, 3.0f);
        ShowSubtitleMacro(55, 34326);
        Character_PlayExpression_Macro("Role_55", 909, 904);

		
        Character_TurnHead("Role_1");
        Character_TurnHead("Role_55");
        DisableCharacter("Role_1");
        DisableCharacter("Role_55");
        // Role_1 and Role_55 are disabled and Role_54 and Role_5 enabled in one block. Mutual
        // Look_Character calls follow so that the new pair face each other.
        EnableCharacter("Role_54");
        EnableCharacter("Role_5");
        CharacterPlayAnimation("Role_54", 1);
        CharacterPlayAnimation("Role_5", 1);
        CharacterTeleport("Role_5", "R5p2");
        Character_Look_Character("Role_54", "Role_5");
        Character_Look_Character("Role_5", "Role_54");
		
		
        CameraCrossFade("Camera_8", "Camera_9", 1.5f);
        CameraStartToLookAtPoint("Camera_9", "C9T1");
        MoveCamera("Camera_9", "C9p2", 20f);
        Character_PlayExpression_Macro("Role_5", 909, 904);
        Character_PlayExpression_Down_Queued("Role_54", 914, 913, 2.0f);
        ShowSubtitleMacro(54, 34327);
        Character_PlayExpression_Down_Queued("Role_54", 914, 913, 3.0f);
        ShowSubtitleMacro(54, 34328);
        // Here the expression values come from the 913 family: Down_Queued(914, 913) leads to
        // Macro(909, 913).
        Character_PlayExpression_Macro("Role_54", 909, 913);
		
        Character_PlayExpression_Up("Role_5", 909);
        Character_PlayExpression_Down_Queued("Role_5", 914, 913, 3.0f);
        ShowSubtitleMacro(5, 34329);
        Character_PlayExpression_Down_Queued("Role_5", 914, 913, 3.0f);
        ShowSubtitleMacro(5, 34330);
        Character_PlayExpression_Macro("Role_5", 909, 913);
		
        // Role_54 is disabled with no TurnHead before it, and Role_1 is re-enabled at R1p3 next to
        // Role_5 at R5p3. Both then get the same queued animation pair, 238 and 239.
        DisableCharacter("Role_54");
        EnableCharacter("Role_1");
        CharacterPlayAnimation("Role_1", 1);
        CharacterTeleport("Role_1", "R1p3");
        CharacterTeleport("Role_5", "R5p3");
        Character_PlayAnimation_Queued_Macro("Role_5",238,239);
        Character_PlayAnimation_Queued_Macro("Role_1",238,239);
        CameraCrossFade("Camera_9", "Camera_10", 1.5f);
        MoveCamera("Camera_10", "C10p2", 20f);
        Character_PlayExpression_Down_Queued("Role_1", 914, 913, 3.0f);
        // The last line uses ShowSubtitle instead of ShowSubtitleMacro and is followed by an
        // explicit Sleep(5). It is the only line cleared later with HideSubtitle.
        ShowSubtitle(1, 34331);
        Sleep(5);

        Character_PlayExpression_Macro("Role_1", 909, 913);
        // The closing fade and one-second wait come before the subtitle is hidden and the next
        // story is started.
        CameraFadeTo(1,1);
        Sleep(1);

        HideSubtitle();
        // Hands off to the story named "ME31010". This is the final step of InitStories.
        PlayStory(16001, "ME31010");
    }
}
