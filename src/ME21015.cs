/*
 * Continues the scene that ME21014 starts with PlayStory after its Fight call. Behind a fade it
 * re-enables the same actors, replays the closing poses (108 for Role_1 to Role_4, 3012 for
 * Role_6) and re-shows the same items. It then plays a camera shake, a crossfade and two dialogue
 * exchanges before fading out and calling BackToExplore. Object 447 gets true here after false in
 * ME21014.
 */
using System;

public class ME21015 : M_StoryBase
{
	protected override void InitStories()
	{
		//初始化场景				
		base.ChangeAmbientLight(63, 82, 110);
		base.Story_Music(189, 100, 2, 0, 0f, 1f);
		base.CameraFadeTo(1f, 0f);
		base.CameraEnable("Camera_1");
		// Called before the actors are enabled, reversing the false argument used at the end of
		// ME21014.
		base.HideSceneObject(447, true);
		base.EnableCharacter("Role_1");
		base.EnableCharacter("Role_2");
		base.EnableCharacter("Role_3");
		base.EnableCharacter("Role_4");
		base.EnableCharacter("Role_5");
		base.StoryObject_Enable("Role_6");
		base.StoryObject_Enable("Role_447");
		// Role_499 appears only in this file and is used for the 2007 animation after the shake.
		base.StoryObject_Enable("Role_499");
		base.CharacterPlayAnimation("Role_1", 108);
		base.CharacterPlayAnimation("Role_2", 108);
		base.CharacterPlayAnimation("Role_3", 108);
		base.CharacterPlayAnimation("Role_4", 108);
		// Role_5 starts on 521, unlike the 108 given to the other four.
		base.CharacterPlayAnimation("Role_5", 521);
		base.StoryObject_PlayAnim("Role_6", 3012);
		base.Character_Show_Item("Role_1", 13, "wpa");
		base.Character_Show_Item("Role_2", 33, "wpa");
		base.Character_Show_Item("Role_2", 33, "wpb");
		base.Character_Show_Item("Role_3", 53, "wpb");
		base.Character_Show_Item("Role_5", 93, "wpb");
		base.Character_PlayExpression_Macro("Role_1", 901, 904);
		base.Character_PlayExpression_Macro("Role_2", 901, 904);
		base.Character_PlayExpression_Macro("Role_3", 901, 904);
		base.Character_PlayExpression_Macro("Role_4", 936, 937);
		base.Character_PlayExpression_Macro("Role_5", 901, 904);
		base.CameraFadeTo(0f, 1f);
		base.Sleep(1f);
		
		//开始播放剧情			
		base.Play_SoundEffect(5034, 1);
		base.CameraShake("Camera_1", 0.1f, 0.1f, 0.1f, 1);
		base.Sleep(1f);
		base.StoryObject_PlayAnim("Role_499", 2007);
		// The crossfade length 1f matches the Sleep(1f) after it, so Role_447 is disabled only
		// once Camera_2 has taken over.
		base.CameraCrossFade("Camera_1", "Camera_2", 1f);
		base.Sleep(1f);
		base.StoryObject_Disable("Role_447");
		base.MoveCamera("Camera_2", "C2p2", 15f);
		base.Sleep(3f);
		
		// Each queue starts with 109 but ends on its own id per actor.
		base.Character_PlayAnimation_Queued_Macro("Role_1", 109, 1);
		base.Character_PlayAnimation_Queued_Macro("Role_2", 109, 2);
		base.Character_PlayAnimation_Queued_Macro("Role_3", 109, 2);
		base.Character_PlayAnimation_Queued_Macro("Role_4", 109, 14);
		base.Character_PlayAnimation_Queued_Macro("Role_5", 109, 1);	
		base.StoryObject_PlayAnimation_Queued_Macro("Role_6", 3013, 1);
		base.Character_PlayExpression_Down_Queued("Role_1", 945, 944, 3f);
		base.ShowSubtitleMacro(1, 14507);
		base.Character_PlayExpression_Down_Queued("Role_1", 945, 944, 3f);
		base.ShowSubtitleMacro(1, 14508);
		base.Character_PlayExpression_Macro("Role_1", 901, 944);
		
		// Map music is set with 6001 before the story music is switched off.
		base.Change_Map_Music(6001, 80, 80, 2);
		base.Story_Music_Off(1, 0f);
		
		base.Character_Look_Character("Role_1", "Role_2");
		base.Character_Look_Character("Role_2", "Role_1");
		base.Character_Look_Character("Role_3", "Role_2");
		base.Character_Look_Character("Role_4", "Role_2");
		base.Character_Look_Character("Role_5", "Role_2");
		base.StoryObject_Look_Character("Role_6", "Role_2");
		base.Character_PlayExpression_Down_Queued("Role_2", 914, 913, 3f);
		base.ShowSubtitleMacro(2, 14509);
		base.Character_PlayExpression_Macro("Role_1", 901, 904);
		base.Character_PlayExpression_Down_Queued("Role_2", 914, 913, 3f);
		base.ShowSubtitleMacro(2, 14510);
		base.Character_PlayExpression_Macro("Role_2", 901, 913);
		
		// Each hide call mirrors one show call from setup, argument for argument.
		base.Character_Hide_Item("Role_1", 13, "wpa");
		base.Character_Hide_Item("Role_2", 33, "wpa");
		base.Character_Hide_Item("Role_2", 33, "wpb");
		base.Character_Hide_Item("Role_3", 53, "wpb");
		base.Character_Hide_Item("Role_5", 93, "wpb");
		base.Character_Look_Character("Role_2", "Role_1");
		base.Character_Look_Character("Role_3", "Role_1");
		base.Character_Look_Character("Role_4", "Role_1");
		base.Character_Look_Character("Role_5", "Role_1");
		base.StoryObject_Look_Character("Role_6", "Role_1");
		base.Character_PlayExpression_Macro("Role_3", 901, 913);
		base.Character_PlayExpression_Macro("Role_5", 901, 913);
		base.Character_TurnHead("Role_4", 2);
		base.CameraEnable("Camera_3");
		base.MoveCamera("Camera_3", "C3p2", 10f);
		// The two queued expressions use 1f each, matched by the Sleep(1f) that follows.
		base.Character_PlayExpression_Up_Queued("Role_1", 902, 901, 1f);
		base.Character_PlayExpression_Down_Queued("Role_1", 954, 904, 1f);
		base.Sleep(1f);
		
		base.Character_PlayAnimation_Queued_Macro("Role_1", 73, 74);
		base.Character_PlayExpression_Down_Queued("Role_1", 933, 932, 3f);
		base.ShowSubtitleMacro(1, 14511);
		base.Character_TurnHead("Role_1", 0);
		base.Character_PlayExpression_Down_Queued("Role_1", 914, 913, 3f);
		base.ShowSubtitleMacro(1, 14512);
		base.Character_PlayExpression_Macro("Role_1", 901, 944);
		
		// The fade takes 1f and the sleep waits the same 1f, so BackToExplore runs last, after the
		// fade.
		base.CameraFadeTo(1f, 1f);
		base.Sleep(1f);
		base.BackToExplore();		
	}
}
