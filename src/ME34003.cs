/*
 * A single scripted cutscene. InitStories overrides a hook of M_StoryBase and makes a fixed,
 * linear run of base-class calls, with no branches and no fields, so the order of the lines is the
 * timeline. Each shot enables a named camera and moves it to a point whose name starts with that
 * camera's label, as Camera_5 moves to C5p2. Most spoken lines follow one pattern: a queued
 * expression for a role, then a subtitle whose first argument is that role's number, then an
 * expression macro for the same role. Effects and looping sounds started mid-scene are mostly
 * ended later by calls with identical arguments, and the last call hands off to the story named
 * ME34004.
 */
using System;
using UnityEngine;

/// <summary>
/// The constructor does nothing; all of the scene's work happens in InitStories.
/// </summary>
public class ME34003 : M_StoryBase
{
	public ME34003()
	{
	}

	/// <summary>
	/// Every call is unconditional and runs in the order written, so inserting or moving a line
	/// shifts every later beat of the scene.
	/// </summary>
	protected override void InitStories()
	{
		// These are three ambient-light components; ME34004 passes 63, 82, 110 to the same call,
		// so each story sets its own lighting.
		base.ChangeAmbientLight(57, 74, 100);
		base.Story_Music(0xBD, 100, 2, 0, 0f, 1f);
		// This fade and CameraFadeTo(0f, 1f) below bracket the setup: cameras, roles, animations
		// and expressions are all staged between the two fades.
		base.CameraFadeTo(1f, 0f);
		base.CameraEnable("Camera_1");
		// Roles are enabled before any animation, expression or look call names them. Role_7524
		// and the C3-1T2 and C4-1T2 points go through the StoryObject_ calls instead of the
		// character calls.
		base.EnableCharacter("Role_1");
		base.EnableCharacter("Role_3");
		base.EnableCharacter("Role_4");
		base.EnableCharacter("Role_58");
		base.StoryObject_Enable("Role_7524");
		base.StoryObject_Enable("C3-1T2");
		base.StoryObject_Enable("C4-1T2");
		// Role_1, Role_3 and Role_4 start on one clip id and Role_58 on another; later animation
		// calls replace these per role.
		base.CharacterPlayAnimation("Role_1", 0x262);
		base.CharacterPlayAnimation("Role_3", 0x262);
		base.CharacterPlayAnimation("Role_4", 0x262);
		base.CharacterPlayAnimation("Role_58", 0x260);
		base.StoryObject_PlayAnim("Role_7524", 1);
		// Role_3's weapon stays shown until Character_Hide_Weapon just before its item appears.
		base.Character_Show_Weapon("Role_1");
		base.Character_Show_Weapon("Role_3");
		base.Character_PlayExpression_Macro("Role_1", 0x3A1, 0x3B5);
		base.Character_PlayExpression_Macro("Role_3", 0x3B3, 0x3B5);
		base.Character_PlayExpression_Macro("Role_4", 0x3B3, 0x3B5);
		base.Character_PlayExpression_Macro("Role_58", 0x385, 0x388);
		base.MoveCamera("Camera_1", "C1p2", 20f);
		base.CameraFadeTo(0f, 1f);
		// These two sleeps together add 3 before the first line of dialogue.
		base.Sleep(1f);
		base.Sleep(2f);
		// The queued call takes a duration, here 2, that varies from line to line. In most lines
		// the macro after the subtitle repeats this call's second id, 0x39D, so the lower face
		// returns to the same id.
		base.Character_PlayExpression_Down_Queued("Role_1", 0x39E, 0x39D, 2f);
		// String 40047
		base.ShowSubtitleMacro(1, 0x9C6F);
		base.Character_PlayExpression_Macro("Role_1", 0x3A1, 0x39D);
		// The music changes mid-dialogue. Here the first two arguments are equal, unlike the 0xBD,
		// 100 pair used at the start and after the key wait.
		base.Story_Music(0x83, 0x83, 2, 0, 0f, 1f);
		base.Character_PlayExpression_Down_Queued("Role_1", 0x39E, 0x39D, 3f);
		// String 40048
		base.ShowSubtitleMacro(1, 0x9C70);
		base.Character_PlayExpression_Macro("Role_1", 0x3AE, 0x39D);
		base.Character_PlayExpression_Down_Queued("Role_4", 0x3AD, 0x3AC, 3f);
		// String 40049
		base.ShowSubtitleMacro(4, 0x9C71);
		base.Character_PlayExpression_Down_Queued("Role_4", 0x3AD, 0x3AC, 3f);
		// String 40050
		base.ShowSubtitleMacro(4, 0x9C72);
		base.Character_PlayExpression_Macro("Role_4", 0x3B3, 0x3AC);
		// This shot is a cut made by enabling the next camera. CameraCrossFade, used further down,
		// blends two named cameras over 0.5 instead.
		base.CameraEnable("Camera_2");
		base.MoveCamera("Camera_2", "C2p2", 20f);
		// Listeners are turned toward Role_58 before it speaks; later Look_Character calls
		// retarget roles as the speaker changes.
		base.Character_Look_Character("Role_3", "Role_58");
		base.Character_Look_Character("Role_4", "Role_58");
		base.Character_PlayExpression_Up("Role_58", 0x398);
		base.Character_PlayExpression_Down_Queued("Role_58", 0x3A5, 0x3A4, 2f);
		// String 40051
		base.ShowSubtitleMacro(58, 0x9C73);
		base.Character_PlayExpression_Down_Queued("Role_58", 0x3A5, 0x3A4, 3f);
		// String 40052
		base.ShowSubtitleMacro(58, 0x9C74);
		// This macro is for Role_1 but reuses 0x3A4, the lower id from Role_58's queued calls just
		// above.
		base.Character_PlayExpression_Macro("Role_1", 0x398, 0x3A4);
		base.CameraEnable("Camera_3");
		base.MoveCamera("Camera_3", "C3p2", 20f);
		base.Character_PlayExpression_Up("Role_1", 0x3A1);
		base.Character_PlayExpression_Down_Queued("Role_1", 0x39E, 0x39D, 1f);
		// String 40053
		base.ShowSubtitleMacro(1, 0x9C75);
		base.Character_PlayExpression_Down_Queued("Role_1", 0x39E, 0x39D, 2f);
		// String 40054
		base.ShowSubtitleMacro(1, 0x9C76);
		base.Character_PlayExpression_Down_Queued("Role_1", 0x39E, 0x39D, 3f);
		// String 40055
		base.ShowSubtitleMacro(1, 0x9C77);
		base.Character_PlayExpression_Macro("Role_1", 0x3A1, 0x39D);
		// This is the two-argument TurnHead. The four-argument form below adds 0.4 and 4, and
		// across this shot Role_3's head index goes 0, 3, 2, 1, 0.
		base.Character_TurnHead("Role_3", 0);
		base.CameraEnable("Camera_3-1");
		// The aim point C3-1T1 is set before the move. The separate point C3-1T2, enabled at
		// setup, is itself moved toward C3-1T2p2 over 3 a few lines down.
		base.CameraStartToLookAtPoint("Camera_3-1", "C3-1T1");
		base.MoveCamera("Camera_3-1", "C3-1p2", 10f);
		base.Character_PlayExpression_Up_Queued("Role_3", 0x3A2, 0x3A1, 0.3f);
		base.Sleep(1f);
		base.Character_TurnHead("Role_3", 3, 0.4f, 4f);
		base.Character_PlayExpression_Macro("Role_3", 0x3A8, 0x3A9);
		// String 40056
		base.ShowSubtitleMacro(3, 0x9C78);
		base.StoryObject_Move("C3-1T2", "C3-1T2p2", 3f);
		base.Character_PlayExpression_Up_Queued("Role_3", 0x397, 0x396, 1f);
		base.Character_TurnHead("Role_3", 2, 0.4f, 4f);
		base.Sleep(1f);
		base.Character_TurnHead("Role_3", 1, 0.4f, 4f);
		base.Character_PlayExpression_Down_Queued("Role_3", 0x3B0, 0x39A, 1f);
		// String 40057
		base.ShowSubtitleMacro(3, 0x9C79);
		base.Character_PlayExpression_Up_Queued("Role_3", 0x397, 0x396, 0.3f);
		base.Character_TurnHead("Role_3", 0, 0.4f, 4f);
		base.Sleep(1f);
		base.Story_Music(0xE7, 0xE7, 2, 0, 0f, 1f);
		base.Character_PlayExpression_Macro("Role_3", 0x39C, 0x39A);
		base.Character_TurnHead("Role_3", 0);
		// The weapon is hidden before the item appears on the same role. Character_Hide_Item after
		// the key wait repeats 0x290 and "1006" exactly, and that call takes the item away.
		base.Character_Hide_Weapon("Role_3");
		base.Character_Show_Item("Role_3", 0x290, "1006");
		base.CharacterPlayAnimation("Role_3", 1);
		// After the crossfade, Camera_4 follows CameraPath_2 through Camera_MovePath rather than
		// moving to a single point.
		base.CameraCrossFade("Camera_3-1", "Camera_4", 0.5f);
		base.Camera_MovePath("Camera_4", "CameraPath_2");
		base.Character_PlayExpression_Up_Queued("Role_3", 0x397, 0x39C, 0.3f);
		// Each wait-play pair runs one clip and then the next, 0x14D then 0x14E, and later 0x14F
		// then 0x150. The two effects created between them stay on Role_3 until
		// DestroyEffect_Character with the same ids after BackWaitAnyKey.
		base.Character_PlayAnimation_Wait_PlayAnimation_Macro("Role_3", 0x14D, 0x14E);
		base.Play_SoundEffect(0x13F0, 1);
		base.Play_SoundEffect(0x119C, 1);
		base.CreateEffect_Character("Role_3", 0x518, string.Empty);
		base.Character_PlayAnimation_Wait_PlayAnimation_Macro("Role_3", 0x14F, 0x150);
		base.CreateEffect_Character("Role_3", 0x649, string.Empty);
		base.Sleep(2f);
		base.CameraCrossFade("Camera_4", "Camera_4-1", 0.5f);
		base.CameraStartToLookAtPoint("Camera_4-1", "C4-1T1");
		base.MoveCamera("Camera_4-1", "C4-1p2", 10f);
		base.Sleep(1f);
		base.StoryObject_Move("C4-1T2", "C4-1T2p2", 2f);
		base.Play_SoundEffect(0x13F5, 1);
		// Point effects are identified by point name plus effect id. The 0.5 sleeps stagger
		// effect1-2 and effect1-1, and both are destroyed with the same pairs before effect2-1 is
		// created.
		base.CreateEffect_Point("effect1-2", 0x51F);
		base.Sleep(0.5f);
		base.CreateEffect_Point("effect1-1", 0x402);
		base.Sleep(0.5f);
		base.Character_PlayExpression_Down_Queued("Role_3", 0x39B, 0x39A, 2f);
		// String 40058
		base.ShowSubtitleMacro(3, 0x9C7A);
		base.Character_PlayExpression_Macro("Role_3", 0x39C, 0x39A);
		base.CharacterPlayAnimation("Role_1", 8);
		base.CharacterPlayAnimation("Role_4", 8);
		base.DestroyEffect_Point("effect1-1", 0x402);
		base.DestroyEffect_Point("effect1-2", 0x51F);
		// Sound 0x1412 plays once here and then loops from 0.5 later. The loop stops after
		// Role_1's line, starts again for the Camera_6 shot and stops once more, so each loop
		// start has its own Stop_SoundEffect.
		base.Play_SoundEffect(0x1412, 1);
		base.CreateEffect_Point("effect2-1", 0x403);
		base.CameraEnable("Camera_5");
		base.CameraStartToLookAtPoint("Camera_5", "C5T1");
		base.MoveCamera("Camera_5", "C5p2", 30f);
		base.Sleep(0.5f);
		base.Play_SoundEffect_Loop(0x1412);
		base.CreateEffect_Point("effect2-2", 0x403);
		base.Character_TurnHead("Role_58", 1);
		base.Character_PlayExpression_Up("Role_58", 0x3AE);
		base.Character_PlayExpression_Down_Queued("Role_58", 0x39E, 0x39D, 1f);
		// String 40059
		base.ShowSubtitleMacro(58, 0x9C7B);
		base.Character_PlayExpression_Down_Queued("Role_58", 0x39E, 0x39D, 3f);
		// String 40060
		base.ShowSubtitleMacro(58, 0x9C7C);
		base.Character_PlayExpression_Macro("Role_58", 0x3AE, 0x39D);
		base.Character_TurnHead("Role_58", 0);
		base.Character_Look_Character("Role_1", "Role_3");
		base.Character_PlayExpression_Up("Role_1", 0x3AE);
		base.Character_PlayExpression_Down_Queued("Role_1", 0x3B1, 0x3B0, 1f);
		// String 40061
		base.ShowSubtitleMacro(1, 0x9C7D);
		base.Character_PlayExpression_Macro("Role_1", 0x3AE, 0x3B0);
		// Role_1 and Role_4 get the same queued pair, clip 9 then 1.
		base.Character_PlayAnimation_Queued_Macro("Role_1", 9, 1);
		base.Character_PlayAnimation_Queued_Macro("Role_4", 9, 1);
		base.Character_Look_Character("Role_1", "Role_58");
		base.Character_PlayExpression_Macro("Role_1", 0x396, 0x39A);
		base.Character_PlayExpression_Macro("Role_4", 0x396, 0x39A);
		base.Stop_SoundEffect(0x1412);
		base.CameraEnable("Camera_5-1");
		base.CameraStartToLookAtPoint("Camera_5-1", "C5-1T1");
		base.MoveCamera("Camera_5-1", "C5-1p2", 20f);
		base.Sleep(1f);
		base.Character_Look_Character("Role_58", "Role_3");
		base.Character_PlayExpression_Up("Role_58", 0x39C);
		base.Character_PlayExpression_Down_Queued("Role_58", 0x39B, 0x39A, 3f);
		// String 40062
		base.ShowSubtitleMacro(58, 0x9C7E);
		base.Character_PlayExpression_Down_Queued("Role_58", 0x39B, 0x39A, 3f);
		// String 40063
		base.ShowSubtitleMacro(58, 0x9C7F);
		base.Character_PlayExpression_Macro("Role_58", 0x39C, 0x39A);
		base.Character_PlayExpression_Down_Queued("Role_58", 0x39B, 0x39A, 3f);
		// String 40065
		base.ShowSubtitleMacro(58, 0x9C81);
		base.Character_PlayExpression_Macro("Role_58", 0x39C, 0x39A);
		base.Character_PlayAnimation_Queued_Macro("Role_4", 0x6B, 0x6C);
		base.Character_PlayAnimation_Queued_Macro("Role_1", 0x6B, 0x6C);
		// For this shot Role_3 and Role_4 move to the -1 variants of their marks. Role_3 goes back
		// to R3p1 once both effect2 points are destroyed.
		base.CharacterTeleport("Role_3", "R3p1-1");
		base.CharacterTeleport("Role_4", "R4p1-1");
		base.CameraEnable("Camera_6");
		base.CameraStartToLookAtPoint("Camera_6", "C6T1");
		base.MoveCamera("Camera_6", "C6p2", 30f);
		base.Play_SoundEffect_Loop(0x1412);
		base.Character_TurnHead("Role_3", 3);
		base.Character_PlayExpression_Up("Role_3", 0x39C);
		base.Character_PlayExpression_Down_Queued("Role_3", 0x39B, 0x39A, 2f);
		// String 40066
		base.ShowSubtitleMacro(3, 0x9C82);
		base.Character_PlayExpression_Macro("Role_3", 0x39C, 0x39A);
		base.Stop_SoundEffect(0x1412);
		base.DestroyEffect_Point("effect2-1", 0x403);
		base.DestroyEffect_Point("effect2-2", 0x403);
		base.CharacterTeleport("Role_3", "R3p1");
		base.CameraEnable("Camera_6-1");
		base.CameraStartToLookAtPoint("Camera_6-1", "C6-1T1");
		base.MoveCamera("Camera_6-1", "C6-1p2", 10f);
		base.Character_TurnHead("Role_3", 2, 0.4f, 4f);
		base.Character_PlayExpression_Up_Queued("Role_3", 0x397, 0x396, 2f);
		// Two queued expressions, upper and lower, are both given 2, and the Sleep(2f) after them
		// matches that.
		base.Character_PlayExpression_Down_Queued("Role_3", 0x389, 0x388, 2f);
		base.Sleep(2f);
		// The effect3 points stay up through the rest of this section and are destroyed only after
		// BackWaitAnyKey.
		base.CreateEffect_Point("effect3-1", 0x404);
		base.CreateEffect_Point("effect3-2", 0x404);
		base.Character_PlayExpression_Up_Queued("Role_3", 0x397, 0x396, 0.3f);
		base.Sleep(0.5f);
		base.Character_TurnHead("Role_3", 1, 0.6f, 4f);
		base.Sleep(1f);
		// Role_77 is enabled here and disabled after the key wait. Its queued pair plays 0x25F and
		// then 0x260.
		base.StoryObject_Enable("Role_77");
		base.StoryObject_PlayAnimation_Queued_Macro("Role_77", 0x25F, 0x260);
		base.CameraEnable("Camera_6-dragon");
		base.Camera_MovePath("Camera_6-dragon", "CameraPath_1");
		base.Play_SoundEffect(0x13BE, 1);
		// The 5 sleep gives the Camera_6-dragon path shot that long before the crossfade to
		// Camera_6-2.
		base.Sleep(5f);
		base.CameraCrossFade("Camera_6-dragon", "Camera_6-2", 0.5f);
		base.MoveCamera("Camera_6-2", "C6-2p2", 20f);
		// This waits on 0x25F, the clip queued when Role_77 was enabled, so the dialogue below
		// comes after that clip stops even though the camera has already crossfaded.
		base.Wait_StoryObject_AnimationStop("Role_77", 0x25F);
		base.Character_Look_Character("Role_3", "Role_58");
		// Loop 0x1413 runs through the rest of this section and is stopped after BackWaitAnyKey.
		base.Play_SoundEffect_Loop(0x1413);
		base.Character_PlayExpression_Down_Queued("Role_58", 0x3A5, 0x3A4, 3f);
		// String 40067
		base.ShowSubtitleMacro(58, 0x9C83);
		base.Character_PlayExpression_Macro("Role_58", 0x396, 0x3A4);
		base.Character_PlayExpression_Down_Queued("Role_3", 0x39B, 0x39A, 2f);
		// String 40068
		base.ShowSubtitleMacro(3, 0x9C84);
		base.Character_PlayExpression_Macro("Role_3", 0x39C, 0x39A);
		base.Play_SoundEffect(0x1414, 1);
		// The queued pair plays 0x2DB and then returns Role_77 to 0x260, the clip its first pair
		// ended on.
		base.StoryObject_PlayAnimation_Queued_Macro("Role_77", 0x2DB, 0x260);
		base.CreateEffect_StoryObject("Role_77", 0x658, string.Empty);
		base.Play_SoundEffect(0x13BF, 1);
		base.CreateEffect_Point("effect4", 0x656);
		base.Character_PlayAnimation_Queued_Macro("Role_58", 0x2A3, 0x2A4);
		base.Sleep(2f);
		base.Character_PlayExpression_Macro("Role_58", 0x3A2, 0x39D);
		base.Character_TurnHead("Role_58", 2);
		base.CameraEnable("Camera_7");
		base.CameraStartToLookAtPoint("Camera_7", "C7T1");
		base.MoveCamera("Camera_7", "C7p2", 15f);
		// String 40069
		base.ShowSubtitleMacro(58, 0x9C85);
		base.Character_PlayExpression_Up_Queued("Role_58", 0x3A2, 0x3A1, 0.3f);
		base.Sleep(0.5f);
		base.Character_TurnHead("Role_58", 1, 0.4f, 4f);
		base.Character_PlayExpression_Macro("Role_58", 0x3A1, 0x39D);
		base.CreateEffect_Point("effect4", 0x656);
		base.Character_PlayExpression_Down_Queued("Role_58", 0x39E, 0x39D, 1f);
		// String 40070
		base.ShowSubtitleMacro(58, 0x9C86);
		base.Character_PlayExpression_Macro("Role_58", 0x3A1, 0x39D);
		base.CameraEnable("Camera_8");
		base.MoveCamera("Camera_8", "C8p2", 20f);
		base.Character_PlayExpression_Up_Queued("Role_3", 0x397, 0x396, 0.3f);
		// String 40071
		base.ShowSubtitleMacro(3, 0x9C87);
		base.Play_SoundEffect(0x13BF, 1);
		base.CreateEffect_Point("effect4", 0x656);
		base.Play_SoundEffect(0x13F5, 1);
		// String 40072
		base.ShowSubtitleMacro(3, 0x9C88);
		base.CameraEnable("Camera_8-1");
		base.CameraStartToLookAtPoint("Camera_8-1", "C8-1T1");
		base.MoveCamera("Camera_8-1", "C8-1p2", 10f);
		base.Character_TurnHead("Role_3", 2, 0.4f, 4f);
		// String 40073
		base.ShowSubtitleMacro(3, 0x9C89);
		base.Character_PlayExpression_Up("Role_3", 0x397);
		base.Sleep(1f);
		base.Character_PlayExpression_Up_Queued("Role_3", 0x397, 0x396, 0.3f);
		base.Character_TurnHead("Role_3", 1, 0.4f, 4f);
		base.Sleep(1f);
		// After this wait, the following lines take down what the middle section built. They
		// restore music 0xBD, 100, destroy both Role_3 effects and both effect3 points, disable
		// Role_77, stop loop 0x1413 and hide the item.
		base.BackWaitAnyKey();
		base.Story_Music(0xBD, 100, 2, 0, 0f, 1f);
		base.DestroyEffect_Character("Role_3", 0x649, string.Empty);
		base.DestroyEffect_Character("Role_3", 0x518, string.Empty);
		base.DestroyEffect_Point("effect3-1", 0x404);
		base.DestroyEffect_Point("effect3-2", 0x404);
		base.StoryObject_Disable("Role_77");
		base.Stop_SoundEffect(0x1413);
		base.Character_Hide_Item("Role_3", 0x290, "1006");
		base.Play_SoundEffect(0x13CF, 1);
		// The effect takes "1006", the same string as the item, and DestroyEffect_Character with
		// identical arguments removes it after Sleep(1f).
		base.CreateEffect_Character("Role_3", 0x40A, "1006");
		// 0x151 uses the ClampForever variant; Role_3 gets no other animation call until the
		// queued pair 0x152, 0x153 below.
		base.CharacterPlayAnimationClampForever("Role_3", 0x151);
		base.Character_PlayExpression_Macro("Role_3", 0x3AE, 0x3B0);
		// String 40074
		base.ShowSubtitle(3, 0x9C8A);
		base.Sleep(1f);
		base.Character_PlayExpression_Macro("Role_3", 0x3A2, 0x388);
		base.DestroyEffect_Character("Role_3", 0x40A, "1006");
		base.Character_TurnHead("Role_3", 0);
		base.CharacterTeleport("Role_1", "R1p2");
		base.CharacterTeleport("Role_4", "R4p2");
		base.Character_PlayAnimation_Queued_Macro("Role_3", 0x152, 0x153);
		base.CharacterPlayAnimation("Role_58", 0x73);
		base.CameraEnable("Camera_9");
		base.MoveCamera("Camera_9", "C9p2", 20f);
		base.WaitAnyKey();
		base.HideSubtitle();
		base.Character_Look_Character("Role_1", "Role_3");
		base.Character_Look_Character("Role_4", "Role_3");
		// Both roles play 0x6D, then Role_1 queues 1 and Role_4 queues 2.
		base.Character_PlayAnimation_Queued_Macro("Role_1", 0x6D, 1);
		base.Character_PlayAnimation_Queued_Macro("Role_4", 0x6D, 2);
		base.Character_PlayExpression_Up("Role_4", 0x3B7);
		base.Character_PlayExpression_Down_Queued("Role_4", 0x3AD, 0x3AC, 3f);
		// String 40075
		base.ShowSubtitleMacro(4, 0x9C8B);
		base.Character_PlayExpression_Macro("Role_4", 0x3B7, 0x3AC);
		base.Character_PlayAnimation_Queued_Macro("Role_4", 0xE7, 0xEC);
		base.Sleep(1f);
		base.Character_PlayExpression_Macro("Role_4", 0x3A7, 0x3A9);
		base.Sleep(0.5f);
		// Role_56 is the last role enabled and enters here. Its effect 0x40B with "2101" is
		// destroyed with the same arguments after it is teleported to R56p2.
		base.EnableCharacter("Role_56");
		base.CharacterPlayAnimation("Role_56", 3);
		base.Character_PlayExpression_Macro("Role_56", 0x385, 0x388);
		base.CreateEffect_Character("Role_56", 0x40B, "2101");
		base.CameraEnable("Camera_10");
		base.MoveCamera("Camera_10", "C10p2", 20f);
		base.Story_Music(0x6E, 0x6E, 2, 0, 0f, 1f);
		base.Sleep(2f);
		base.Character_PlayExpression_Up("Role_3", 0x3AE);
		base.Character_PlayExpression_Down_Queued("Role_3", 0x3AD, 0x3AC, 3f);
		// String 40076
		base.ShowSubtitleMacro(3, 0x9C8C);
		base.Character_PlayExpression_Macro("Role_3", 0x3AE, 0x3AC);
		base.Character_TurnHead("Role_1", 1);
		base.Character_PlayExpression_Up("Role_56", 0x39C);
		base.Character_PlayExpression_Down_Queued("Role_56", 0x39B, 0x39A, 3f);
		// String 40077
		base.ShowSubtitleMacro(56, 0x9C8D);
		base.Character_PlayExpression_Down_Queued("Role_56", 0x39B, 0x39A, 2f);
		// String 40078
		base.ShowSubtitleMacro(56, 0x9C8E);
		base.Character_PlayExpression_Macro("Role_56", 0x39C, 0x39A);
		base.Character_PlayExpression_Down_Queued("Role_3", 0x3AD, 0x3AC, 2f);
		// String 40079
		base.ShowSubtitleMacro(3, 0x9C8F);
		base.Character_PlayExpression_Macro("Role_3", 0x3A8, 0x3AC);
		base.Character_PlayAnimation_Queued_Macro("Role_1", 0x3A, 1);
		base.Character_PlayExpression_Up("Role_1", 0x39C);
		base.Character_PlayExpression_Down_Queued("Role_1", 0x39B, 0x39A, 2f);
		// String 40080
		base.ShowSubtitleMacro(1, 0x9C90);
		base.Character_PlayExpression_Down_Queued("Role_1", 0x39B, 0x39A, 2f);
		// String 40081
		base.ShowSubtitleMacro(1, 0x9C91);
		base.Character_PlayExpression_Macro("Role_56", 0x39C, 0x39A);
		base.CameraEnable("Camera_11");
		base.CameraStartToLookAtPoint("Camera_11", "C11T1");
		base.MoveCamera("Camera_11", "C11p2", 20f);
		base.Character_PlayExpression_Up("Role_56", 0x39C);
		base.Character_PlayExpression_Down_Queued("Role_56", 0x389, 0x388, 2f);
		// String 40082
		base.ShowSubtitleMacro(56, 0x9C92);
		base.Character_PlayExpression_Down_Queued("Role_56", 0x389, 0x388, 3f);
		// String 40083
		base.ShowSubtitleMacro(56, 0x9C93);
		base.Character_PlayExpression_Down_Queued("Role_56", 0x389, 0x388, 2f);
		// String 40084
		base.ShowSubtitleMacro(56, 0x9C94);
		base.Character_PlayExpression_Macro("Role_1", 0x39C, 0x388);
		// Role_58 changes from the character to the story-object form of the same name.
		// DisableCharacter comes before StoryObject_Enable, so the two calls never overlap in this
		// order.
		base.DisableCharacter("Role_58");
		// Role_7524 is placed at R7524p2 before its move, so the move to R7524p3 begins there.
		base.StoryObject_Teleport("Role_7524", "R7524p2");
		base.StoryObject_Enable("Role_58");
		base.StoryObject_PlayAnim("Role_58", 1);
		base.CameraEnable("Camera_12");
		base.MoveCamera("Camera_12", "C12p2", 20f);
		base.Play_SoundEffect(0x1198, 1);
		// Both moves are given 2.5, which is shorter than the Sleep(3f) below, after which both
		// objects are disabled.
		base.StoryObject_Move_PlayAnim("Role_58", "RO58p2", 1, 2.5f);
		base.StoryObject_Move_PlayAnim("Role_7524", "R7524p3", 6, 2.5f);
		base.Character_TurnHead("Role_3", 0);
		base.Sleep(3f);
		base.StoryObject_Disable("Role_58");
		base.StoryObject_Disable("Role_7524");
		base.CharacterTeleport("Role_1", "R1p3");
		// Role_3 stands at R3p3-1 for this shot and is teleported on to R3p3 two shots later.
		base.CharacterTeleport("Role_3", "R3p3-1");
		base.CameraEnable("Camera_13");
		base.CameraStartToLookAtPoint("Camera_13", "C13T1");
		base.MoveCamera("Camera_13", "C13p2", 20f);
		base.Character_TurnHead("Role_1", 3);
		base.Character_PlayExpression_Up("Role_1", 0x39C);
		base.Character_PlayExpression_Down_Queued("Role_1", 0x39B, 0x39A, 2f);
		// String 40085
		base.ShowSubtitleMacro(1, 0x9C95);
		base.Character_PlayExpression_Macro("Role_1", 0x39C, 0x39A);
		base.Play_SoundEffect(0x13FA, 1);
		base.Character_PlayAnimation_Queued_Macro("Role_1", 0x27D, 0x260);
		base.Character_PlayExpression_Down_Queued("Role_1", 0x39B, 0x39A, 3f);
		// String 40086
		base.ShowSubtitleMacro(1, 0x9C96);
		base.Character_PlayExpression_Macro("Role_1", 0x39C, 0x39A);
		// Role_56 is placed at R56p2 for its entrance clip 0x25F, queued back to 3. Its 0x40B
		// effect is removed after 1.5.
		base.CharacterTeleport("Role_56", "R56p2");
		base.Play_SoundEffect(0x141C, 1);
		base.Character_PlayAnimation_Queued_Macro("Role_56", 0x25F, 3);
		base.Sleep(1.5f);
		base.DestroyEffect_Character("Role_56", 0x40B, "2101");
		base.Character_PlayExpression_Down_Queued("Role_56", 0x389, 0x388, 1f);
		// String 40087
		base.ShowSubtitleMacro(56, 0x9C97);
		base.Character_PlayExpression_Macro("Role_1", 0x39C, 0x388);
		base.Character_PlayExpression_Macro("Role_3", 0x3A8, 0x3A9);
		base.Character_PlayAnimation_Queued_Macro("Role_3", 0x154, 2);
		base.Character_Look_Character("Role_1", "Role_56");
		base.Character_Look_Character("Role_3", "Role_56");
		base.Play_SoundEffect(0x13FA, 1);
		base.Character_PlayAnimation_Queued_Macro("Role_1", 0x27D, 0x260);
		base.Character_PlayExpression_Down_Queued("Role_1", 0x39E, 0x39D, 2f);
		// String 40088
		base.ShowSubtitleMacro(1, 0x9C98);
		base.Character_PlayExpression_Down_Queued("Role_1", 0x39E, 0x39D, 3f);
		// String 40089
		base.ShowSubtitleMacro(1, 0x9C99);
		base.Character_PlayExpression_Macro("Role_1", 0x39C, 0x39D);
		base.Character_PlayAnimation_Queued_Macro("Role_3", 13, 14);
		base.CameraEnable("Camera_14-1");
		base.CameraStartToLookAtPoint("Camera_14-1", "C14-1T1");
		base.MoveCamera("Camera_14-1", "C14-1p2", 20f);
		base.Character_TurnHead("Role_56", 3);
		base.Character_PlayExpression_Down_Queued("Role_56", 0x389, 0x388, 1f);
		// String 40090
		base.ShowSubtitleMacro(56, 0x9C9A);
		base.Character_PlayExpression_Down_Queued("Role_56", 0x389, 0x388, 3f);
		// String 40091
		base.ShowSubtitleMacro(56, 0x9C9B);
		base.Character_PlayExpression_Macro("Role_56", 0x39C, 0x388);
		base.CharacterTeleport("Role_3", "R3p3");
		base.CharacterTeleport("Role_56", "R56p3");
		base.Character_TurnHead("Role_56", 0);
		base.CameraEnable("Camera_15");
		base.MoveCamera("Camera_15", "C15p2", 20f);
		base.Play_SoundEffect(0x13FA, 1);
		// 654 is written in decimal and equals 0x28E.
		base.Character_PlayAnimation_Queued_Macro("Role_1", 654, 0x260);
		base.Character_PlayExpression_Down_Queued("Role_1", 0x39E, 0x39D, 2f);
		// String 40092
		base.ShowSubtitleMacro(1, 0x9C9C);
		base.Character_PlayExpression_Macro("Role_1", 0x39C, 0x39D);
		base.Character_PlayExpression_Up_Queued("Role_56", 0x397, 0x396, 0.3f);
		base.Character_PlayExpression_Down_Queued("Role_56", 0x389, 0x388, 1f);
		// String 40093
		base.ShowSubtitleMacro(56, 0x9C9D);
		base.Character_PlayExpression_Macro("Role_56", 0x397, 0x388);
		base.Character_TurnHead("Role_56", 2, 0.4f, 4f);
		base.Sleep(1f);
		base.Play_SoundEffect(0x13EF, 1);
		base.CreateEffect_Character("Role_56", 0x646, string.Empty);
		base.Character_PlayAnimation_Queued_Macro("Role_56", 0x293, 0x260);
		base.Sleep(1f);
		base.Play_SoundEffect(0x138E, 1);
		base.CreateEffect_Character("Role_1", 0x45B, string.Empty);
		// Role_1 is held on 0x267 through the ClampForever call right after effect 0x45B is
		// created on it.
		base.CharacterPlayAnimationClampForever("Role_1", 0x267);
		base.Sleep(0.5f);
		// This has the same 0xBD, 100-style form, with a first id and 100, rather than two equal
		// ids.
		base.Story_Music(0xC3, 100, 2, 0, 0f, 1f);
		base.CharacterTeleport("Role_1", "R1p4");
		base.CharacterTeleport("Role_3", "R3p4");
		base.Character_Look_Character("Role_3", "Role_1");
		base.Character_TurnHead("Role_1", 0);
		base.CameraEnable("Camera_16");
		// This camera move is given 1, far below the 10 to 30 used for the other MoveCamera calls
		// in this file.
		base.MoveCamera("Camera_16", "C16p2", 1f);
		base.Character_PlayAnimation_Queued_Macro("Role_3", 7, 8);
		base.Character_PlayAnimation_Queued_Macro("Role_1", 0x26D, 0x110);
		base.Character_PlayExpression_Up_Queued("Role_1", 0x3A1, 0x3A2, 1f);
		base.Character_PlayExpression_Down_Queued("Role_1", 0x38A, 0x39D, 1f);
		// String 40094
		base.ShowSubtitle(1, 0x9C9E);
		base.Character_PlayExpression_Macro("Role_1", 0x3A2, 0x39D);
		base.Sleep(1f);
		base.CameraCrossFade("Camera_16", "Camera_16-1", 0.5f);
		base.MoveCamera("Camera_16-1", "C16-1p2", 10f);
		base.Character_PlayExpression_Down_Queued("Role_3", 0x3AA, 0x3A9, 3f);
		// String 40095
		base.ShowSubtitle(3, 0x9C9F);
		base.Sleep(3f);
		base.Character_PlayExpression_Macro("Role_3", 0x3A8, 0x3A9);
		// The fade to 1 over 1 and the new music come before the key wait, so the full-screen
		// captions below follow the fade.
		base.CameraFadeTo(1f, 1f);
		base.Story_Music(0x7A, 0x7A, 2, 0, 0f, 1f);
		base.Sleep(1f);
		base.WaitAnyKey();
		base.HideSubtitle();
		// 0x9CA0 is 40096 and 0x9CA1 is 40097. Both calls pass 2, 2, as do the three full-screen
		// calls at the start of ME34004.
		base.ShowFullScreenSubtitleMacro(0x9CA0, 2, 2);
		// String 40097
		base.ShowFullScreenSubtitleMacro(0x9CA1, 2, 2);
		// This hands off to the story named ME34004, whose class follows. ME34004 ends the same
		// way with 0xBBC and "ME34005".
		base.PlayStory(0x3EB, "ME34004");
	}
}
