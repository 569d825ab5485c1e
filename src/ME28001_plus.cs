/*
 * Plays one cutscene as a single straight run of calls to helpers inherited from M_StoryBase,
 * placed in the InitStories override. Characters, cameras and marker points are named by string
 * keys such as "Role_1", "Camera_1", "C1T1" or "R1p2". Animations, expressions and subtitles are
 * given as numeric ids. Each spoken line follows the same order: a queued expression call for the
 * speaker, then ShowSubtitleMacro, then often an expression macro for that role with 904 as its
 * second id. The run ends with a fade, a sleep, a music call and a switch to an explore map.
 */
using UnityEngine;

//----------------------------------------------
//	这是个自动构建故事类
//	你可以扩展这个类来实现更复杂的功能
//----------------------------------------------
public class ME28001_plus : M_StoryBase
{
  /// <summary>
  /// 在这里实现故事逻辑
  /// 参考API
  /// </summary>
  protected override void InitStories ()
  {
    ChangeAmbientLight (57, 74, 100);
    
    // This call passes (1f, 0f) and the fade before the first Sleep passes (0f, 1f), so all setup
    // calls between them sit inside that pair.
    CameraFadeTo (1f, 0f);
    
    // Camera_1 is set up before the characters, and each later camera is brought in where a new
    // block of dialogue begins. Every MoveCamera call in the script gets 20f.
    CameraEnable ("Camera_1");
    EnableCharacter ("Role_1");
    EnableCharacter ("Role_2");
    EnableCharacter ("Role_3");
    EnableCharacter ("Role_4");
    // Role_1 to Role_4 go through the Character_* helpers, but Role_6 goes through StoryObject_*
    // helpers everywhere in the script, so calls on Role_6 keep to that family.
    StoryObject_Enable ("Role_6");
    
    CharacterPlayAnimation ("Role_1", 32);
    
    CharacterPlayAnimation ("Role_2", 11);
    
    CharacterPlayAnimation ("Role_3", 32);
    
    CharacterPlayAnimation ("Role_4", 246);
    
    // In the opening shot, Role_1, Role_2, Role_3 and Role_6 are all turned toward Role_4.
    Character_Look_Character ("Role_1", "Role_4");
    
    Character_Look_Character ("Role_2", "Role_4");
    
    Character_Look_Character ("Role_3", "Role_4");
    
    StoryObject_Look_Character ("Role_6", "Role_4");
    
    StoryObject_PlayAnim ("Role_6", 1);
    
    Character_PlayExpression_Macro ("Role_1", 942, 944);
    
    Character_PlayExpression_Macro ("Role_2", 918, 904);
    
    Character_PlayExpression_Macro ("Role_3", 936, 937);      
    
    Character_PlayExpression_Macro ("Role_4", 947, 949); 
    
    CameraStartToLookAtPoint ("Camera_1", "C1T1");
    
    MoveCamera ("Camera_1", "C1p2", 20f);
    
    CameraFadeTo (0f, 1f);
    
    // The two one-second sleeps in a row put 2f between the second fade call and the first queued
    // expression.
    Sleep (1f);
    
    Sleep (1f);
    
    Character_PlayExpression_Up_Queued ("Role_1", 942, 918, 3f);
    
    Character_PlayExpression_Down_Queued ("Role_1", 945, 904, 3f);
    
    // The first argument of every ShowSubtitleMacro matches the number in the speaker's key, for
    // example 1 with "Role_1" and 4 with "Role_4". The second argument rises by one per call, from
    // 28062 to 28085, across all 24 calls.
    ShowSubtitleMacro (1, 28062);
    
    // After a subtitle, the speaker's expression macro is called again with the same 904 that the
    // queued Down call used.
    Character_PlayExpression_Macro ("Role_1", 918, 904);
    
    Character_PlayExpression_Down_Queued ("Role_2", 905, 904, 3f);
    
    ShowSubtitleMacro (2, 28063);
    
    Character_PlayExpression_Macro ("Role_2", 918, 904);

    Character_PlayExpression_Down_Queued ("Role_4", 950, 949, 1f);
    
    ShowSubtitleMacro (4, 28064);
    
    Character_PlayExpression_Macro ("Role_4", 947, 949);

    Character_PlayExpression_Up_Queued ("Role_1", 919, 918, 1f);
    
    Character_PlayExpression_Down_Queued ("Role_1", 954, 904, 1f);
    
    Sleep (1f);
    
    // Role_6 is turned toward whoever speaks next: Role_1 here, then Role_3 and Role_2 later.
    StoryObject_Look_Character ("Role_6", "Role_1");
    
    Character_PlayAnimation_Queued_Macro ("Role_1", 33, 32);
    
    Character_PlayExpression_Down_Queued ("Role_1", 905, 904, 3f);
    
    ShowSubtitleMacro (1, 28065);
    
    Character_PlayExpression_Down_Queued ("Role_1", 905, 904, 3f);
    
    ShowSubtitleMacro (1, 28066);
    
    Character_PlayExpression_Macro ("Role_1", 918, 904);
    
    StoryObject_Look_Character ("Role_6", "Role_3");
    
    Character_PlayAnimation_Queued_Macro ("Role_3", 33, 32);
    
    Character_PlayExpression_Up_Queued ("Role_3", 903, 942, 1f);
    
    Character_PlayExpression_Down_Queued ("Role_3", 905, 904, 2f);
    
    ShowSubtitleMacro (3, 28067);
    
    // Role_6 and Role_2 are repositioned before CameraCrossFade, so both are already in place when
    // Camera_1-1 takes over.
    StoryObject_Teleport ("Role_6", "R6p1");
    
    CharacterTeleport ("Role_2", "R2p1");
    
    // Camera_1-1 is entered by crossfading from Camera_1 over 0.5f. Camera_2, Camera_3 and
    // Camera_4 are entered through CameraEnable instead.
    CameraCrossFade ("Camera_1", "Camera_1-1", 0.5f);
    
    CameraStartToLookAtPoint ("Camera_1-1", "C1-1T1");
    
    MoveCamera ("Camera_1-1", "C1-1p2", 20f);
    
    Character_Look_Character ("Role_3", "Role_1");
    
    Character_Look_Character ("Role_1", "Role_3");
    
    Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3f);
    
