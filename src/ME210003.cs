/*
 * Plays the cutscene that ME210002 chains to, as one linear sequence of staging calls on the same
 * cast and lighting. It rebuilds the scene while faded out and shows three full-screen subtitles.
 * It then fades in and runs a long exchange between Role_1 and Role_51, cutting between cameras
 * and queuing expressions and gestures around each subtitle. Unlike ME210002, it ends with
 * BackToExplore instead of starting another story.
 */
using UnityEngine;

public class ME210003 : M_StoryBase
{
    protected override void InitStories()
    {
		// The ambient values and the three hair-light calls repeat ME210002's opening, because
		// this scene re-enables and re-poses every role itself.
		ChangeAmbientLight(0x44, 0x59, 0x78);
		DisableCharacterHairLight("Role_1");
		DisableCharacterHairLight("Role_3");
		DisableCharacterHairLight("Role_4");
		CameraFadeTo(1.0f, 0.0f);
		CameraEnable("Camera_1");
		EnableCharacter("Role_1");
		EnableCharacter("Role_3");
		EnableCharacter("Role_4");
		StoryObject_Enable("Role_6");
		StoryObject_Enable("lookpoint");
		EnableCharacter("Role_51");
		// Role_1's animation 26, Role_6's animation 2 and Role_1's expression pair 921/904 equal
		// the last values ME210002 set for them, so this scene starts from the poses that one
		// ended on.
		CharacterPlayAnimation("Role_1", 26);
		CharacterPlayAnimation("Role_3", 20);
		CharacterPlayAnimation("Role_4", 20);
		StoryObject_PlayAnim("Role_6", 2);
		Character_PlayExpression_Macro("Role_1", 921, 904);
		Character_PlayExpression_Macro("Role_3", 921, 904);
		Character_PlayExpression_Macro("Role_4", 921, 904);
		Character_PlayExpression_Macro("Role_51", 947, 949);
		CharacterPlayAnimation("Role_51", 479);
		Character_Look_Character("Role_4", "Role_51");
		Character_Look_Character("Role_3", "Role_51");
		Character_Look_Character("Role_1", "Role_51");
        ShowFullScreenSubtitleMacro(32085, 2, 2);
        ShowFullScreenSubtitleMacro(32086, 2, 2);
        ShowFullScreenSubtitleMacro(32087, 2, 2);
		CameraStartToLookAtPoint("Camera_1", "C1T1");
		MoveCamera("Camera_1", "C1p2", 20.0f);
		// The one-second Sleep matches the fade's second argument before the first spoken line.
		CameraFadeTo(0.0f, 1.0f);
		Sleep(1.0f);
		// Each line follows the pattern from ME210002: a queued expression, then a subtitle
		// numbered after the speaker's role, then a Macro call that sets the expression pair
		// again.
		Character_PlayExpression_Down_Queued("Role_51", 950, 949, 3.0f);
		ShowSubtitleMacro(51, 32088);
		Character_PlayExpression_Down_Queued("Role_51", 950, 949, 3.0f);
		ShowSubtitleMacro(51, 32089);
		Character_PlayExpression_Macro("Role_51", 947, 949);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 1.0f);
		ShowSubtitleMacro(1, 32090);
		Character_PlayExpression_Macro("Role_1", 921, 904);
		Character_PlayExpression_Down_Queued("Role_51", 950, 949, 3.0f);
		ShowSubtitleMacro(51, 32091);
		Character_PlayExpression_Down_Queued("Role_51", 950, 949, 2.0f);
		ShowSubtitleMacro(51, 32092);
		Character_PlayExpression_Macro("Role_51", 947, 949);
		// The queued gestures for Role_1 here and below all end on id 26, the animation set at the
		// start of the scene.
		Character_PlayAnimation_Queued_Macro("Role_1", 29, 26);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3.0f);
		ShowSubtitleMacro(1, 32093);
		Character_PlayExpression_Macro("Role_1", 921, 904);
		CameraEnable("Camera_2");
		CameraStartToLookAtPoint("Camera_2", "C2T1");
		MoveCamera("Camera_2", "C2p2", 20.0f);
		Character_PlayExpression_Down_Queued("Role_51", 950, 949, 3.0f);
		ShowSubtitleMacro(51, 32094);
		Character_PlayExpression_Down_Queued("Role_51", 950, 949, 2.0f);
		ShowSubtitleMacro(51, 32095);
		Character_PlayExpression_Macro("Role_51", 947, 949);
		// Role_51 starts this gesture just before its look turns to "lookpoint", before its next
		// two lines.
		Character_PlayAnimation_Queued_Macro("Role_51", 387, 388);
		Character_Look_StoryObject("Role_51", "lookpoint");
		Character_PlayExpression_Down_Queued("Role_51", 950, 949, 2.0f);
		ShowSubtitleMacro(51, 32096);
		Character_PlayExpression_Down_Queued("Role_51", 950, 949, 3.0f);
		ShowSubtitleMacro(51, 32097);
		Character_PlayExpression_Macro("Role_51", 947, 949);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 1.0f);
		ShowSubtitleMacro(1, 32098);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3.0f);
		ShowSubtitleMacro(1, 32099);
		Character_PlayExpression_Macro("Role_1", 921, 904);
		Character_PlayExpression_Down_Queued("Role_51", 950, 949, 2.0f);
		ShowSubtitleMacro(51, 32100);
		Character_PlayExpression_Down_Queued("Role_51", 950, 949, 2.0f);
		ShowSubtitleMacro(51, 32101);
		Character_PlayExpression_Macro("Role_51", 947, 949);
		CameraEnable("Camera_3");
		CameraStartToLookAtPoint("Camera_3", "C3T1");
		MoveCamera("Camera_3", "C3p2", 20.0f);
		// Queued expression 954 followed by a Sleep with no subtitle gives a silent reaction beat.
		// The same pair appears several times below for both speakers.
		Character_PlayExpression_Down_Queued("Role_1", 954, 904, 2.0f);
		Sleep(1.0f);
		Character_PlayAnimation_Queued_Macro("Role_1", 30, 26);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 1.0f);
		ShowSubtitleMacro(1, 32102);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3.0f);
		ShowSubtitleMacro(1, 32103);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3.0f);
		ShowSubtitleMacro(1, 32104);
		Character_PlayExpression_Macro("Role_1", 921, 904);
		// These are the same effect ids and attach points used on Role_1 in ME210002, followed by
		// the same four-argument head turn.
		CreateEffect_Character("Role_1", 2009, "FU-Bone002");
		CreateEffect_Character("Role_1", 2010, "FU-Bone004");
		Character_TurnHead("Role_1", 2, 0.4f, 4.0f);
		Sleep(1.0f);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3.0f);
		ShowSubtitleMacro(1, 32105);
		Character_PlayExpression_Macro("Role_1", 921, 904);
		CharacterPlayAnimation("Role_51", 388);
		CameraEnable("Camera_4");
		MoveCamera("Camera_4", "C4p2", 20.0f);
		Character_PlayExpression_Down_Queued("Role_51", 950, 949, 3.0f);
		ShowSubtitleMacro(51, 32106);
		Character_PlayExpression_Down_Queued("Role_51", 950, 949, 3.0f);
		ShowSubtitleMacro(51, 32107);
		Character_PlayExpression_Down_Queued("Role_51", 950, 949, 3.0f);
		ShowSubtitleMacro(51, 32108);
		Character_PlayExpression_Macro("Role_51", 947, 949);
		// Cameras are enabled in the order 1, 2, 3, 4, 6, 5, 7, so the numbering does not follow
		// the cut order.
		CameraEnable("Camera_6");
		CameraStartToLookAtPoint("Camera_6", "C6T1");
		MoveCamera("Camera_6", "C6p2", 30.0f);
		Character_Look_Character("Role_1", "Role_51");
		Character_PlayExpression_Down_Queued("Role_1", 955, 904, 3.0f);
		Sleep(1.0f);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2.0f);
		ShowSubtitleMacro(1, 32109);
		Character_PlayExpression_Macro("Role_1", 921, 904);
		Character_PlayAnimation_Queued_Macro("Role_1", 29, 26);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3.0f);
		ShowSubtitleMacro(1, 32110);
		Character_PlayExpression_Macro("Role_1", 921, 904);
		Character_PlayExpression_Down_Queued("Role_51", 950, 949, 3.0f);
		ShowSubtitleMacro(51, 32111);
		Character_PlayExpression_Macro("Role_51", 947, 949);
		Character_PlayExpression_Down_Queued("Role_51", 954, 904, 2.0f);
		Sleep(1.0f);
		Character_PlayExpression_Down_Queued("Role_51", 950, 949, 3.0f);
		ShowSubtitleMacro(51, 32112);
		Character_PlayExpression_Macro("Role_51", 947, 949);
		Character_PlayAnimation_Queued_Macro("Role_1", 29, 26);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2.0f);
		ShowSubtitleMacro(1, 32113);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3.0f);
		ShowSubtitleMacro(1, 32114);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2.0f);
		ShowSubtitleMacro(1, 32115);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3.0f);
		ShowSubtitleMacro(1, 32116);
		Character_PlayExpression_Macro("Role_1", 921, 904);
		Character_PlayExpression_Down_Queued("Role_51", 954, 949, 2.0f);
		Sleep(1.0f);
		Character_PlayExpression_Down_Queued("Role_51", 950, 949, 2.0f);
		ShowSubtitleMacro(51, 32117);
		Character_PlayExpression_Macro("Role_51", 947, 949);
		Character_PlayExpression_Down_Queued("Role_51", 954, 949, 2.0f);
		Sleep(1.0f);
		Character_PlayExpression_Down_Queued("Role_51", 950, 949, 2.0f);
		ShowSubtitleMacro(51, 32118);
		Character_PlayExpression_Macro("Role_51", 947, 949);
		CameraEnable("Camera_5");
		CameraStartToLookAtPoint("Camera_5", "C5T1");
		MoveCamera("Camera_5", "C5p2", 30.0f);
		Character_PlayExpression_Down_Queued("Role_51", 950, 949, 2.0f);
		ShowSubtitleMacro(51, 32119);
		Character_PlayExpression_Down_Queued("Role_51", 950, 949, 2.0f);
		ShowSubtitleMacro(51, 32120);
		Character_PlayExpression_Macro("Role_51", 947, 949);
		Character_PlayAnimation_Queued_Macro("Role_1", 29, 26);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2.0f);
		ShowSubtitleMacro(1, 32121);
		Character_PlayExpression_Macro("Role_1", 921, 904);
		Character_PlayExpression_Down_Queued("Role_51", 950, 949, 2.0f);
		ShowSubtitleMacro(51, 32122);
		Character_PlayExpression_Down_Queued("Role_51", 950, 949, 2.0f);
		ShowSubtitleMacro(51, 32123);
		Character_PlayExpression_Down_Queued("Role_51", 950, 949, 2.0f);
		ShowSubtitleMacro(51, 32124);
		Character_PlayExpression_Macro("Role_51", 947, 949);
		// Role_3 and Role_4 turn to Role_1 just before its last lines, as they do near the end of
		// ME210002.
		Character_Look_Character("Role_4", "Role_1");
		Character_Look_Character("Role_3", "Role_1");
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 1.0f);
		ShowSubtitleMacro(1, 32125);
		Character_PlayExpression_Macro("Role_1", 921, 904);
		Character_PlayExpression_Down_Queued("Role_1", 954, 904, 2.0f);
		Sleep(1.0f);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3.0f);
		ShowSubtitleMacro(1, 32126);
		Character_PlayExpression_Macro("Role_1", 921, 904);
		CameraEnable("Camera_7");
		MoveCamera("Camera_7", "C7p2", 20.0f);
		// This two-argument TurnHead form differs from the four-argument calls with 0.4 and 4.0
		// used elsewhere.
		Character_TurnHead("Role_51", 0);
		Character_PlayAnimation_Queued_Macro("Role_51", 480, 479);
		Character_PlayExpression_Down_Queued("Role_51", 950, 949, 3.0f);
		ShowSubtitleMacro(51, 32127);
		Character_PlayExpression_Macro("Role_51", 947, 949);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 1.0f);
		ShowSubtitleMacro(1, 32128);
		Character_PlayExpression_Macro("Role_1", 921, 904);
		Character_TurnHead("Role_3", 0);
		// Role_3's gesture is queued right before the closing fade, so it plays as the screen
		// darkens.
		Character_PlayAnimation_Queued_Macro("Role_3", 231, 232);
		// The three-second fade is waited out by the matching Sleep before BackToExplore ends the
		// cutscene.
		CameraFadeTo(1.0f, 3.0f);
		Sleep(3.0f);
		BackToExplore();
	}
}
