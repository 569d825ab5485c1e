/*
 * Scripts one dialogue scene as a straight run of calls to methods inherited from M_StoryBase,
 * issued from the InitStories override with no branches or loops. Setup enables the cast and
 * Role_6, sets starting animations and expressions, starts moves and a camera pan, then makes a
 * fade call. After that, each spoken line is one beat: turn the listeners' Look calls toward the
 * speaker, sometimes switch camera, queue expressions on the speaker, show the subtitle, then
 * reset the speaker's expression. The only shared state is role, camera and point names passed as
 * strings, so a renamed one has to be changed in every call that names it.
 */
using UnityEngine;

public class ME25004 : M_StoryBase
{
    /// <summary>
    /// Calls are issued strictly in source order, and the whole scene, including its exit through
    /// BackToExplore, is in this one override.
    /// </summary>
    protected override void InitStories()
    {
        // ChangeAmbientLight takes three integers; this scene and ME25005 pass 68, 89, 120, while
        // ME26001 passes 80, 104, 140.
        this.ChangeAmbientLight(68, 89, 120);
        // The first fade call takes 1f, 0f and the one after setup takes 0f, 1f, so every role is
        // enabled, animated and given an expression between the two.
        this.CameraFadeTo(1f, 0f);
        this.Story_Music_Off(1, 0f);
        this.CameraEnable("Camera_1");
        // Role_1, Role_2, Role_3 and Role_5 go through EnableCharacter, while Role_6 goes through
        // StoryObject_Enable; every later call on Role_6 in this scene uses the StoryObject_
        // family, so new calls on it should too.
        this.EnableCharacter("Role_1");
        this.EnableCharacter("Role_2");
        this.EnableCharacter("Role_3");
        this.EnableCharacter("Role_5");
        this.StoryObject_Enable("Role_6");
        this.CharacterPlayAnimation("Role_1", 1);
        this.CharacterPlayAnimation("Role_2", 1);
        this.CharacterPlayAnimation("Role_3", 1);
        this.CharacterPlayAnimation("Role_5", 1);
        this.StoryObject_PlayAnim("Role_6", 1);
        // Each character starts on the pair 901, 904; later beats reset the speaker to whatever
        // pair its last queued calls ended on.
        this.Character_PlayExpression_Macro("Role_1", 901, 904);
        this.Character_PlayExpression_Macro("Role_2", 901, 904);
        this.Character_PlayExpression_Macro("Role_3", 901, 904);
        this.Character_PlayExpression_Macro("Role_5", 901, 904);
        this.Character_Look_Character("Role_3", "Role_1");
        this.Character_Look_Character("Role_5", "Role_1");
        // These CharacterMove calls target R1p2 and R2p2, and the WaitCharacterMove calls further
        // down repeat the same role and point pairs, so changing a target here means changing it
        // there as well.
        this.CharacterMove("Role_1", "R1p2", 5, 0.5f, 1);
        this.CharacterMove("Role_2", "R2p2", 5, 0.5f, 1);
        // Role_6 moves through StoryObject_Move_PlayAnim and has no wait call of its own before
        // the dialogue starts.
        this.StoryObject_Move_PlayAnim("Role_6", "R6p2", 5, 2);
        this.MoveCamera("Camera_1", "C1p2", 20f);
        this.CameraFadeTo(0f, 1f);
        // Two Sleep(1f) calls in a row give 2f of waiting after the fade call, ahead of the waits
        // on the two moves.
        this.Sleep(1f);
        this.Sleep(1f);
        this.WaitCharacterMove("Role_1", "R1p2");
        this.WaitCharacterMove("Role_2", "R2p2");
        // Each spoken line from here follows one pattern: an optional queued animation, an
        // Up_Queued and one or more Down_Queued expression calls on the speaker,
        // ShowSubtitleMacro, then Character_PlayExpression_Macro. The reset pair is the second
        // values of the last Up and Down calls: Up 908, 907 and Down 914, 913 give 907, 913.
        this.Character_PlayAnimation_Queued_Macro("Role_5", 56, 1);
        this.Character_PlayExpression_Up_Queued("Role_5", 908, 907, 1f);
        this.Character_PlayExpression_Down_Queued("Role_5", 914, 913, 2f);
        // The first argument matches the speaker's role suffix, 5 for Role_5, and holds for every
        // subtitle in this scene; the second argument is different for each subtitle.
        this.ShowSubtitleMacro(5, 22277);
        this.Character_PlayExpression_Macro("Role_5", 907, 913);
        this.Character_PlayExpression_Up_Queued("Role_1", 902, 901, 1.5f);
        this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
        this.ShowSubtitleMacro(1, 22278);
        this.Character_PlayExpression_Macro("Role_1", 901, 904);
        this.Character_PlayExpression_Macro("Role_3", 907, 913);
        // Role_3 and Role_5 are placed at R3p2 and R5p2 before Camera_2 is enabled, so their new
        // positions are set by the time the view switches.
        this.CharacterTeleport("Role_3", "R3p2");
        this.CharacterTeleport("Role_5", "R5p2");
        // Each camera change is CameraEnable, an optional CameraStartToLookAtPoint on a point
        // named C followed by the camera number and T1, then MoveCamera to the matching p2 point
        // at 20f, here C2T1 and C2p2.
        this.CameraEnable("Camera_2");
        this.CameraStartToLookAtPoint("Camera_2", "C2T1");
        this.MoveCamera("Camera_2", "C2p2", 20f);
        this.Character_Look_Character("Role_3", "Role_5");
        this.StoryObject_Look_Character("Role_6", "Role_5");
        this.Character_PlayAnimation_Queued_Macro("Role_5", 69, 1);
        this.Character_PlayExpression_Up_Queued("Role_5", 908, 907, 1f);
        this.Character_PlayExpression_Down_Queued("Role_5", 914, 913, 2f);
        this.ShowSubtitleMacro(5, 22279);
        // A speech of several lines repeats only the Down_Queued call before each further
        // subtitle; the Up_Queued call is made once per speech.
        this.Character_PlayExpression_Down_Queued("Role_5", 914, 913, 2f);
        this.ShowSubtitleMacro(5, 22280);
        this.Character_PlayExpression_Macro("Role_5", 907, 913);
        this.Character_Look_Character("Role_1", "Role_3");
        this.Character_Look_Character("Role_3", "Role_1");
        this.StoryObject_Look_Character("Role_6", "Role_3");
        this.Character_PlayAnimation_Queued_Macro("Role_3", 56, 1);
        this.Character_PlayExpression_Up_Queued("Role_3", 908, 907, 0.5f);
        this.Character_PlayExpression_Down_Queued("Role_3", 914, 913, 3f);
        this.ShowSubtitleMacro(3, 22281);
        this.Character_PlayExpression_Macro("Role_3", 901, 904);
        this.StoryObject_Look_Character("Role_6", "Role_1");
        // Here Down_Queued with 955, 904 at 2f is followed by Sleep(2f) instead of a subtitle, the
        // sleep matching the queued time; ME26001 pairs 955 with 1f and Sleep(1f) the same way.
        this.Character_PlayExpression_Down_Queued("Role_1", 955, 904, 2f);
        this.Sleep(2f);
        this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
        this.ShowSubtitleMacro(1, 22282);
        this.Character_PlayExpression_Macro("Role_1", 901, 904);
        this.Character_Look_Character("Role_1", "Role_5");
        this.StoryObject_Look_Character("Role_6", "Role_5");
        // Role_5's two-part animation pairs run in series: 10, 11 here is followed by 12, 1 before
        // its next long speech, and 13, 14 is later followed by 15, 1; Role_2 likewise runs 52, 53
        // and then 54, 1.
        this.Character_PlayAnimation_Queued_Macro("Role_5", 10, 11);
        this.Character_PlayExpression_Up_Queued("Role_5", 903, 942, 1f);
        this.Character_PlayExpression_Down_Queued("Role_5", 945, 944, 3f);
        // Up here uses 903, 942 and Down 945, 944, so the reset after this line is 942, 944 rather
        // than the 907, 913 pair used around it.
        this.ShowSubtitleMacro(5, 22329);
        this.Character_PlayExpression_Macro("Role_5", 942, 944);
        this.StoryObject_Look_Character("Role_6", "Role_1");
        this.CameraEnable("Camera_3");
        this.CameraStartToLookAtPoint("Camera_3", "C3T1");
        this.MoveCamera("Camera_3", "C3p2", 20f);
        // Role_6's animation for this beat goes through StoryObject_PlayAnimation_Queued_Macro
        // with 3003, alongside Role_1's own queued animation.
        this.StoryObject_PlayAnimation_Queued_Macro("Role_6", 3003, 1);
        this.Character_PlayAnimation_Queued_Macro("Role_1", 56, 1);
        this.Character_PlayExpression_Up_Queued("Role_1", 903, 901, 1.5f);
        this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
        this.ShowSubtitleMacro(1, 22283);
        this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
        this.ShowSubtitleMacro(1, 22284);
        this.Character_PlayExpression_Macro("Role_1", 901, 904);
        this.CameraEnable("Camera_4");
        this.MoveCamera("Camera_4", "C4p2", 20f);
        this.Character_Look_Character("Role_3", "Role_5");
        this.Character_Look_Character("Role_2", "Role_5");
        this.StoryObject_Look_Character("Role_6", "Role_5");
        this.Character_PlayAnimation_Queued_Macro("Role_5", 12, 1);
        this.Character_PlayExpression_Up_Queued("Role_5", 919, 918, 0.5f);
        this.Character_PlayExpression_Down_Queued("Role_5", 923, 922, 2f);
        this.ShowSubtitleMacro(5, 22285);
        this.Character_PlayExpression_Down_Queued("Role_5", 923, 922, 2f);
        this.ShowSubtitleMacro(5, 22286);
        this.Character_PlayExpression_Down_Queued("Role_5", 923, 922, 3f);
        this.ShowSubtitleMacro(5, 22287);
        this.Character_PlayExpression_Macro("Role_5", 918, 922);
        this.StoryObject_Look_Character("Role_6", "Role_1");
        this.Character_Look_Character("Role_3", "Role_1");
        this.Character_Look_Character("Role_2", "Role_1");
        this.CameraEnable("Camera_5");
        this.MoveCamera("Camera_5", "C5p2", 20f);
        // Character_TurnHead is called here with 2, 0.4f, 4f, and the same values are used each
        // time for Role_1, while Role_5 and Role_6 are later given a single 0.
        this.Character_TurnHead("Role_1", 2, 0.4f, 4f);
        this.Character_PlayExpression_Up_Queued("Role_1", 903, 901, 2f);
        this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
        this.ShowSubtitleMacro(1, 22288);
        this.Character_Look_Character("Role_1", "Role_5");
        this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
        this.ShowSubtitleMacro(1, 22289);
        this.Character_PlayExpression_Macro("Role_1", 901, 904);
        this.StoryObject_Look_Character("Role_6", "Role_5");
        this.Character_Look_Character("Role_3", "Role_5");
        this.Character_Look_Character("Role_2", "Role_5");
        this.Character_PlayAnimation_Queued_Macro("Role_5", 56, 1);
        this.Character_PlayExpression_Up_Queued("Role_5", 919, 918, 0.5f);
        this.Character_PlayExpression_Down_Queued("Role_5", 923, 922, 3f);
        this.ShowSubtitleMacro(5, 22290);
        this.Character_PlayExpression_Down_Queued("Role_5", 923, 922, 3f);
        this.ShowSubtitleMacro(5, 22291);
        this.Character_PlayExpression_Macro("Role_5", 918, 922);
        this.StoryObject_Look_Character("Role_6", "Role_1");
        this.Character_Look_Character("Role_3", "Role_1");
        this.Character_Look_Character("Role_2", "Role_1");
        this.Character_TurnHead("Role_1", 2, 0.4f, 4f);
        this.Character_PlayExpression_Up_Queued("Role_1", 903, 901, 1f);
        this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
        this.ShowSubtitleMacro(1, 22292);
        this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
        this.ShowSubtitleMacro(1, 22293);
        this.Character_PlayExpression_Macro("Role_1", 901, 904);
        this.Character_PlayAnimation_Queued_Macro("Role_1", 12, 1);
        this.StoryObject_Look_Character("Role_6", "Role_5");
        this.Character_Look_Character("Role_3", "Role_5");
        this.Character_Look_Character("Role_2", "Role_5");
        // Role_6 is teleported to R6p3, the only p3 point in this scene, before the cut to
        // Camera_6.
        this.StoryObject_Teleport("Role_6", "R6p3");
        this.CameraEnable("Camera_6");
        this.CameraStartToLookAtPoint("Camera_6", "C6T1");
        this.MoveCamera("Camera_6", "C6p2", 20f);
        this.Character_Look_Character("Role_1", "Role_5");
        this.Character_PlayAnimation_Queued_Macro("Role_5", 50, 1);
        this.Character_PlayExpression_Up_Queued("Role_5", 919, 918, 0.5f);
        this.Character_PlayExpression_Down_Queued("Role_5", 923, 922, 2f);
        this.ShowSubtitleMacro(5, 22294);
        this.Character_PlayExpression_Down_Queued("Role_5", 923, 922, 2f);
        this.ShowSubtitleMacro(5, 22295);
        this.Character_PlayExpression_Down_Queued("Role_5", 923, 922, 3f);
        this.ShowSubtitleMacro(5, 22296);
        this.Character_PlayExpression_Down_Queued("Role_5", 923, 922, 2f);
        this.Character_PlayAnimation_Queued_Macro("Role_5", 13, 14);
        this.ShowSubtitleMacro(5, 22297);
        this.Character_PlayExpression_Macro("Role_5", 918, 922);
        this.StoryObject_Look_Character("Role_6", "Role_1");
        this.Character_Look_Character("Role_3", "Role_1");
        // This subtitle for Role_1 has no queued expression calls before it, so Role_1 keeps the
        // 901, 904 pair set after its previous line.
        this.Character_TurnHead("Role_1", 2, 0.4f, 4f);
        this.ShowSubtitleMacro(1, 22298);
        this.Character_Look_Character("Role_2", "Role_3");
        this.StoryObject_Look_Character("Role_6", "Role_3");
        // Role_3 is switched by calling CharacterPlayAnimation with 2 directly; it is the only
        // unqueued animation call after setup.
        this.CharacterPlayAnimation("Role_3", 2);
        this.Character_PlayExpression_Up_Queued("Role_3", 902, 901, 1.5f);
        this.Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3f);
        this.ShowSubtitleMacro(3, 22299);
        this.Character_PlayExpression_Macro("Role_3", 901, 904);
        this.CameraEnable("Camera_7");
        this.CameraStartToLookAtPoint("Camera_7", "C7T1");
        this.MoveCamera("Camera_7", "C7p2", 20f);
        this.Character_Look_Character("Role_1", "Role_3");
        this.StoryObject_Look_Character("Role_6", "Role_1");
        this.Character_Look_Character("Role_2", "Role_1");
        this.StoryObject_PlayAnimation_Queued_Macro("Role_6", 3003, 1);
        this.Character_PlayAnimation_Queued_Macro("Role_1", 112, 1);
        this.Character_PlayExpression_Up_Queued("Role_1", 902, 901, 1f);
        this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
        this.ShowSubtitleMacro(1, 22300);
        this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
        this.ShowSubtitleMacro(1, 22301);
        this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
        this.ShowSubtitleMacro(1, 22302);
        this.Character_PlayExpression_Macro("Role_1", 901, 904);
        this.CameraEnable("Camera_8");
        this.CameraStartToLookAtPoint("Camera_8", "C8T1");
        this.MoveCamera("Camera_8", "C8p2", 20f);
        this.StoryObject_Look_Character("Role_6", "Role_5");
        this.Character_Look_Character("Role_1", "Role_5");
        this.Character_Look_Character("Role_5", "Role_1");
        this.Character_Look_Character("Role_2", "Role_5");
        this.Character_Look_Character("Role_3", "Role_5");
        this.Character_PlayExpression_Up_Queued("Role_5", 919, 918, 0.5f);
        this.Character_PlayExpression_Down_Queued("Role_5", 923, 922, 2f);
        this.ShowSubtitleMacro(5, 22303);
        this.Character_PlayExpression_Macro("Role_5", 918, 922);
        this.StoryObject_Look_Character("Role_6", "Role_1");
        this.Character_PlayAnimation_Queued_Macro("Role_1", 50, 1);
        this.Character_Look_Character("Role_1", "Role_5");
        this.Character_PlayExpression_Up_Queued("Role_1", 902, 901, 1f);
        this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
        this.ShowSubtitleMacro(1, 22304);
        this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
        this.ShowSubtitleMacro(1, 22305);
        this.Character_PlayExpression_Macro("Role_1", 901, 904);
        this.StoryObject_Look_Character("Role_6", "Role_5");
        this.Character_PlayExpression_Up_Queued("Role_5", 919, 918, 0.5f);
        this.Character_PlayExpression_Down_Queued("Role_5", 923, 922, 2f);
        this.ShowSubtitleMacro(5, 22306);
        this.Character_PlayExpression_Down_Queued("Role_5", 923, 922, 3f);
        this.ShowSubtitleMacro(5, 22307);
        this.Character_PlayExpression_Macro("Role_5", 918, 922);
        this.Character_PlayAnimation_Queued_Macro("Role_5", 15, 1);
        this.StoryObject_Look_Character("Role_6", "Role_2");
        this.Character_Look_Character("Role_5", "Role_2");
        this.Character_Look_Character("Role_3", "Role_2");
        this.Character_Look_Character("Role_5", "Role_2");
        this.Character_PlayAnimation_Queued_Macro("Role_2", 56, 1);
        this.Character_PlayExpression_Up_Queued("Role_2", 902, 901, 1f);
        this.Character_PlayExpression_Down_Queued("Role_2", 905, 904, 2f);
        this.ShowSubtitleMacro(2, 22308);
        this.Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
        this.ShowSubtitleMacro(2, 22309);
        this.Character_PlayExpression_Macro("Role_2", 901, 904);
        // BackWaitAnyKey is called once in the scene, between Role_2's two lines and Role_5's
        // reply.
        this.BackWaitAnyKey();
        this.StoryObject_Look_Character("Role_6", "Role_5");
        this.Character_Look_Character("Role_5", "Role_2");
        this.Character_Look_Character("Role_3", "Role_5");
        this.Character_PlayAnimation_Queued_Macro("Role_5", 56, 1);
        this.Character_PlayExpression_Up_Queued("Role_5", 908, 907, 1f);
        this.Character_PlayExpression_Down_Queued("Role_5", 914, 913, 2f);
        this.ShowSubtitleMacro(5, 22310);
        // Role_5's head is turned with 0 between two of its lines, just before the cut to
        // Camera_9.
        this.Character_TurnHead("Role_5", 0);
        this.CameraEnable("Camera_9");
        this.MoveCamera("Camera_9", "C9p2", 20f);
        this.Character_Look_Character("Role_5", "Role_1");
        this.Character_PlayExpression_Down_Queued("Role_5", 914, 913, 3f);
        this.ShowSubtitleMacro(5, 22311);
        this.Character_PlayExpression_Down_Queued("Role_5", 914, 913, 3f);
        this.ShowSubtitleMacro(5, 22312);
        this.Character_PlayExpression_Down_Queued("Role_5", 914, 913, 3f);
        this.ShowSubtitleMacro(5, 22313);
        this.Character_PlayExpression_Down_Queued("Role_5", 914, 913, 3f);
        this.ShowSubtitleMacro(5, 22314);
        this.Character_PlayExpression_Macro("Role_5", 907, 913);
        this.StoryObject_Look_Character("Role_6", "Role_1");
        this.Character_Look_Character("Role_5", "Role_1");
        this.Character_Look_Character("Role_3", "Role_1");
        this.CameraEnable("Camera_10");
        this.CameraStartToLookAtPoint("Camera_10", "C10T1");
        this.MoveCamera("Camera_10", "C10p2", 20f);
        // Role_6 is given 3009 here, unlike the 3003 of its earlier queued animations and the 3001
        // at the end.
        this.StoryObject_PlayAnimation_Queued_Macro("Role_6", 3009, 1);
        this.Character_Look_Character("Role_1", "Role_5");
        this.Character_PlayAnimation_Queued_Macro("Role_1", 110, 1);
        this.Character_PlayExpression_Up_Queued("Role_1", 908, 907, 1f);
        this.Character_PlayExpression_Down_Queued("Role_1", 914, 913, 3f);
        this.ShowSubtitleMacro(1, 22315);
        this.Character_PlayExpression_Down_Queued("Role_1", 914, 913, 3f);
        this.ShowSubtitleMacro(1, 22316);
        this.Character_PlayExpression_Macro("Role_1", 907, 913);
        this.StoryObject_Look_Character("Role_6", "Role_5");
        this.Character_Look_Character("Role_3", "Role_5");
        this.Character_PlayAnimation_Queued_Macro("Role_5", 50, 1);
        this.Character_PlayExpression_Up_Queued("Role_5", 908, 907, 1f);
        this.Character_PlayExpression_Down_Queued("Role_5", 914, 913, 3f);
        this.ShowSubtitleMacro(5, 22317);
        this.Character_PlayAnimation_Queued_Macro("Role_5", 56, 1);
        this.Character_PlayExpression_Down_Queued("Role_5", 914, 913, 2f);
        this.ShowSubtitleMacro(5, 22318);
        this.Character_PlayExpression_Down_Queued("Role_5", 914, 913, 3f);
        this.ShowSubtitleMacro(5, 22319);
        this.Character_PlayExpression_Macro("Role_5", 907, 913);
        this.Character_Look_Character("Role_3", "Role_2");
        this.Character_Look_Character("Role_1", "Role_2");
        this.StoryObject_Look_Character("Role_6", "Role_2");
        this.Character_Look_Character("Role_2", "Role_5");
        this.Character_PlayAnimation_Queued_Macro("Role_2", 52, 53);
        this.Character_PlayExpression_Up_Queued("Role_2", 908, 907, 1f);
        this.Character_PlayExpression_Down_Queued("Role_2", 914, 913, 3f);
        this.ShowSubtitleMacro(2, 22320);
        this.Character_PlayExpression_Macro("Role_2", 907, 913);
        this.Character_PlayAnimation_Queued_Macro("Role_2", 54, 1);
        this.Character_Look_Character("Role_5", "Role_2");
        this.Character_Look_Character("Role_3", "Role_5");
        this.Character_Look_Character("Role_1", "Role_5");
        this.StoryObject_Look_Character("Role_6", "Role_5");
        this.Character_Look_Character("Role_5", "Role_2");
        this.Character_PlayExpression_Up_Queued("Role_5", 902, 901, 1f);
        this.Character_PlayExpression_Down_Queued("Role_5", 905, 904, 3f);
        this.ShowSubtitleMacro(5, 22321);
        this.Character_PlayExpression_Macro("Role_5", 901, 904);
        this.Character_Look_Character("Role_2", "Role_1");
        this.Character_Look_Character("Role_5", "Role_1");
        this.Character_Look_Character("Role_3", "Role_1");
        this.StoryObject_Look_Character("Role_6", "Role_1");
        this.Character_PlayAnimation_Queued_Macro("Role_1", 56, 1);
        this.Character_PlayExpression_Up_Queued("Role_1", 908, 907, 1f);
        this.Character_PlayExpression_Down_Queued("Role_1", 914, 913, 3f);
        this.ShowSubtitleMacro(1, 22322);
        this.Character_PlayExpression_Down_Queued("Role_1", 914, 913, 3f);
        this.ShowSubtitleMacro(1, 22323);
        this.Character_PlayExpression_Macro("Role_1", 907, 913);
        this.Character_Look_Character("Role_3", "Role_5");
        this.StoryObject_Look_Character("Role_6", "Role_5");
        this.Character_PlayAnimation_Queued_Macro("Role_5", 69, 1);
        this.Character_PlayExpression_Up_Queued("Role_5", 902, 901, 1f);
        this.Character_PlayExpression_Down_Queued("Role_5", 905, 904, 2f);
        this.ShowSubtitleMacro(5, 22324);
        this.Character_PlayAnimation_Queued_Macro("Role_5", 55, 1);
        this.Character_PlayExpression_Down_Queued("Role_5", 905, 904, 2f);
        this.ShowSubtitleMacro(5, 22325);
        this.Character_PlayExpression_Macro("Role_5", 901, 904);
        // The last beat belongs to Role_6: head turn 0, queued animation 3001 and the subtitle
        // with speaker number 6, its only line in the scene.
        this.StoryObject_TurnHead("Role_6", 0);
        this.StoryObject_PlayAnimation_Queued_Macro("Role_6", 3001, 1);
        this.ShowSubtitleMacro(6, 22326);
        // The closing fade call takes 1f, 1f, the Sleep(1f) after it matches that second value,
        // and BackToExplore is the last call of the scene.
        this.CameraFadeTo(1f, 1f);
        this.Sleep(1f);
        this.BackToExplore();
    }
}