    ShowSubtitleMacro (3, 28068);

    Character_PlayExpression_Macro("Role_3", 942, 904);
    
    Character_PlayAnimation_Queued_Macro ("Role_3", 34, 32);
    
    Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3f);
    
    ShowSubtitleMacro (3, 28069);
    
    Character_PlayExpression_Down_Queued ("Role_3", 905, 904, 3f);
    ShowSubtitleMacro (3, 28070);
    
    Character_PlayExpression_Macro ("Role_3", 942, 904);
    
    CharacterPlayAnimation ("Role_1", 14);
    
    CharacterPlayAnimation ("Role_3", 2);
    
    // All four characters and Role_6 move to their "p2" markers as a group, and TurnHead with 0
    // follows for Role_1 to Role_3 and Role_6, starting the second staging.
    CharacterTeleport ("Role_1", "R1p2");
    
    CharacterTeleport ("Role_2", "R2p2");
    
    CharacterTeleport ("Role_3", "R3p2");
    
    CharacterTeleport ("Role_4", "R4p2");
    
    StoryObject_Teleport ("Role_6", "R6p2");
    
    Character_TurnHead ("Role_1", 0);
    
    Character_TurnHead ("Role_2", 0);
    
    Character_TurnHead ("Role_3", 0);
    
    StoryObject_TurnHead ("Role_6", 0);
    
    Character_PlayAnimation_Queued_Macro ("Role_2", 12, 1);
    
    Character_PlayExpression_Up_Queued ("Role_3", 910, 909, 3f);
    
    CameraEnable ("Camera_2");
    
    MoveCamera ("Camera_2", "C2p2", 20f);
    
    Character_PlayExpression_Down_Queued ("Role_2", 954, 904, 2f);
    
    Sleep (1f);
    
    Character_PlayExpression_Down_Queued ("Role_2", 905, 904, 2f);
    
    ShowSubtitleMacro (2, 28071);
    
    Character_PlayExpression_Down_Queued ("Role_2", 905, 904, 3f);
    
    ShowSubtitleMacro (2, 28072);
    
    Character_PlayExpression_Down_Queued ("Role_2", 905, 904, 3f);
    
    ShowSubtitleMacro (2, 28073);
    
    Character_PlayExpression_Down_Queued ("Role_2", 905, 904, 3f);
    
    ShowSubtitleMacro (2, 28074);
    
    Character_PlayExpression_Down_Queued ("Role_2", 905, 904, 3f);
    
    ShowSubtitleMacro (2, 28075);
    
    Character_PlayExpression_Macro ("Role_2", 918, 904);
    
    Character_Look_Character ("Role_2", "Role_1");
    
    Character_Look_Character ("Role_3", "Role_2");
    
    Character_Look_Character ("Role_1", "Role_2");

    StoryObject_Look_Character ("Role_6", "Role_2");
    
    CameraEnable ("Camera_3");
    
    CameraStartToLookAtPoint ("Camera_3", "C3T1");
    
    MoveCamera ("Camera_3", "C3p2", 20f);
    
    Character_PlayExpression_Down_Queued ("Role_1", 905, 904, 3f);
    
    ShowSubtitleMacro (1, 28076);
    
    Character_PlayAnimation_Queued_Macro ("Role_1", 15, 1);
    
    Character_PlayExpression_Down_Queued ("Role_1", 905, 904, 3f);
    
    ShowSubtitleMacro (1, 28077);
    
    Character_PlayAnimation_Queued_Macro ("Role_1", 102, 1);
    
    Character_PlayExpression_Down_Queued ("Role_1", 905, 904, 3f);
    
    ShowSubtitleMacro (1, 28078);
    
    Character_PlayExpression_Macro ("Role_1", 901, 904);
    //02=======================================
    Character_PlayAnimation_Queued_Macro ("Role_2", 69, 1);
    
    Character_PlayExpression_Down_Queued ("Role_2", 905, 904, 3f);
    
    ShowSubtitleMacro (2, 28079);
    
    Character_PlayExpression_Macro ("Role_2", 918, 904);  
    //04
    
    Character_TurnHead ("Role_4", 0, 0.6f, 1f);
    
    Character_PlayExpression_Up_Queued ("Role_4", 903, 901, 3f);
    
    ShowSubtitleMacro ( 4, 28080);
    //03
    
    Character_TurnHead ("Role_3", 0);
    
    Character_PlayAnimation_Queued_Macro ("Role_3", 41, 42);
    
    Character_PlayExpression_Down_Queued ("Role_3", 905, 904, 3f);
    
    ShowSubtitleMacro (3, 28081);
    
    Character_PlayExpression_Macro ("Role_3", 909, 904);
    
    Character_PlayAnimation_Queued_Macro ("Role_3", 43, 1);
    //01
    
    Character_Look_Character ("Role_1", "Role_3");
    
    // Role_1 is given the same animation pair (69, 1) that Role_2 was given earlier.
    Character_PlayAnimation_Queued_Macro ("Role_1", 69, 1);
    
    Character_PlayExpression_Down_Queued ("Role_1", 905, 904, 3f);
    
    ShowSubtitleMacro (1, 28082);

    Character_PlayExpression_Macro("Role_1", 901, 904);

    Character_Look_Character("Role_1", "Role_2");

    Character_TurnHead("Role_2", 0);

    CharacterPlayAnimation("Role_2", 2);

    CameraEnable("Camera_4");

    CameraStartToLookAtPoint("Camera_4", "C4T1");

    MoveCamera("Camera_4", "C4p2", 20f);
    
    Character_PlayExpression_Up_Queued("Role_2", 919, 918, 2f);
    
    ShowSubtitleMacro (2, 28083);
    
    // These two subtitles for Role_2 run back to back, with no expression call between them.
    ShowSubtitleMacro (2, 28084);
    
    Character_PlayExpression_Up_Queued ("Role_2", 919, 918, 2f);
    
    ShowSubtitleMacro (2, 28085);
    
    // The closing fade passes (1f, 1f) and is followed by one more second of sleep. After that
    // come Story_Music_Off and ChangeMapToExplore, which takes an integer and four floats.
    // ChangeMapToExplore is the last call in the script.
    CameraFadeTo (1f, 1f);
    
    Sleep (1f);
    
    Story_Music_Off (1, 0f);
    
    ChangeMapToExplore (11001, 90.5f, 2.51f, 31f, 330f);
  }

}
