/*
 * Stages one scripted scene by overriding InitStories with a single straight run of calls
 * inherited from M_StoryBase: no fields, branches, loops or return values. Every participant is
 * named by string, with characters as "Role_N", cameras as "Camera_N" and placement or aim targets
 * as markers such as "C1p2", "C3T1" or "R64p3". The run has two parts. Each part opens with setup
 * placed between a CameraFadeTo whose first argument is 1 and one whose first argument is 0. The
 * file ends with CameraFadeTo(1, 1), Sleep(1) and BackToExplore. Because call order is the only
 * logic, moving a line changes what has already been set up when each later call runs.
 */
using UnityEngine;
/// <summary>
/// ME23006 declares nothing of its own beyond the InitStories override below.
/// </summary>
public class ME23006 : M_StoryBase
{
   /// <summary>
   /// Takes no input and returns nothing; its effect is the ordered sequence of base-class calls.
   /// Besides Sleep with 1, 1.5f, 2 or 3, only WaitCharacterMove and BackWaitAnyKey carry wait-like
   /// names.
   /// </summary>
   protected override void InitStories()
   {
      // The only ChangeAmbientLight call in the method; nothing here sets the three values 92, 107
      // and 130 back.
      ChangeAmbientLight(92, 107, 130);
      // Hair lights are switched off for Role_1 to Role_5 here and switched on again for the same
      // five roles in the second part's setup, even though Role_5 is only enabled in that second
      // part.
      DisableCharacterHairLight("Role_1");
      DisableCharacterHairLight("Role_2");
      DisableCharacterHairLight("Role_3");
      DisableCharacterHairLight("Role_4");
      DisableCharacterHairLight("Role_5");
      // This fade has first argument 1 and runs before any camera or character is enabled; its
      // counterpart CameraFadeTo(0, 1) comes only after every role below has its animation,
      // expression, facing and look target.
      CameraFadeTo(1, 0);
      // Story_Music is called four times in the method, always with 2, 0, 0 as the middle
      // arguments; only the first two arguments and the last one (0.7f once, otherwise 1) vary.
      Story_Music(65, 65, 2, 0, 0, 1);
      // Camera_1 is enabled now but only moved to C1p2 after all roles are posed. Every camera
      // made active later, by CameraEnable or as the target of CameraCrossFade, is also given a
      // MoveCamera to its own CNp2 marker.
      CameraEnable("Camera_1");
      // Eight roles are active in the first part: Role_1 to Role_4, Role_64, Role_239 and Role_240
      // through EnableCharacter, and Role_6 through StoryObject_Enable. Role_6 is addressed only
      // through StoryObject_ calls throughout, and no Character_ call ever targets it.
      EnableCharacter("Role_1");
      EnableCharacter("Role_2");
      EnableCharacter("Role_3");
      EnableCharacter("Role_4");
      StoryObject_Enable("Role_6");
      EnableCharacter("Role_64");
      EnableCharacter("Role_239");
      EnableCharacter("Role_240");
      // These starting ids come back later. For Role_1 to Role_4 and Role_239, every closing
      // Character_PlayAnimation_Queued_Macro with 54 passes the role's id from here as its second
      // argument. For example, Role_3 starts on 2 and its (54, 2) call returns to 2, while Role_1
      // starts on 1 and its (54, 1) calls return to 1.
      CharacterPlayAnimation("Role_1", 1);
      CharacterPlayAnimation("Role_2", 1);
      CharacterPlayAnimation("Role_3", 2);
      CharacterPlayAnimation("Role_4", 1);
      StoryObject_PlayAnim("Role_6", 1);
      CharacterPlayAnimation("Role_64", 26);
      CharacterPlayAnimation("Role_239", 194);
      CharacterPlayAnimation("Role_240", 194);
      // All seven expression pairs share 904 as their second id; only Role_3 (936) and Role_4
      // (934) differ in the first.
      Character_PlayExpression_Macro("Role_1", 901, 904);
      Character_PlayExpression_Macro("Role_2", 901, 904);
      Character_PlayExpression_Macro("Role_3", 936, 904);
      Character_PlayExpression_Macro("Role_4", 934, 904);
      Character_PlayExpression_Macro("Role_64", 901, 904);
      Character_PlayExpression_Macro("Role_239", 901, 904);
      Character_PlayExpression_Macro("Role_240", 901, 904);
      // Role_1 to Role_4 face Role_64 and Role_64 faces Role_1, all with third argument 0. Later
      // Character_Look_Character and StoryObject_Look_Character calls change look targets but
      // never call CharacterRotateToCharacter again in this part.
      CharacterRotateToCharacter("Role_1", "Role_64", 0);
      CharacterRotateToCharacter("Role_2", "Role_64", 0);
      CharacterRotateToCharacter("Role_3", "Role_64", 0);
      CharacterRotateToCharacter("Role_4", "Role_64", 0);
      CharacterRotateToCharacter("Role_64", "Role_1", 0);
      Character_Look_Character("Role_1", "Role_64");
      Character_Look_Character("Role_2", "Role_64");
      Character_Look_Character("Role_3", "Role_64");
      Character_Look_Character("Role_4", "Role_64");
      StoryObject_Look_Character("Role_6", "Role_64");
      MoveCamera("Camera_1", "C1p2", 20);
      // The fade with first argument 0 comes after all posing is done; two Sleep(1) calls, two
      // units in all, pass before the first queued animations.
      CameraFadeTo(0, 1);
      Sleep(1);
      Sleep(1);
      // Queued animations come in open and close pairs. Every (52, 53) call on a role is matched
      // by a later (54, n) call on the same role before that role's next (52, 53). Here all four
      // open together, and after Sleep(3) they close on 1, 1, 2 and 1.
      Character_PlayAnimation_Queued_Macro("Role_1", 52, 53);
      Character_PlayAnimation_Queued_Macro("Role_2", 52, 53);
      Character_PlayAnimation_Queued_Macro("Role_3", 52, 53);
      Character_PlayAnimation_Queued_Macro("Role_4", 52, 53);
      Sleep(3);
      Character_PlayAnimation_Queued_Macro("Role_1", 54, 1);
      Character_PlayAnimation_Queued_Macro("Role_2", 54, 1);
      Character_PlayAnimation_Queued_Macro("Role_3", 54, 2);
      Character_PlayAnimation_Queued_Macro("Role_4", 54, 1);
      Sleep(2);
      Character_Look_Character("Role_64", "Role_1");
      // A subtitle is staged as expression calls on the speaker, then ShowSubtitleMacro whose
      // first argument is the speaker's role number (64 for Role_64, 1 for Role_1), then usually a
      // Character_PlayExpression_Macro on that role once its lines end.
      Character_PlayExpression_Down_Queued("Role_64", 905, 904, 3);
      // Subtitle ids rise by exactly one at each ShowSubtitleMacro call in the method, from 18227
      // here to 18309 in the last call: 83 calls in all.
      ShowSubtitleMacro(64, 18227);
      Character_PlayExpression_Macro("Role_64", 901, 904);
      CameraEnable("Camera_2");
      MoveCamera("Camera_2", "C2p2", 15);
      Character_Look_Character("Role_1", "Role_64");
      Character_PlayAnimation_Queued_Macro("Role_1", 52, 53);
      // When Up_Queued and Down_Queued both come before a subtitle, Up_Queued is issued first.
      // Role_1 then gets three subtitles in a row, each with its own Down_Queued, and the closing
      // (54, 1) animation sits between the second and third.
      Character_PlayExpression_Up_Queued("Role_1", 919, 918, 1);
      Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2);
      ShowSubtitleMacro(1, 18228);
      Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3);
      ShowSubtitleMacro(1, 18229);
      Character_PlayAnimation_Queued_Macro("Role_1", 54, 1);
      Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3);
      ShowSubtitleMacro(1, 18230);
      // The closing Macro usually reuses the second id of the Down_Queued calls before it, here
      // 904. Later blocks on 922, 925, 937, 913 and 944 mostly follow the same pairing.
      Character_PlayExpression_Macro("Role_1", 918, 904);
      CameraEnable("Camera_3");
      // A look-at point is set before MoveCamera on Camera_3; Camera_6, 8, 10, 14, 16, 17 and 19
      // use the same order with their own CNT1 markers.
      CameraStartToLookAtPoint("Camera_3", "C3T1");
      MoveCamera("Camera_3", "C3p2", 20);
      Character_PlayExpression_Up_Queued("Role_64", 903, 901, 2);
      Character_PlayExpression_Down_Queued("Role_64", 954, 904, 2);
      Sleep(1.5f);
      Character_PlayExpression_Down_Queued("Role_64", 905, 904, 3);
      Character_PlayExpression_Down_Queued("Role_64", 905, 904, 3);
      ShowSubtitleMacro(64, 18231);
      Character_PlayExpression_Down_Queued("Role_64", 905, 904, 3);
      ShowSubtitleMacro(64, 18232);
      // The four-argument Character_TurnHead form takes 2 or 3, then 0.4f and 4. For Role_64, each
      // such call is undone with Character_TurnHead("Role_64", 0) before that role's next queued
      // animation, rotation or CharacterMove.
      Character_TurnHead("Role_64", 2, 0.4f, 4);
      // An Up_Queued and Down_Queued pair followed by a Sleep with no subtitle recurs through the
      // scene. The Sleep usually equals the Down_Queued last argument: 2 with Sleep(2) here, and 1
      // with Sleep(1) in most later cases.
      Character_PlayExpression_Up_Queued("Role_64", 935, 934, 2);
      Character_PlayExpression_Down_Queued("Role_64", 955, 904, 2);
      Sleep(2);
      // Role_6 is aimed at Role_1 before Role_1's subtitle and back at Role_64 before Role_64
      // speaks again.
      StoryObject_Look_Character("Role_6", "Role_1");
      Character_PlayAnimation_Queued_Macro("Role_1", 56, 1);
      Character_PlayExpression_Up_Queued("Role_1", 942, 918, 2);
      Character_PlayExpression_Down_Queued("Role_1", 945, 922, 3);
      ShowSubtitleMacro(1, 18233);
      Character_PlayExpression_Macro("Role_1", 918, 922);
      Character_Look_Character("Role_64", "Role_1");
      Character_PlayExpression_Up_Queued("Role_64", 942, 901, 2);
      Character_PlayExpression_Down_Queued("Role_64", 945, 944, 2);
      ShowSubtitleMacro(64, 18234);
      Sleep(1);
      Character_PlayExpression_Macro("Role_64", 901, 904);
      StoryObject_Look_Character("Role_6", "Role_64");
      CameraEnable("Camera_4");
      MoveCamera("Camera_4", "C4p2", 15);
      Character_PlayExpression_Up_Queued("Role_64", 935, 934, 2);
      Character_PlayExpression_Down_Queued("Role_64", 954, 904, 2);
      Sleep(2);
      Character_PlayExpression_Down_Queued("Role_64", 905, 904, 3);
      ShowSubtitleMacro(64, 18235);
      Character_PlayExpression_Down_Queued("Role_64", 905, 904, 3);
      ShowSubtitleMacro(64, 18236);
      Character_PlayExpression_Down_Queued("Role_64", 905, 904, 3);
      ShowSubtitleMacro(64, 18237);
      Character_PlayExpression_Macro("Role_64", 934, 904);
      // Role_2, Role_3, Role_4 and Role_6 are always re-aimed as a group of four look calls
      // whenever the speaker changes. The group targets Role_1 or Role_64, once Role_239, and
      // never a mix.
      Character_Look_Character("Role_2", "Role_1");
      Character_Look_Character("Role_3", "Role_1");
      Character_Look_Character("Role_4", "Role_1");
      StoryObject_Look_Character("Role_6", "Role_1");
      CameraEnable("Camera_5");
      MoveCamera("Camera_5", "C5p2", 20);
      Character_PlayAnimation_Queued_Macro("Role_1", 58, 1);
      Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3);
      ShowSubtitleMacro(1, 18238);
      Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3);
      ShowSubtitleMacro(1, 18239);
      Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3);
      ShowSubtitleMacro(1, 18240);
      Character_PlayExpression_Macro("Role_1", 918, 922);
      Character_Look_Character("Role_2", "Role_64");
      Character_Look_Character("Role_3", "Role_64");
      Character_Look_Character("Role_4", "Role_64");
      StoryObject_Look_Character("Role_6", "Role_64");
      // Down_Queued last arguments here are 1, 2 or 3; Role_64's two subtitles are split by an
      // Up/Down pair and Sleep(1).
      Character_PlayExpression_Down_Queued("Role_64", 944, 904, 1);
      ShowSubtitleMacro(64, 18241);
      Character_PlayExpression_Up_Queued("Role_64", 903, 901, 1);
      Character_PlayExpression_Down_Queued("Role_64", 955, 904, 1);
      Sleep(1);
      Character_PlayExpression_Down_Queued("Role_64", 905, 904, 3);
      ShowSubtitleMacro(64, 18242);
      Character_PlayExpression_Macro("Role_64", 901, 904);
      Character_PlayExpression_Down_Queued("Role_1", 945, 904, 2);
      ShowSubtitleMacro(1, 18243);
      Character_PlayExpression_Macro("Role_1", 918, 904);
      Character_TurnHead("Role_64", 2, 0.4f, 4);
      Character_PlayExpression_Up_Queued("Role_64", 919, 918, 2);
      Character_PlayExpression_Down_Queued("Role_64", 955, 904, 1);
      Sleep(1);
      Character_PlayExpression_Down_Queued("Role_64", 905, 904, 3);
      ShowSubtitleMacro(64, 18244);
      Character_PlayExpression_Macro("Role_64", 918, 904);
      // Role_64's head is reset to 0 before the (27, 1) animation, and Sleep(1.5f) holds before
      // Camera_6 takes over.
      Character_TurnHead("Role_64", 0);
      Character_PlayAnimation_Queued_Macro("Role_64", 27, 1);
      Sleep(1.5f);
      CameraEnable("Camera_6");
      CameraStartToLookAtPoint("Camera_6", "C6T1");
      MoveCamera("Camera_6", "C6p2", 15);
      Character_PlayExpression_Down_Queued("Role_64", 923, 922, 3);
      ShowSubtitleMacro(64, 18245);
      Character_PlayExpression_Down_Queued("Role_64", 923, 922, 3);
      ShowSubtitleMacro(64, 18246);
      Character_PlayExpression_Down_Queued("Role_64", 923, 922, 3);
      ShowSubtitleMacro(64, 18247);
      Character_PlayExpression_Up_Queued("Role_64", 935, 934, 2);
      Character_PlayExpression_Down_Queued("Role_64", 955, 904, 1);
      Sleep(1);
      Character_PlayExpression_Down_Queued("Role_64", 905, 904, 3);
      ShowSubtitleMacro(64, 18248);
      Character_PlayExpression_Macro("Role_64", 934, 904);
      CameraEnable("Camera_7");
      MoveCamera("Camera_7", "C7p2", 15);
      Character_PlayAnimation_Queued_Macro("Role_1", 52, 53);
      Character_PlayExpression_Up_Queued("Role_1", 935, 934, 3);
      Character_PlayExpression_Down_Queued("Role_1", 938, 937, 3);
      ShowSubtitleMacro(1, 18249);
      Character_PlayExpression_Macro("Role_1", 934, 937);
      Character_PlayAnimation_Queued_Macro("Role_1", 54, 1);
      Character_PlayExpression_Up_Queued("Role_64", 935, 934, 1);
      Character_PlayExpression_Down_Queued("Role_64", 955, 904, 2);
      Sleep(2);
      Character_PlayExpression_Down_Queued("Role_64", 905, 904, 3);
      ShowSubtitleMacro(64, 18250);
      // Role_64 opens with (52, 53) but closes with (54, 1) rather than its starting id 26; two
      // subtitles run between the open and the close.
      Character_PlayAnimation_Queued_Macro("Role_64", 52, 53);
      Character_PlayExpression_Up_Queued("Role_64", 935, 934, 2);
      Character_PlayExpression_Down_Queued("Role_64", 905, 904, 3);
      ShowSubtitleMacro(64, 18251);
      Character_PlayExpression_Down_Queued("Role_64", 905, 904, 3);
      ShowSubtitleMacro(64, 18252);
      Character_PlayAnimation_Queued_Macro("Role_64", 54, 1);
      // The first of two BackWaitAnyKey calls, placed between Role_64's closing animation and
      // Role_1's reply. The second comes after Role_2's subtitles in the second part.
      BackWaitAnyKey();
      Character_PlayExpression_Down_Queued("Role_1", 938, 937, 2);
      ShowSubtitleMacro(1, 18253);
      Character_PlayExpression_Macro("Role_1", 934, 937);
      // Role_64 is teleported to R64p2 just before the CharacterMove to R64p3; a later
      // CharacterMove sends it back to R64p2.
      CharacterTeleport("Role_64", "R64p2");
      CameraEnable("Camera_8");
      CameraStartToLookAtPoint("Camera_8", "C8T1");
      MoveCamera("Camera_8", "C8p2", 15);
      // Three Role_64 subtitles and a look change are issued between this CharacterMove and
      // WaitCharacterMove on the same role and marker R64p3. Only after the wait does the queued
      // (12, 3) animation run.
      CharacterMove("Role_64", "R64p3", 5, 0.25f, 11);
      Character_PlayExpression_Up_Queued("Role_64", 935, 901, 0.3f);
      Character_PlayExpression_Down_Queued("Role_64", 914, 913, 3);
      ShowSubtitleMacro(64, 18254);
      Character_Look_Character("Role_64", "Role_1");
      Character_PlayExpression_Down_Queued("Role_64", 914, 913, 3);
      ShowSubtitleMacro(64, 18255);
      Character_PlayExpression_Down_Queued("Role_64", 914, 913, 3);
      ShowSubtitleMacro(64, 18256);
      WaitCharacterMove("Role_64", "R64p3");
      Character_PlayAnimation_Queued_Macro("Role_64", 12, 3);
      Character_PlayExpression_Down_Queued("Role_64", 914, 913, 3);
      ShowSubtitleMacro(64, 18257);
      Character_PlayExpression_Macro("Role_64", 901, 913);
      Character_Look_Character("Role_2", "Role_1");
      Character_Look_Character("Role_3", "Role_1");
      Character_Look_Character("Role_4", "Role_1");
      StoryObject_Look_Character("Role_6", "Role_1");
      Character_PlayExpression_Up_Queued("Role_1", 919, 918, 2);
      Character_PlayExpression_Down_Queued("Role_1", 955, 904, 1);
      Sleep(1);
      Character_PlayAnimation_Queued_Macro("Role_1", 52, 53);
      Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3);
      ShowSubtitleMacro(1, 18258);
      Character_PlayAnimation_Queued_Macro("Role_1", 54, 1);
      Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3);
      ShowSubtitleMacro(1, 18259);
      Character_PlayExpression_Macro("Role_1", 918, 922);
      // Role_1's arm sequence chains 31 to 32, then queued 39 back to 32. The same (39, 32)
      // repeats before a later subtitle, and (40, 1) after Camera_10 starts closing it.
      Character_PlayAnimation_Wait_PlayAnimation_Macro("Role_1", 31, 32);
      Character_PlayAnimation_Queued_Macro("Role_1", 39, 32);
      Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3);
      ShowSubtitleMacro(1, 18260);
      Character_PlayExpression_Macro("Role_1", 918, 922);
      // Role_64 is set to 901/904 and Camera_9 moves before Role_64's subtitle, with no
      // Down_Queued for that one subtitle.
      Character_PlayExpression_Macro("Role_64", 901, 904);
      CameraEnable("Camera_9");
      MoveCamera("Camera_9", "C9p2", 25);
      ShowSubtitleMacro(64, 18261);
      Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3);
      ShowSubtitleMacro(1, 18262);
      Character_PlayExpression_Macro("Role_1", 918, 922);
      Character_Look_Character("Role_2", "Role_64");
      Character_Look_Character("Role_3", "Role_64");
      Character_Look_Character("Role_4", "Role_64");
      StoryObject_Look_Character("Role_6", "Role_64");
      Character_TurnHead("Role_64", 2, 0.4f, 4);
      Character_PlayExpression_Up_Queued("Role_64", 903, 901, 2);
      Character_PlayExpression_Down_Queued("Role_64", 905, 904, 2);
      ShowSubtitleMacro(64, 18263);
      Character_PlayExpression_Macro("Role_64", 901, 904);
      Character_Look_Character("Role_2", "Role_1");
      Character_Look_Character("Role_3", "Role_1");
      Character_Look_Character("Role_4", "Role_1");
      StoryObject_Look_Character("Role_6", "Role_1");
      Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3);
      ShowSubtitleMacro(1, 18264);
      Character_PlayAnimation_Queued_Macro("Role_1", 39, 32);
      Character_PlayExpression_Down_Queued("Role_1", 926, 925, 3);
      ShowSubtitleMacro(1, 18265);
      Character_PlayExpression_Macro("Role_1", 918, 925);
      Character_Look_Character("Role_2", "Role_64");
      Character_Look_Character("Role_3", "Role_64");
      Character_Look_Character("Role_4", "Role_64");
      StoryObject_Look_Character("Role_6", "Role_64");
      Character_PlayExpression_Up_Queued("Role_64", 903, 901, 1);
      Character_PlayExpression_Down_Queued("Role_64", 955, 904, 1);
      Sleep(1);
      Character_TurnHead("Role_64", 0);
      // The two-argument Character_PlayExpression_Up, used here with 903, has no queued variant's
      // third id or time. It precedes a second subtitle in a row for Role_64.
      Character_PlayAnimation_Queued_Macro("Role_64", 41, 42);
      Character_PlayExpression_Down_Queued("Role_64", 905, 904, 3);
      ShowSubtitleMacro(64, 18266);
      Character_PlayExpression_Up("Role_64", 903);
      ShowSubtitleMacro(64, 18267);
      Character_PlayExpression_Macro("Role_64", 903, 904);
      // Camera_10 is enabled once and moved twice, to C10p2 with 10 and later to C10p3 with 20,
      // without a new CameraEnable in between; Camera_14 does the same with C14p2 and C14p3.
      CameraEnable("Camera_10");
      CameraStartToLookAtPoint("Camera_10", "C10T1");
      MoveCamera("Camera_10", "C10p2", 10);
      Character_Look_Character("Role_2", "Role_1");
      Character_Look_Character("Role_3", "Role_1");
      Character_Look_Character("Role_4", "Role_1");
      StoryObject_Look_Character("Role_6", "Role_1");
      Character_PlayAnimation_Queued_Macro("Role_1", 40, 1);
      Character_PlayExpression_Down_Queued("Role_1", 926, 925, 3);
      ShowSubtitleMacro(1, 18268);
      Character_PlayExpression_Down_Queued("Role_1", 926, 925, 3);
      ShowSubtitleMacro(1, 18269);
      Character_PlayExpression_Macro("Role_1", 918, 925);
      Character_Look_Character("Role_2", "Role_64");
      Character_Look_Character("Role_3", "Role_64");
      Character_Look_Character("Role_4", "Role_64");
      StoryObject_Look_Character("Role_6", "Role_64");
      MoveCamera("Camera_10", "C10p3", 20);
      Character_PlayExpression_Down_Queued("Role_64", 905, 904, 2);
      ShowSubtitleMacro(64, 18270);
      // Up_Queued here and below takes 0.3f as its last argument, shorter than any Down_Queued
      // value in the method.
      Character_PlayExpression_Up_Queued("Role_64", 903, 919, 0.3f);
      Character_PlayExpression_Down_Queued("Role_64", 905, 904, 3);
      ShowSubtitleMacro(64, 18271);
      Character_TurnHead("Role_64", 3, 0.4f, 4);
      Character_PlayExpression_Up_Queued("Role_64", 919, 918, 0.3f);
      Character_PlayExpression_Down_Queued("Role_64", 905, 904, 3);
      ShowSubtitleMacro(64, 18272);
      CameraEnable("Camera_12");
      MoveCamera("Camera_12", "C12p2", 10);
      Character_PlayExpression_Down_Queued("Role_64", 955, 904, 1);
      Sleep(1);
      Character_TurnHead("Role_64", 0);
      // Role_64's head was reset just before this chained (43, 1) animation; Role_2 starts queued
      // (10, 11) in the same step.
      Character_PlayAnimation_Wait_PlayAnimation_Macro("Role_64", 43, 1);
      Character_PlayAnimation_Queued_Macro("Role_2", 10, 11);
      Character_PlayExpression_Down_Queued("Role_64", 905, 904, 3);
      ShowSubtitleMacro(64, 18273);
      Character_PlayExpression_Up_Queued("Role_64", 919, 918, 1);
      Character_PlayExpression_Down_Queued("Role_64", 905, 904, 3);
      ShowSubtitleMacro(64, 18274);
      Character_PlayExpression_Macro("Role_64", 918, 904);
      Character_Look_Character("Role_2", "Role_1");
      Character_Look_Character("Role_3", "Role_1");
      Character_Look_Character("Role_4", "Role_1");
      StoryObject_Look_Character("Role_6", "Role_1");
      CameraEnable("Camera_14");
      CameraStartToLookAtPoint("Camera_14", "C14T1");
      MoveCamera("Camera_14", "C14p2", 8);
      Character_PlayExpression_Down_Queued("Role_1", 926, 925, 3);
      ShowSubtitleMacro(1, 18275);
      Character_PlayExpression_Macro("Role_1", 918, 925);
      MoveCamera("Camera_14", "C14p3", 3);
      Character_TurnHead("Role_1", 0);
      // After Role_1's (126, 127) animation and Sleep(2), Role_3 and Role_4 get 944/904
      // expressions and open (7, 8), which close later with (9, 2); Role_2 plays (12, 1).
      Character_PlayAnimation_Queued_Macro("Role_1", 126, 127);
      Sleep(2);
      Character_PlayExpression_Down_Queued("Role_3", 944, 904, 2);
      Character_PlayExpression_Down_Queued("Role_4", 944, 904, 2);
      Character_PlayAnimation_Queued_Macro("Role_4", 7, 8);
      Character_PlayAnimation_Queued_Macro("Role_2", 12, 1);
      Character_PlayAnimation_Queued_Macro("Role_3", 7, 8);
      // The second music change, the only one with last argument 0.7f; Role_64's subtitle 18277
      // follows with no expression call on Role_64.
      Story_Music(131, 131, 2, 0, 0, 0.7f);
      Character_PlayExpression_Up("Role_1", 919);
      Character_PlayExpression_Down_Queued("Role_1", 926, 925, 3);
      ShowSubtitleMacro(1, 18276);
      Character_PlayExpression_Macro("Role_1", 919, 925);
      ShowSubtitleMacro(64, 18277);
      Character_PlayAnimation_Queued_Macro("Role_4", 9, 2);
      Character_PlayAnimation_Queued_Macro("Role_3", 9, 2);
      CameraEnable("Camera_16");
      CameraStartToLookAtPoint("Camera_16", "C16T1");
      MoveCamera("Camera_16", "C16p2", 20);
      Character_Look_Character("Role_2", "Role_64");
      Character_Look_Character("Role_3", "Role_64");
      Character_Look_Character("Role_4", "Role_64");
      StoryObject_Look_Character("Role_6", "Role_64");
      Character_PlayExpression_Up_Queued("Role_64", 919, 918, 1);
      Character_PlayExpression_Down_Queued("Role_64", 955, 904, 1);
      Sleep(1);
      Character_TurnHead("Role_64", 0);
      // Role_64's head is reset before it rotates to 90f with 1f and 5, then turned again with the
      // four-argument form. The same reset-before-move order comes right before its CharacterMove
      // back to R64p2.
      CharacterRotateToAngleMacro("Role_64", 90f, 1f, 5);
      Character_TurnHead("Role_64", 3, 0.4f, 4);
      Character_PlayExpression_Down_Queued("Role_64", 905, 904, 3);
      ShowSubtitleMacro(64, 18278);
      // Role_239 first looks at Role_64 and then at Role_1, while Role_6 is aimed at Role_239: the
      // first calls in the method to move Role_239 out of its starting pose.
      Character_Look_Character("Role_239", "Role_64");
      Character_PlayExpression_Down_Queued("Role_64", 905, 904, 3);
      ShowSubtitleMacro(64, 18279);
      Character_PlayExpression_Macro("Role_64", 918, 904);
      StoryObject_Look_Character("Role_6", "Role_239");
      Character_Look_Character("Role_239", "Role_1");
      Character_TurnHead("Role_64", 0);
      CharacterMove("Role_64", "R64p2", 5, 0.5f, 11);
      Character_PlayAnimation_Queued_Macro("Role_1", 128, 26);
      Character_PlayExpression_Up_Queued("Role_1", 942, 901, 3);
      Character_PlayExpression_Down_Queued("Role_1", 945, 944, 3);
      ShowSubtitleMacro(1, 18280);
      Character_PlayExpression_Macro("Role_1", 901, 944);
      // Role_239's move passes 195 and ends on 194, its starting animation id. WaitCharacterMove
      // follows at once with the same marker, so no other call is issued between the move and its
      // wait.
      CharacterMove("Role_239", "R239p2", 195, 0.5f, 194);
      WaitCharacterMove("Role_239", "R239p2");
      Character_PlayAnimation_Queued_Macro("Role_239", 52, 53);
      Character_PlayExpression_Down_Queued("Role_239", 905, 904, 3);
      // First subtitle with 239 as speaker; Role_239 then opens and closes (52, 53) and (54, 194)
      // twice around its next subtitles.
      ShowSubtitleMacro(239, 18281);
      Character_PlayExpression_Macro("Role_239", 901, 904);
      Character_Look_Character("Role_2", "Role_1");
      Character_Look_Character("Role_3", "Role_1");
      Character_Look_Character("Role_4", "Role_1");
      StoryObject_Look_Character("Role_6", "Role_1");
      Character_PlayExpression_Up_Queued("Role_1", 919, 918, 1);
      Character_PlayExpression_Down_Queued("Role_1", 955, 925, 1);
      Sleep(1);
      Character_PlayExpression_Down_Queued("Role_1", 926, 925, 3);
      ShowSubtitleMacro(1, 18282);
      Character_PlayExpression_Down_Queued("Role_1", 926, 925, 3);
      ShowSubtitleMacro(1, 18283);
      Character_PlayExpression_Macro("Role_1", 918, 925);
      // The only time the listener group of Role_2 to Role_4 and Role_6 is aimed at Role_239
      // rather than Role_1 or Role_64.
      Character_Look_Character("Role_2", "Role_239");
      Character_Look_Character("Role_3", "Role_239");
      Character_Look_Character("Role_4", "Role_239");
      StoryObject_Look_Character("Role_6", "Role_239");
      Character_PlayAnimation_Queued_Macro("Role_239", 54, 194);
      Character_PlayExpression_Down_Queued("Role_239", 905, 904, 3);
      ShowSubtitleMacro(239, 18284);
      Character_PlayExpression_Down_Queued("Role_239", 905, 904, 3);
      ShowSubtitleMacro(239, 18285);
      Character_PlayAnimation_Queued_Macro("Role_239", 52, 53);
      Character_PlayExpression_Down_Queued("Role_239", 905, 904, 3);
      ShowSubtitleMacro(239, 18286);
      Character_PlayExpression_Macro("Role_239", 901, 904);
      Character_PlayAnimation_Queued_Macro("Role_239", 54, 194);
      CameraEnable("Camera_17");
      CameraStartToLookAtPoint("Camera_17", "C17T1");
      MoveCamera("Camera_17", "C17p2", 20);
      Character_Look_Character("Role_2", "Role_1");
      Character_Look_Character("Role_3", "Role_1");
      Character_Look_Character("Role_4", "Role_1");
      Character_Look_Character("Role_1", "Role_64");
      StoryObject_Look_Character("Role_6", "Role_1");
      Character_PlayAnimation_Queued_Macro("Role_1", 27, 1);
      Character_PlayExpression_Down_Queued("Role_1", 926, 925, 3);
      ShowSubtitleMacro(1, 18287);
      Character_PlayExpression_Down_Queued("Role_1", 926, 925, 3);
      ShowSubtitleMacro(1, 18288);
      Character_PlayExpression_Macro("Role_1", 918, 925);
      Character_Look_Character("Role_2", "Role_64");
      Character_Look_Character("Role_3", "Role_64");
      Character_Look_Character("Role_4", "Role_64");
      StoryObject_Look_Character("Role_6", "Role_64");
      Character_PlayAnimation_Queued_Macro("Role_64", 12, 3);
      Character_PlayExpression_Up("Role_64", 919);
      Character_PlayExpression_Down_Queued("Role_64", 926, 925, 3);
      ShowSubtitleMacro(64, 18289);
      // Scene_Sound_Off(0) comes directly before the third music change, whose first two arguments
      // differ (195, 100), unlike the matched pairs 65/65 and 131/131 before it.
      Scene_Sound_Off(0);
      Story_Music(195, 100, 2, 0, 0, 1);
      Character_PlayExpression_Down_Queued("Role_64", 926, 925, 3);
      ShowSubtitleMacro(64, 18290);
      Character_PlayExpression_Macro("Role_64", 919, 925);
      // Second part's setup: after this fade and Sleep(1), hair lights are restored, every head is
      // reset and all first-part roles are teleported, all before the next fade with first
      // argument 0.
      CameraFadeTo(1, 1);
      Sleep(1);
      EnableCharacterHairLight("Role_1");
      EnableCharacterHairLight("Role_2");
      EnableCharacterHairLight("Role_3");
      EnableCharacterHairLight("Role_4");
      EnableCharacterHairLight("Role_5");
      // Heads are reset for all eight first-part roles, with Role_6 handled through
      // StoryObject_TurnHead.
      Character_TurnHead("Role_1", 0);
      Character_TurnHead("Role_2", 0);
      Character_TurnHead("Role_3", 0);
      Character_TurnHead("Role_4", 0);
      StoryObject_TurnHead("Role_6", 0);
      Character_TurnHead("Role_64", 0);
      Character_TurnHead("Role_239", 0);
      Character_TurnHead("Role_240", 0);
      // Role_64, Role_239 and Role_240 go to their p1 markers; Role_1 to Role_4 and Role_6 go to
      // p2 markers. Role_5, Role_526 and Role_527 are enabled next without any teleport.
      CharacterTeleport("Role_64", "R64p1");
      CharacterTeleport("Role_239", "R239p1");
      CharacterTeleport("Role_240", "R240p1");
      CharacterTeleport("Role_1", "R1p2");
      CharacterTeleport("Role_2", "R2p2");
      CharacterTeleport("Role_3", "R3p2");
      CharacterTeleport("Role_4", "R4p2");
      StoryObject_Teleport("Role_6", "R6p2");
      // Role_526 and Role_527 appear only here and in their animation 194 calls below; Role_5 also
      // gets an expression and speaks once, in the final subtitle.
      EnableCharacter("Role_5");
      EnableCharacter("Role_526");
      EnableCharacter("Role_527");
      // Role_4 now starts on 2 instead of the 1 it used in the first part.
      CharacterPlayAnimation("Role_1", 1);
      CharacterPlayAnimation("Role_2", 1);
      CharacterPlayAnimation("Role_3", 2);
      CharacterPlayAnimation("Role_4", 2);
      CharacterPlayAnimation("Role_5", 1);
      StoryObject_PlayAnim("Role_6", 1);
      CharacterPlayAnimation("Role_64", 26);
      CharacterPlayAnimation("Role_239", 194);
      CharacterPlayAnimation("Role_240", 194);
      CharacterPlayAnimation("Role_526", 194);
      CharacterPlayAnimation("Role_527", 194);
      // Only Role_2 to Role_4 are rotated toward Role_1 with 0, and they look at it too; Role_1
      // and Role_5 keep their teleported facing.
      CharacterRotateToCharacter("Role_2", "Role_1", 0);
      CharacterRotateToCharacter("Role_3", "Role_1", 0);
      CharacterRotateToCharacter("Role_4", "Role_1", 0);
      Character_Look_Character("Role_2", "Role_1");
      Character_Look_Character("Role_3", "Role_1");
      Character_Look_Character("Role_4", "Role_1");
      Character_PlayExpression_Macro("Role_1", 918, 925);
      Character_PlayExpression_Macro("Role_2", 918, 922);
      Character_PlayExpression_Macro("Role_3", 934, 937);
      Character_PlayExpression_Macro("Role_4", 934, 937);
      Character_PlayExpression_Macro("Role_5", 934, 904);
      CameraEnable("Camera_18");
      // Camera_18 is moved before the fade in; after Sleep(1), music changes to 6/8 and Sleep(3)
      // holds before the cross fade.
      MoveCamera("Camera_18", "C18p2", 10);
      CameraFadeTo(0, 1);
      Sleep(1);
      Story_Music(6, 8, 2, 0, 0, 1);
      Sleep(3);
      // Cross fades from Camera_18 to Camera_19 over 0.5f instead of calling CameraEnable;
      // Camera_21 to Camera_22 later uses the same form.
      CameraCrossFade("Camera_18", "Camera_19", 0.5f);
      CameraStartToLookAtPoint("Camera_19", "C19T1");
      MoveCamera("Camera_19", "C19p2", 20);
      StoryObject_Look_Character("Role_6", "Role_1");
      Character_PlayExpression_Down_Queued("Role_1", 926, 925, 3);
      ShowSubtitleMacro(1, 18291);
      Character_PlayAnimation_Queued_Macro("Role_1", 103, 1);
      Character_PlayExpression_Down_Queued("Role_1", 926, 925, 3);
      ShowSubtitleMacro(1, 18292);
      // Most Play_SoundEffect calls in this part directly precede a Role_6 StoryObject_ call: a
      // rotation here, then queued animations with ids 3014/3015, 3016 and 3018. Sound ids 6544,
      // 6542, 6519 and 6525 take last argument 2 or 1.
      Play_SoundEffect(6544, 2);
      StoryObject_RotateTo_Character("Role_6", "Role_1", 2);
      StoryObject_PlayAnimation_Queued_Macro("Role_6", 3003, 1);
      Character_PlayAnimation_Queued_Macro("Role_1", 58, 1);
      Character_PlayExpression_Down_Queued("Role_1", 926, 925, 3);
      ShowSubtitleMacro(1, 18293);
      Character_PlayExpression_Macro("Role_1", 918, 925);
      Play_SoundEffect(6542, 2);
      StoryObject_PlayAnimation_Queued_Macro("Role_6", 3014, 3015);
      // Role_2's first subtitles in the method, opened with queued (56, 2) and closed on 918/922.
      Character_PlayAnimation_Queued_Macro("Role_2", 56, 2);
      Character_PlayExpression_Down_Queued("Role_2", 923, 922, 3);
      ShowSubtitleMacro(2, 18294);
      Character_PlayExpression_Down_Queued("Role_2", 923, 922, 3);
      ShowSubtitleMacro(2, 18295);
      Character_PlayExpression_Macro("Role_2", 918, 922);
      BackWaitAnyKey();
      Character_PlayExpression_Down_Queued("Role_3", 938, 937, 3);
      ShowSubtitleMacro(3, 18296);
      Character_PlayAnimation_Queued_Macro("Role_3", 52, 53);
      // Role_3's head is turned with the four-argument form and left so; afterwards only its look
      // target is changed to Role_1.
      Character_TurnHead("Role_3", 2, 0.4f, 4);
      Character_PlayExpression_Down_Queued("Role_3", 938, 937, 3);
      ShowSubtitleMacro(3, 18297);
      Character_PlayExpression_Macro("Role_3", 934, 937);
      Character_PlayAnimation_Queued_Macro("Role_3", 54, 2);
      Character_Look_Character("Role_3", "Role_1");
      // Role_1's head goes to 2 for one subtitle and back to 0 with the same 0.4f and 4 before its
      // queued (58, 1) animation.
      Character_TurnHead("Role_1", 2, 0.4f, 4);
      Character_PlayExpression_Down_Queued("Role_1", 926, 925, 3);
      ShowSubtitleMacro(1, 18298);
      Play_SoundEffect(6544, 1);
      StoryObject_PlayAnimation_Queued_Macro("Role_6", 3016, 1);
      Character_TurnHead("Role_1", 0, 0.4f, 4);
      Character_PlayAnimation_Queued_Macro("Role_1", 58, 1);
      Character_PlayExpression_Down_Queued("Role_1", 926, 925, 3);
      ShowSubtitleMacro(1, 18299);
      Character_PlayExpression_Down_Queued("Role_1", 926, 925, 3);
      ShowSubtitleMacro(1, 18300);
      Character_PlayExpression_Macro("Role_1", 918, 925);
      Character_PlayAnimation_Queued_Macro("Role_3", 13, 14);
      Character_PlayExpression_Down_Queued("Role_3", 938, 937, 2);
      ShowSubtitleMacro(3, 18301);
      Character_PlayExpression_Macro("Role_3", 934, 937);
      Character_PlayExpression_Down_Queued("Role_4", 905, 904, 3);
      ShowSubtitleMacro(4, 18302);
      Character_PlayExpression_Down_Queued("Role_4", 905, 904, 3);
      ShowSubtitleMacro(4, 18303);
      Character_PlayExpression_Macro("Role_3", 934, 904);
      // Role_6's head is reset and it is rotated to 270f over 1f. Role_1 is rotated to the same
      // 270f with 0.5f and 5 under Camera_21 and then looks at Role_4.
      StoryObject_TurnHead("Role_6", 0);
      StoryObject_RotateTo_Angle("Role_6", 270f, 1f);
      CameraEnable("Camera_21");
      MoveCamera("Camera_21", "C21p2", 20);
      CharacterRotateToAngleMacro("Role_1", 270f, 0.5f, 5);
      Character_Look_Character("Role_1", "Role_4");
      Character_PlayExpression_Up_Queued("Role_1", 902, 901, 1);
      Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3);
      ShowSubtitleMacro(1, 18304);
      Character_TurnHead("Role_1", 0);
      // Role_1's next four subtitles use the 914/913 expression pair, with queued animations 69
      // and then 56, and a sound effect before the last two.
      Character_PlayAnimation_Queued_Macro("Role_1", 69, 1);
      Character_PlayExpression_Down_Queued("Role_1", 914, 913, 3);
      ShowSubtitleMacro(1, 18305);
      Character_PlayExpression_Down_Queued("Role_1", 914, 913, 3);
      ShowSubtitleMacro(1, 18306);
      StoryObject_Look_Character("Role_6", "Role_1");
      Play_SoundEffect(6519, 1);
      Character_PlayAnimation_Queued_Macro("Role_1", 56, 1);
      Character_PlayExpression_Down_Queued("Role_1", 914, 913, 3);
      ShowSubtitleMacro(1, 18307);
      Character_PlayExpression_Down_Queued("Role_1", 914, 913, 3);
      ShowSubtitleMacro(1, 18308);
      Character_PlayExpression_Macro("Role_1", 901, 913);
      Play_SoundEffect(6525, 1);
      StoryObject_PlayAnimation_Queued_Macro("Role_6", 3018, 1);
      Sleep(1);
      // Camera_22 replaces Camera_21 by cross fade. Sleep(3) then comes before Role_5's single
      // subtitle, 18309, the last id in the run, which has no expression call around it.
      CameraCrossFade("Camera_21", "Camera_22", 0.5f);
      MoveCamera("Camera_22", "C22p2", 10);
      Sleep(3);
      ShowSubtitleMacro(5, 18309);
      Sleep(1);
      // Closes as the first part opened: fade with first argument 1, Sleep(1), then BackToExplore
      // as the final call, with nothing after it.
      CameraFadeTo(1, 1);
      Sleep(1);
      BackToExplore();
   }
}
