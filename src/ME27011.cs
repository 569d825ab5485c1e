/*
 * Scripts one cutscene as a single straight-line run of base-class calls inside the InitStories
 * override, with no branching and no fields of its own. The setup sets lighting and music, enables
 * one camera, and poses Role_1, Role_2, Role_6 and Role_63 so they face Role_63. The body is a
 * series of shots. Each shot enables the next numbered camera, retargets who looks at whom, then
 * plays queued animations and expressions around the speaker's subtitle lines. The script ends by
 * fading and handing off to the ME27012 class below through PlayStory.
 */
using UnityEngine;
using GameStory;

public class ME27011 : M_StoryBase
{
    public ME27011()
    {
    }

    /// <summary>
    /// Call order is the scene's timeline. The Sleep calls and the camera cuts only make sense
    /// relative to the calls around them, so moving a line changes when its effect lands against
    /// the subtitles.
    /// </summary>
    protected override void InitStories()
    {
		// These are the same ambient values that ME27012 sets, so the lighting matches across the
		// handoff.
		ChangeAmbientLight(68, 89, 120);
		// All setup calls up to CameraFadeTo(0f, 1f) sit between the two fade calls. New setup
		// belongs inside that span so it happens before the fade-in.
		CameraFadeTo(1f, 0f);
		Story_Music(225, 8, 2, 0, 0f, 1f);
		CameraEnable("Camera_1");
		EnableCharacter("Role_1");
		EnableCharacter("Role_2");
		// Role_6 is always driven through the StoryObject_ variants in this file (enable,
		// animation, rotation, look-at), never the Character ones. Changes to it must keep to that
		// family.
		StoryObject_Enable("Role_6");
		EnableCharacter("Role_63");
		CharacterPlayAnimation("Role_1", 1);
		CharacterPlayAnimation("Role_2", 1);
		StoryObject_PlayAnim("Role_6", 1);
		CharacterPlayAnimation("Role_63", 26);
		DisableCharacterHairLight("Role_1");
		DisableCharacterHairLight("Role_2");
		DisableCharacterHairLight("Role_3");
		// With a 0f argument the three onlookers are turned toward Role_63 as part of the setup.
		// Role_63 looks back at Role_1, so the opening centres on Role_63.
		CharacterRotateToCharacter("Role_1", "Role_63", 0f);
		CharacterRotateToCharacter("Role_2", "Role_63", 0f);
		StoryObject_RotateTo_Character("Role_6", "Role_63", 0f);
		Character_Look_Character("Role_1", "Role_63");
		Character_Look_Character("Role_2", "Role_63");
		StoryObject_Look_Character("Role_6", "Role_63");
		Character_Look_Character("Role_63", "Role_1");
		Character_PlayExpression_Macro("Role_1", 901, 904);
		Character_PlayExpression_Macro("Role_2", 901, 904);
		Character_PlayExpression_Macro("Role_63", 901, 904);
		MoveCamera("Camera_1", "C1p2", 20f);
		CameraFadeTo(0f, 1f);
		// This pause after the fade-in gives Role_63 two wordless Up/Down expression pairs, split
		// by a second Sleep, before the first subtitle.
		Sleep(1f);
		Character_PlayExpression_Up_Queued("Role_63", 912, 911, 1f);
		Character_PlayExpression_Down_Queued("Role_63", 915, 913, 3f);
		Sleep(1f);
		Character_PlayExpression_Up_Queued("Role_63", 908, 907, 1f);
		Character_PlayExpression_Down_Queued("Role_63", 914, 913, 3f);
		// The first argument matches the speaker's role suffix: 63 for Role_63, 1 for Role_1, 2
		// for Role_2. Subtitle ids rise by one per call, from 26262 here to 26302 at the end.
		// ME27012 continues at 26303.
		ShowSubtitleMacro(63, 26262);
		Character_PlayExpression_Down_Queued("Role_63", 914, 913, 3f);
		ShowSubtitleMacro(63, 26263);
		Character_PlayExpression_Macro("Role_63", 907, 913);
		// Each cut follows the same pattern. CameraEnable takes the next camera number, 1 to 13 in
		// order, and MoveCamera sends it to the point with that same number, for example Camera_2
		// to C2p2. Look-at calls then turn the listeners to the new speaker.
		CameraEnable("Camera_2");
		MoveCamera("Camera_2", "C2p2", 20f);
		StoryObject_Look_Character("Role_6", "Role_1");
		Character_Look_Character("Role_2", "Role_1");
		Character_PlayAnimation_Queued_Macro("Role_1", 52, 53);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		ShowSubtitleMacro(1, 26264);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		ShowSubtitleMacro(1, 26265);
		Character_PlayExpression_Macro("Role_1", 901, 904);
		Character_PlayAnimation_Queued_Macro("Role_1", 54, 1);
		CameraEnable("Camera_3");
		// Cameras 3, 6, 8 and 12 also get a look-at point, named CnT1, before their MoveCamera
		// call.
		CameraStartToLookAtPoint("Camera_3", "C3T1");
		MoveCamera("Camera_3", "C3p2", 30f);
		Character_PlayExpression_Down_Queued("Role_63", 914, 913, 2f);
		ShowSubtitleMacro(63, 26266);
		Character_PlayExpression_Down_Queued("Role_63", 914, 913, 3f);
		ShowSubtitleMacro(63, 26267);
		Character_PlayExpression_Macro("Role_63", 907, 913);
		StoryObject_Look_Character("Role_6", "Role_63");
		Character_Look_Character("Role_2", "Role_63");
		// Role_63 turns to Role_2 before this stretch of three lines and its two animation pairs.
		Character_Look_Character("Role_63", "Role_2");
		Character_PlayAnimation_Queued_Macro("Role_63", 27, 1);
		Character_PlayExpression_Down_Queued("Role_63", 914, 913, 3f);
		ShowSubtitleMacro(63, 26268);
		Character_PlayExpression_Down_Queued("Role_63", 914, 913, 3f);
		ShowSubtitleMacro(63, 26269);
		Character_PlayAnimation_Queued_Macro("Role_63", 52, 53);
		Character_PlayExpression_Down_Queued("Role_63", 914, 913, 3f);
		ShowSubtitleMacro(63, 26270);
		Character_PlayExpression_Macro("Role_63", 907, 913);
		Character_PlayAnimation_Queued_Macro("Role_63", 54, 1);
		// The 1.5 second hold lets the closing 54/1 animation start before the cut to Camera_4.
		Sleep(1.5f);
		CameraEnable("Camera_4");
		MoveCamera("Camera_4", "C4p2", 20f);
		Character_PlayAnimation_Queued_Macro("Role_2", 52, 53);
		Character_PlayExpression_Up_Queued("Role_2", 908, 907, 1f);
		Character_PlayExpression_Down_Queued("Role_2", 905, 904, 2f);
		ShowSubtitleMacro(2, 26271);
		Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
		ShowSubtitleMacro(2, 26272);
		Character_PlayExpression_Macro("Role_2", 907, 904);
		Character_PlayAnimation_Queued_Macro("Role_2", 54, 1);
		// Role_63's 110/1 animation and the two wordless expression pairs with a Sleep mirror the
		// opening beat before its next line.
		Character_PlayAnimation_Queued_Macro("Role_63", 110, 1);
		Character_PlayExpression_Up_Queued("Role_63", 912, 911, 1f);
		Character_PlayExpression_Down_Queued("Role_63", 915, 913, 3f);
		Sleep(1f);
		Character_PlayExpression_Up_Queued("Role_63", 908, 907, 1f);
		Character_PlayExpression_Down_Queued("Role_63", 914, 913, 3f);
		ShowSubtitleMacro(63, 26273);
		Character_PlayExpression_Macro("Role_63", 907, 913);
		Character_PlayAnimation_Queued_Macro("Role_63", 25, 26);
		Sleep(1f);
		CameraEnable("Camera_5");
		MoveCamera("Camera_5", "C5p2", 20f);
		StoryObject_Look_Character("Role_6", "Role_1");
		Character_Look_Character("Role_2", "Role_1");
		Character_Look_Character("Role_1", "Role_63");
		Character_PlayAnimation_Queued_Macro("Role_1", 52, 53);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		ShowSubtitleMacro(1, 26274);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		ShowSubtitleMacro(1, 26275);
		Character_PlayExpression_Macro("Role_1", 901, 904);
		Character_PlayAnimation_Queued_Macro("Role_1", 54, 1);
		CameraEnable("Camera_6");
		CameraStartToLookAtPoint("Camera_6", "C6T1");
		MoveCamera("Camera_6", "C6p2", 20f);
		StoryObject_Look_Character("Role_6", "Role_63");
		Character_Look_Character("Role_63", "Role_1");
		Character_PlayAnimation_Queued_Macro("Role_63", 196, 197);
		Character_PlayExpression_Down_Queued("Role_63", 914, 913, 2f);
		ShowSubtitleMacro(63, 26276);
		Character_PlayExpression_Down_Queued("Role_63", 914, 913, 3f);
		ShowSubtitleMacro(63, 26277);
		Character_PlayExpression_Down_Queued("Role_63", 914, 913, 3f);
		ShowSubtitleMacro(63, 26278);
		Character_PlayAnimation_Queued_Macro("Role_63", 198, 26);
		Character_PlayExpression_Down_Queued("Role_63", 914, 913, 3f);
		ShowSubtitleMacro(63, 26279);
		Character_PlayExpression_Macro("Role_63", 907, 913);
		CharacterPlayAnimation("Role_2", 1);
		CameraEnable("Camera_7");
		MoveCamera("Camera_7", "C7p2", 20f);
		StoryObject_Look_Character("Role_6", "Role_1");
		Character_Look_Character("Role_2", "Role_1");
		Character_PlayAnimation_Queued_Macro("Role_1", 52, 53);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
		ShowSubtitleMacro(1, 26280);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		ShowSubtitleMacro(1, 26281);
		Character_PlayExpression_Macro("Role_1", 901, 904);
		CameraEnable("Camera_8");
		CameraStartToLookAtPoint("Camera_8", "C8T1");
		MoveCamera("Camera_8", "C8p2", 20f);
		StoryObject_Look_Character("Role_6", "Role_63");
		Character_Look_Character("Role_2", "Role_63");
		Character_PlayExpression_Up_Queued("Role_63", 903, 921, 1f);
		Character_PlayExpression_Down_Queued("Role_63", 905, 904, 3f);
		ShowSubtitleMacro(63, 26282);
		Character_PlayExpression_Macro("Role_1", 921, 904);
		Character_PlayAnimation_Queued_Macro("Role_1", 54, 1);
		Character_PlayAnimation_Queued_Macro("Role_63", 29, 26);
		Character_PlayExpression_Down_Queued("Role_63", 905, 904, 3f);
		ShowSubtitleMacro(63, 26283);
		Character_PlayExpression_Down_Queued("Role_63", 905, 904, 3f);
		ShowSubtitleMacro(63, 26284);
		Character_PlayExpression_Macro("Role_63", 921, 904);
		StoryObject_Look_Character("Role_6", "Role_1");
		Character_Look_Character("Role_2", "Role_1");
		CharacterPlayAnimation("Role_2", 2);
		CameraEnable("Camera_9");
		MoveCamera("Camera_9", "C9p2", 20f);
		// In this shot, Role_1 turns its head and gets an expression change before two
		// back-to-back subtitles, 26285 and 26286, with no expression call between them.
		Character_TurnHead("Role_1", 2, 0.4f, 4f);
		Character_PlayExpression_Up_Queued("Role_1", 935, 951, 0.3f);
		ShowSubtitleMacro(1, 26285);
		ShowSubtitleMacro(1, 26286);
		Character_PlayExpression_Up("Role_1", 930);
		ShowSubtitleMacro(1, 26287);
		Character_PlayExpression_Up_Queued("Role_1", 902, 901, 0.3f);
		CharacterPlayAnimation("Role_2", 1);
		CameraEnable("Camera_10");
		MoveCamera("Camera_10", "C10p2", 20f);
		StoryObject_Look_Character("Role_6", "Role_63");
		Character_Look_Character("Role_2", "Role_63");
		Character_Look_Character("Role_1", "Role_63");
		Character_PlayExpression_Up_Queued("Role_63", 903, 901, 1f);
		Character_PlayExpression_Down_Queued("Role_63", 905, 904, 2f);
		ShowSubtitleMacro(63, 26288);
		Character_PlayAnimation_Queued_Macro("Role_63", 29, 26);
		Character_PlayExpression_Down_Queued("Role_63", 905, 904, 3f);
		ShowSubtitleMacro(63, 26289);
		Character_PlayExpression_Down_Queued("Role_63", 905, 904, 3f);
		ShowSubtitleMacro(63, 26290);
		Character_PlayExpression_Macro("Role_63", 901, 904);
		Character_PlayAnimation_Queued_Macro("Role_1", 52, 53);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		ShowSubtitleMacro(1, 26291);
		Character_PlayExpression_Macro("Role_1", 901, 904);
		Character_PlayExpression_Down_Queued("Role_63", 955, 904, 2f);
		Sleep(2f);
		Character_PlayExpression_Down_Queued("Role_63", 905, 904, 3f);
		ShowSubtitleMacro(63, 26292);
		Character_PlayExpression_Macro("Role_63", 901, 904);
		CameraEnable("Camera_11");
		MoveCamera("Camera_11", "C11p2", 20f);
		Character_Look_Character("Role_2", "Role_1");
		StoryObject_Look_Character("Role_6", "Role_1");
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
		ShowSubtitleMacro(1, 26293);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		ShowSubtitleMacro(1, 26294);
		Character_PlayAnimation_Queued_Macro("Role_1", 54, 1);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		ShowSubtitleMacro(1, 26295);
		Character_PlayExpression_Macro("Role_1", 901, 904);
		CameraEnable("Camera_12");
		CameraStartToLookAtPoint("Camera_12", "C12T1");
		MoveCamera("Camera_12", "C12p2", 20f);
		StoryObject_Look_Character("Role_6", "Role_63");
		Character_Look_Character("Role_2", "Role_63");
		Character_PlayAnimation_Queued_Macro("Role_63", 196, 197);
		Character_PlayExpression_Down_Queued("Role_63", 905, 904, 3f);
		ShowSubtitleMacro(63, 26296);
		Character_PlayExpression_Down_Queued("Role_63", 905, 904, 3f);
		ShowSubtitleMacro(63, 26297);
		Character_PlayExpression_Down_Queued("Role_63", 905, 904, 3f);
		ShowSubtitleMacro(63, 26298);
		Character_PlayExpression_Macro("Role_63", 901, 904);
		StoryObject_Look_Character("Role_6", "Role_1");
		Character_PlayAnimation_Queued_Macro("Role_1", 52, 53);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
		ShowSubtitleMacro(1, 26299);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		ShowSubtitleMacro(1, 26300);
		Character_PlayExpression_Macro("Role_1", 901, 904);
		Character_PlayAnimation_Queued_Macro("Role_1", 54, 1);
		StoryObject_Look_Character("Role_6", "Role_63");
		// Role_63 is teleported to R63p2 before Camera_13 is enabled. CharacterMoveAndWait then
		// walks it to R63p3, and only after that is it turned to 180 degrees.
		CharacterTeleport("Role_63", "R63p2");
		CameraEnable("Camera_13");
		MoveCamera("Camera_13", "C13p2", 20f);
		CharacterMoveAndWait("Role_63", "R63p3", 5, 0.5f);
		CharacterRotateToAngle("Role_63", 180f, 0f);
		Character_PlayExpression_Down_Queued("Role_63", 954, 904, 2f);
		Sleep(1f);
		Character_PlayExpression_Down_Queued("Role_63", 905, 904, 3f);
		ShowSubtitleMacro(63, 26301);
		Character_PlayExpression_Macro("Role_63", 901, 904);
		// This sound id, 6518, is also played near the end of ME27012.
		Play_SoundEffect(6518, 1);
		// Role_2 and Role_1 both start 52/53 here and close with 54/1 in reverse order before the
		// fade.
		Character_PlayAnimation_Queued_Macro("Role_2", 52, 53);
		Character_PlayAnimation_Queued_Macro("Role_1", 52, 53);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
		ShowSubtitleMacro(1, 26302);
		Character_PlayExpression_Macro("Role_1", 901, 904);
		Character_PlayAnimation_Queued_Macro("Role_1", 54, 1);
		Character_PlayAnimation_Queued_Macro("Role_2", 54, 1);
		// The fade-out and a one-second Sleep come before PlayStory. ME27012 starts with its own
		// CameraFadeTo(1f, 0f), so the screen stays faded across the switch.
		CameraFadeTo(1f, 1f);
		Sleep(1f);
		// The string is the class name ME27012 below, so renaming that class means changing this
		// argument.
		PlayStory(9001, "ME27012");
    }
}
