/*
 * Continues the scene chained from ME28009 by first restoring its end state and then scripting the
 * next part, all as one ordered call list in InitStories. Setup reuses the earlier ambient light,
 * music, item 656 on Role_60, Role_60 on 168, Role_77 on 608 and the effectp3 points, so the view
 * matches where ME28009 stopped. The later part runs dialogue and effect bursts, then disables
 * Role_1, Role_3, Role_4 and Role_6, leaving Role_60 for the closing lines before chaining to
 * ME28011.
 */
using UnityEngine;

public class ME28010 : M_StoryBase {

	public ME28010() {
	}

	
	protected override void InitStories() {
		ChangeAmbientLight(57,74,100);
		CameraFadeTo(1, 0);
		CameraEnable("Camera_1");
		Story_Music(189, 100, 2, 0 ,0 , 1);
		
		EnableCharacter("Role_1");
		EnableCharacter("Role_3");
		EnableCharacter("Role_4");
		StoryObject_Enable("Role_6");
		StoryObject_Enable("Role_272");
		EnableCharacter("Role_60");
		StoryObject_Enable("Role_77");
		
		CharacterPlayAnimation("Role_1", 610);
		CharacterPlayAnimation("Role_3", 610);
		CharacterPlayAnimation("Role_4", 115);
		StoryObject_PlayAnim("Role_6", 3012);
		
		Character_PlayExpression_Macro("Role_1", 947, 949);
		Character_PlayExpression_Macro("Role_3", 947, 949);
		Character_PlayExpression_Macro("Role_4", 947, 949);
		CharacterPlayAnimation("Role_60", 168);
		
		CreateEffect_Point("effectp3", 1028);
		CreateEffect_Point("effectp3-1", 1028);
		
		StoryObject_PlayAnim("Role_272", 2031);
		StoryObject_PlayAnim("Role_77", 608);
		
		Character_Show_Item("Role_60",656,"1007");
		
		Character_PlayExpression_Macro("Role_1", 947, 949);
		Character_PlayExpression_Macro("Role_3", 947, 949);
		Character_PlayExpression_Macro("Role_4", 947, 949);
		
		Character_Show_Weapon("Role_1");
		Character_Show_Weapon("Role_3");
		
		MoveCamera("Camera_1", "C1p2", 20);
		
		CameraFadeTo(0, 1);
		
		Sleep(1);
		Character_Look_Character("Role_4", "Role_60");
		Character_Look_Character("Role_3", "Role_60");
		Character_Look_Character("Role_1", "Role_60");
		Character_PlayExpression_Down_Queued("Role_4", 950, 949, 1);
		
		ShowSubtitleMacro(4, 28297);
		Story_Music(131, 131, 2, 0 ,0 , 1);
		Character_PlayExpression_Down_Queued("Role_4", 950, 949, 3);
		ShowSubtitleMacro(4, 28298);
		Character_PlayExpression_Macro("Role_4", 947, 949);
		
		CameraEnable("Camera_2");
		CameraStartToLookAtPoint("Camera_2", "C2T1");
		MoveCamera("Camera_2", "C2p2", 20);
		
		Character_PlayExpression_Up_Queued("Role_4", 948, 947, 3);
		ShowSubtitleMacro(4, 28299);
		ShowSubtitleMacro(4, 28300);
		
		CameraEnable("Camera_3");
		MoveCamera("Camera_3", "C3p2", 20);
		
		Character_Look_Character("Role_60", "Role_1");
		Character_PlayExpression_Down_Queued("Role_60", 905, 904, 3);
		ShowSubtitleMacro(60, 28301);
		Character_PlayExpression_Down_Queued("Role_60", 905, 904, 2);
		ShowSubtitleMacro(60, 28302);
		Character_PlayExpression_Macro("Role_60", 901, 904);
		
		Story_Music(128, 128, 2, 0 ,0 , 1);
		CameraEnable("Camera_4");
		Play_SoundEffect(5140, 1);
		// This burst of sound 5140, queued animations 731 then 608 and effect 1624 on Role_77 runs
		// again after Role_1's effect, each time returning Role_77 to 608, the animation it held
		// at setup.
		StoryObject_PlayAnimation_Queued_Macro("Role_77", 731, 608);
		CreateEffect_StoryObject("Role_77", 1624,"");
		
		Sleep(2);
		
		// Role_1's weapon, shown during setup, is hidden before its effect and queued animations
		// 206 and 213.
		Character_Hide_Weapon("Role_1");
		CameraEnable("Camera_5");
		MoveCamera("Camera_5", "C5p2", 2);
		
		Play_SoundEffect(5055, 1);
		
		CreateEffect_Character("Role_1", 1622,"");
		Character_PlayAnimation_Queued_Macro("Role_1", 206, 213);
		
		Sleep(1);
		
		CameraEnable("Camera_4");
		Play_SoundEffect(5140, 1);
		StoryObject_PlayAnimation_Queued_Macro("Role_77", 731, 608);
		CreateEffect_StoryObject("Role_77", 1624,"");
		Sleep(1.5f);
		
		Character_PlayExpression_Macro("Role_3", 936, 937);
		Character_PlayAnimation_Queued_Macro("Role_3", 325, 610);
		
		StoryObject_Teleport("Role_6", "R6p2");
		
		CameraEnable("Camera_6-1");
		Character_PlayExpression_Down_Queued("Role_3", 941, 940, 3);
		ShowSubtitleMacro(3, 28303);
		Character_PlayExpression_Macro("Role_3", 936, 937);
		
		Play_SoundEffect(5050, 1);
		
		CreateEffect_Point("effect", 1625);
		Sleep(1);
		
		CameraEnable("Camera_7");
		Play_SoundEffect(5141, 1);
		CreateEffect_Point("effectp1-1", 1622);
		Sleep(0.5f);
		CreateEffect_Point("effectp1", 1010);
		Sleep(1);
		
		Sleep(1);
		
		CameraEnable("Camera_8");
		MoveCamera("Camera_8", "C8p2", 3);
		Character_PlayAnimation_Queued_Macro("Role_3", 248, 1);
		Scene_Sound(191, 0, 1);
		Sleep(1);
		
		Play_SoundEffect(5142, 1);
		CreateEffect_Character("Role_3", 1306,"");
		
		CreateEffect_Point("effectp2", 1308);
		
		Sleep(1);
		
		// Effect 1310 goes on each of the three characters, and after half a second all three plus
		// Role_6 are disabled, so the remaining calls involve only Role_60.
		CreateEffect_Character("Role_1", 1310,"");
		CreateEffect_Character("Role_3", 1310,"");
		CreateEffect_Character("Role_4", 1310,"");
		Sleep(0.5f);
		
		DisableCharacter("Role_1");
		DisableCharacter("Role_4");
		DisableCharacter("Role_3");
		StoryObject_Disable("Role_6");
		
		Character_TurnHead("Role_60", 0);
		Sleep(0.5f);
		CameraEnable("Camera_9");
		CameraStartToLookAtPoint("Camera_9", "C9T1");
		MoveCamera("Camera_9", "C9p2", 20);
		
		Character_PlayAnimation_Queued_Macro("Role_60", 169, 3);
		Scene_Sound(171, 1, 0.2f);
		// Music returns to the same arguments used at setup, replacing 131 and 128 started during
		// the dialogue and effects.
		Story_Music(189, 100, 2, 0 ,0 , 1);
		Character_PlayExpression_Up_Queued("Role_60", 919, 918, 1);
		
		Character_PlayExpression_Down_Queued("Role_60", 923, 922, 3);
		ShowSubtitleMacro(60, 28304);
		Character_PlayExpression_Down_Queued("Role_60", 923, 922, 2);
		ShowSubtitleMacro(60, 28305);
		Character_PlayExpression_Down_Queued("Role_60", 923, 922, 3);
		ShowSubtitleMacro(60, 28306);
		Character_PlayExpression_Macro("Role_60", 919, 922);
		
		// Unlike the earlier Role_60 lines, this subtitle has no queued expression call before it.
		ShowSubtitleMacro(60, 28307);
		
		// Sleep(2) matches the fade duration of 2, so PlayStory with 15001 and ME28011 comes after
		// the fade's span.
		CameraFadeTo(1, 2);
		Sleep(2);
		
		PlayStory(15001, "ME28011");
	}
}
