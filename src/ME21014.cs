/*
 * Scripts a cutscene as one ordered list of calls to M_StoryBase helpers inside the InitStories
 * override. It sets up the scene behind a camera fade, then plays dialogue beats where each
 * ShowSubtitleMacro comes after the speaker's expression calls. It then stages the appearance of
 * Role_72 and ends in a fight. Actor and anchor names such as Role_1, R1p2 and C2p2 are plain
 * strings, so a typo is not caught at compile time. ME21015 is started by the final PlayStory call
 * and repeats this file's closing poses, items and object 447 call, so edits to those steps should
 * be mirrored there.
 */
using System;

public class ME21014 : M_StoryBase
{
	/// <summary>
	/// The call order is the timeline: each step follows the one before it, and the Sleep calls set
	/// the gaps between beats.
	/// </summary>
	protected override void InitStories()
	{	
		//初始化场景				
		base.ChangeAmbientLight(63, 82, 110);
		base.Scene_Sound(171, 1, 0.9f);
		base.Story_Music(189, 100, 2, 0, 0f, 1f);
		// All setup sits between this fade call and the one with mirrored arguments (0f, 1f)
		// further down.
		base.CameraFadeTo(1f, 0f);
		base.CameraEnable("Camera_1");
		base.EnableCharacter("Role_1");
		base.EnableCharacter("Role_2");
		base.EnableCharacter("Role_3");
		base.EnableCharacter("Role_4");
		base.EnableCharacter("Role_5");
		base.StoryObject_Enable("Role_6");
		base.StoryObject_Enable("Role_447");
		base.CharacterPlayAnimation("Role_1", 1);
		base.CharacterPlayAnimation("Role_2", 11);
		base.CharacterPlayAnimation("Role_3", 2);
		base.CharacterPlayAnimation("Role_4", 1);
		base.CharacterPlayAnimation("Role_5", 74);
		base.StoryObject_PlayAnim("Role_6", 1);
		// Every actor starts with the same expression pair 901/904 and head setting 1; later beats
		// change actors one at a time.
		base.Character_PlayExpression_Macro("Role_1", 901, 904);
		base.Character_PlayExpression_Macro("Role_2", 901, 904);
		base.Character_PlayExpression_Macro("Role_3", 901, 904);
		base.Character_PlayExpression_Macro("Role_4", 901, 904);
		base.Character_PlayExpression_Macro("Role_5", 901, 904);
		base.Character_TurnHead("Role_1", 1);
		base.Character_TurnHead("Role_2", 1);
		base.Character_TurnHead("Role_3", 1);
		base.Character_TurnHead("Role_4", 1);
		base.Character_TurnHead("Role_5", 1);
		base.MoveCamera("Camera_1", "C1p2", 5f);
		base.CameraFadeTo(0f, 1f);
		// The two back-to-back sleeps give 1 + 3 = 4 seconds before the first line.
		base.Sleep(1f);
		base.Sleep(3f);
				
		//剧情
		base.Character_TurnHead("Role_1", 0);
		// Each beat runs animation, then expression with a duration, then ShowSubtitleMacro, then
		// an expression reset. The subtitle's first argument usually follows the speaker's Role_
		// number, e.g. 1 after Role_1's expression call.
		base.Character_PlayAnimation_Queued_Macro("Role_1", 66, 67);
		base.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		base.ShowSubtitleMacro(1, 14499);
		base.Character_PlayExpression_Macro("Role_1", 901, 904);		
		base.ShowSubtitleMacro(6, 14500);
		base.Story_Music(45, 45, 2, 0, 0f, 1f);
		base.CameraEnable("Camera_2");
		base.CameraStartToLookAtPoint("Camera_2", "C2T1");
		base.MoveCamera("Camera_2", "C2p2", 10f);
		base.Character_PlayAnimation_Queued_Macro("Role_1", 68,1);
		base.Character_TurnHead("Role_2", 0);
		base.CharacterMove("Role_2", "R2p2", 5, 0.5f, 1);
		base.StoryObject_Look_Character("Role_6", "Role_1");
		base.Play_SoundEffect(6552, 1);
		base.Character_Look_StoryObject("Role_1", "Role_6");
		base.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
		base.ShowSubtitleMacro(1, 14501);
		base.Character_PlayExpression_Macro("Role_1", 901, 904);
		base.Play_SoundEffect(6507, 1);
		// Role_6 is a story object, so it uses the StoryObject_ helpers throughout instead of the
		// Character_ ones.
		base.StoryObject_PlayAnimation_Wait_PlayAnimation_Macro("Role_6", 3003, 1);
		base.Character_PlayExpression_Up("Role_1", 918);
		base.Play_SoundEffect(6505, 1);
		base.StoryObject_PlayAnimation_Wait_PlayAnimation_Macro("Role_6", 3001, 1);
		base.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
		base.ShowSubtitleMacro(1, 14502);
		base.Character_PlayExpression_Macro("Role_1", 918, 904);
		base.ShowSubtitleMacro(2, 14503);
				
		// Look targets are set, the group is rotated and teleported to the p2 anchors, and the
		// same Look pairs are issued again after the teleport. Keep both Look blocks in step when
		// changing a target.
		base.Character_Look_Character("Role_1", "Role_2");
		base.Character_Look_Character("Role_3", "Role_2");
		base.Character_Look_Character("Role_4", "Role_2");
		base.Character_Look_Character("Role_5", "Role_2");
		base.StoryObject_Look_Character("Role_6", "Role_2");
		base.Sleep(1f);
		base.CharacterRotateToCharacter("Role_1", "Role_2", 0f);
		base.CharacterRotateToCharacter("Role_3", "Role_2", 0f);
		base.CharacterRotateToCharacter("Role_4", "Role_2", 0f);
		base.CharacterRotateToCharacter("Role_5", "Role_2", 0f);
		base.StoryObject_RotateTo_Character("Role_6", "Role_2", 0f);
		base.CharacterTeleport("Role_1", "R1p2");
		base.CharacterTeleport("Role_2", "R2p3");
		base.CharacterTeleport("Role_3", "R3p2");
		base.CharacterTeleport("Role_4", "R4p2");
		base.CharacterTeleport("Role_5", "R5p2");
		base.StoryObject_Teleport("Role_6", "R6p2");		
		base.Character_Look_Character("Role_1", "Role_2");
		base.Character_Look_Character("Role_3", "Role_2");
		base.Character_Look_Character("Role_4", "Role_2");
		base.Character_Look_Character("Role_5", "Role_2");
		base.StoryObject_Look_Character("Role_6", "Role_2");
		base.CharacterPlayAnimation("Role_2", 92);
		base.Character_PlayExpression_Up_Queued("Role_2", 919, 918, 2f);
		base.CameraEnable("Camera_3");
		base.MoveCamera("Camera_3", "C3p2", 5f);
		base.Play_SoundEffect(5109, 1);
		base.CreateEffect_Character("Role_2", 1201, string.Empty);
		base.Character_PlayExpression_Down_Queued("Role_2", 923, 922, 3f);
		base.ShowSubtitleMacro(2, 14504);
		base.Character_PlayExpression_Macro("Role_2", 919, 922);
		base.Sleep(1f);
				
		base.Character_PlayExpression_Macro("Role_2", 918, 922);
		base.Sleep(.5f);
		
		// C4-1T1 is enabled before Camera_4-1 is told to look at it. StoryObject_Move later shifts
		// this same target to C4-1T1p2.
		base.StoryObject_Enable("C4-1T1");
		base.CameraEnable("Camera_4-1");
		base.CameraStartToLookAtObject("Camera_4-1", "C4-1T1");		
		base.Story_Music(130, 128, 2, 0, 0f, 1f);
		base.Play_SoundEffect(5046, 1);
		base.CreateEffect_Point("R72p1", 1033);
		base.StoryObject_Enable("Role_72");
		// Clip 607 starts Role_72's queue, and the wait further down names 607 too, so changing
		// the first id here means changing it there as well.
		base.StoryObject_PlayAnimation_Queued_Macro("Role_72", 607, 608);		
		base.Sleep(2f);
		
		base.Character_TurnHead("Role_1", 0);
		base.Character_TurnHead("Role_2", 0);
		base.Character_TurnHead("Role_3", 0);
		base.Character_TurnHead("Role_4", 0);
		base.Character_TurnHead("Role_5", 0);
		base.StoryObject_TurnHead("Role_6", 0);
		
		// The group jumps to the p3 anchors for this shot.
		base.CharacterTeleport("Role_1", "R1p3");
		base.CharacterTeleport("Role_2", "R2p4");
		base.CharacterTeleport("Role_3", "R3p3");
		base.CharacterTeleport("Role_4", "R4p3");
		base.CharacterTeleport("Role_5", "R5p3");
		base.StoryObject_Teleport("Role_6", "R6p3");
		
		base.Character_PlayExpression_Macro("Role_1", 942, 944);
		base.Character_PlayExpression_Macro("Role_2", 942, 944);
		base.Character_PlayExpression_Macro("Role_3", 942, 944);
		base.Character_PlayExpression_Macro("Role_4", 942, 944);
		base.Character_PlayExpression_Macro("Role_5", 942, 944);
		base.CharacterPlayAnimation("Role_1", 8);
		base.CharacterPlayAnimation("Role_2", 8);
		base.CharacterPlayAnimation("Role_3", 8);
		base.CharacterPlayAnimation("Role_4", 8);
		base.CharacterPlayAnimation("Role_5", 8);
		base.StoryObject_PlayAnimation_Queued_Macro("Role_6", 3011, 3012);
		
		base.StoryObject_Move("C4-1T1", "C4-1T1p2", 2f);
		
		base.Sleep(2f);
		// Blocks until Role_72's clip 607 stops, so the 2-second sleep above is only the minimum
		// pause. Role_72 is teleported only after this wait.
		base.Wait_StoryObject_AnimationStop("Role_72", 607);
		base.CameraEnable("Camera_5");
		base.MoveCamera("Camera_5", "C5p2", 1f);
		base.Character_PlayExpression_Macro("Role_4", 942, 940);
		base.ShowSubtitleMacro(4, 14505);
		// Role_2 gets item 33 in both the wpa and wpb slots. These five calls are repeated
		// verbatim in ME21015's setup and undone there by Character_Hide_Item calls with the same
		// arguments.
		base.Character_Show_Item("Role_1", 13, "wpa");
		base.Character_Show_Item("Role_2", 33, "wpa");
		base.Character_Show_Item("Role_2", 33, "wpb");
		base.Character_Show_Item("Role_3", 53, "wpb");
		base.Character_Show_Item("Role_5", 93, "wpb");
		base.Character_PlayExpression_Macro("Role_1", 918, 922);
		base.Character_PlayExpression_Macro("Role_2", 918, 922);
		base.Character_PlayExpression_Macro("Role_3", 918, 922);
		base.Character_PlayExpression_Macro("Role_4", 918, 922);
		base.Character_PlayExpression_Macro("Role_5", 918, 922);
		base.StoryObject_Teleport("Role_72", "R72p2");
		base.CameraEnable("Camera_6");
		base.MoveCamera("Camera_6", "C6p2", 2f);
		// Role_4 has no item and is left out of the 107/108 queue, keeping its own expression beat
		// instead. ME21015 starts Role_1 through Role_4 on 108, the last id of this queue.
		base.Character_PlayAnimation_Queued_Macro("Role_1", 107, 108);
		base.Character_PlayAnimation_Queued_Macro("Role_2", 107, 108);
		base.Character_PlayAnimation_Queued_Macro("Role_3", 107, 108);
		base.Character_PlayAnimation_Queued_Macro("Role_5", 107, 108);
		base.Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3f);
		base.ShowSubtitleMacro(1, 14506);
		base.Character_PlayExpression_Macro("Role_1", 918, 922);
		
		// The hand-off runs in this order: scene sound off, object 447 hidden with false, the
		// fight list shown and waited on, Fight(310), then PlayStory into ME21015. The 6001 passed
		// to PlayStory is also the value ME21015 gives Change_Map_Music.
		base.Scene_Sound_Off(0);
		base.HideSceneObject(447, false);	
		base.ShowFightList(0, 0, 0);
		base.WaitFightListClose();
		base.Fight(310);
		base.PlayStory(6001, "ME21015");
	}
}
