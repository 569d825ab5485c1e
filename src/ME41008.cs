/*
 * Plays the scene that ME41007 passes control to, again as one linear InitStories override built
 * from M_StoryBase calls. It starts with the same ambient light and Story_Music arguments as
 * ME41007 and fades in on Camera_1. It then runs subtitles 42236 to 42244 across five cameras,
 * joined by cross-fades and CameraEnable. It closes by fading out, calling
 * HideSceneObject(471,false) and calling BackToExplore rather than a fight.
 */
using UnityEngine;

/// <summary>
/// Like ME41007, this class overrides only InitStories and can be created with no arguments.
/// </summary>
public class ME41008 : M_StoryBase
{	
	public ME41008() {}

    protected override void InitStories()
    {
		ChangeAmbientLight(63, 82, 110);
		Story_Music(189,100,2,0,0.0f,1.0f);

		// This fade and HideSceneObject(471,true) are undone by the fade to 1f and
		// HideSceneObject(471,false) at the end.
		CameraFadeTo(1.0f,0.0f);
		HideSceneObject(471,true);
		
		
		CameraEnable("Camera_1");
		EnableCharacter("Role_1");
		EnableCharacter("Role_3");
		EnableCharacter("Role_4");
		
		StoryObject_Enable("Role_471");
		StoryObject_Enable("lookpoint");
		StoryObject_Enable("C2-1T1");
		
		// All three actors start on animation 108, and the queued macro below follows with 109.
		// Only Role_4's second value differs: 14.
		CharacterPlayAnimation("Role_1",108);
		CharacterPlayAnimation("Role_3",108);
		CharacterPlayAnimation("Role_4",108);

		Character_PlayExpression_Macro("Role_1",924,925);
		Character_PlayExpression_Macro("Role_3",918,922);
		Character_PlayExpression_Macro("Role_4",918,922);
		
		// The weapons shown here are hidden again once subtitle 42236 is up.
		Character_Show_Weapon("Role_1");
		Character_Show_Weapon("Role_3");
		
		
		MoveCamera("Camera_1","C1p2",20);
		CameraFadeTo(0.0f,1.0f);
		
		Sleep(1);
		
		Sleep(1);
		
		Scene_Sound(171,1,1.0f);
		
		Character_PlayAnimation_Queued_Macro("Role_1",109,1);
		Character_PlayAnimation_Queued_Macro("Role_3",109,1);
		Character_PlayAnimation_Queued_Macro("Role_4",109,14);
		
		Character_PlayExpression_Down_Queued("Role_1",950,949,3);
		// This is plain ShowSubtitle, cleared by HideSubtitle after WaitAnyKey, the same pattern
		// ME41007 uses.
		ShowSubtitle(1,42236);
		Sleep(2);

		Character_PlayExpression_Up_Queued("Role_3",935,936,0.3f);
		Character_PlayExpression_Up_Queued("Role_4",935,936,0.3f);
		
		Character_Hide_Weapon("Role_1");
		Character_Hide_Weapon("Role_3");
		
		CameraCrossFade("Camera_1","Camera_2",0.5f);
		CameraStartToLookAtPoint("Camera_2","C2T1");
		MoveCamera("Camera_2","C2p2",20);
		
		WaitAnyKey();
		
		HideSubtitle();
		
		Character_PlayExpression_Macro("Role_1",924,949);
		
		Character_Look_Character("Role_3","Role_1");
		Character_Look_Character("Role_4","Role_1");
		
		Character_PlayExpression_Down_Queued("Role_3",938,937,3);
		ShowSubtitleMacro(3,42237);
		Character_Look_Character("Role_1","Role_3");
		Character_PlayExpression_Down_Queued("Role_3",938,937,3);
		ShowSubtitleMacro(3,42238);
		
		Character_PlayExpression_Macro("Role_3",936,937);
		
		// This replaces the music started at the top of the method.
		Story_Music(8,8,2,2,0.0f,1.0f);
		
		Character_PlayExpression_Up_Queued("Role_1",919,918,0.3f);
		Character_PlayExpression_Down_Queued("Role_1",905,904,3);
		ShowSubtitleMacro(1,42239);

		Character_PlayExpression_Macro("Role_1",918,904);
		
		Character_Look_StoryObject("Role_1","lookpoint");
		
		Sleep(1);
		
		CameraCrossFade("Camera_2","Camera_2-1",0.5f);
		MoveCamera("Camera_2-1","C2-1p2",5);
		
		Sleep(1);
		
		StoryObject_Move("C2-1T1","C2-1T1p2",3);
		
		Character_Look_StoryObject("Role_3","lookpoint");
		Character_Look_StoryObject("Role_4","lookpoint");
		
		Sleep(3);
	
		// All three actors are teleported, but only Role_1 moves. WaitCharacterMove repeats the
		// R1p3 marker.
		CharacterTeleport("Role_1","R1p2");
		CharacterTeleport("Role_3","R3p2");
		CharacterTeleport("Role_4","R4p2");
		CharacterMove("Role_1","R1p3",5,0.5f);
		
		CameraEnable("Camera_4");
		CameraStartToLookAtPoint("Camera_4","C4T1");
		MoveCamera("Camera_4","C4p2",15);
		
		WaitCharacterMove("Role_1","R1p3");
		Character_PlayAnimation_Queued_Macro("Role_1",31,32);
		
		Character_PlayExpression_Up_Queued("Role_1",935,934,0.3f);
		Character_PlayExpression_Down_Queued("Role_1",938,937,3);
		ShowSubtitleMacro(1,42240);
		
		Character_PlayExpression_Macro("Role_1",935,937);
		Character_TurnHead("Role_1",2,0.4f,4.0f);
		
		Sleep(1);
		
		// These queued expressions have no subtitle after them. The one-second Sleep covers them
		// before the cut.
		Character_PlayExpression_Up_Queued("Role_1",919,924,0.3f);
		Character_PlayExpression_Down_Queued("Role_1",954,904,1);
		
		Sleep(1);
		
		CameraCrossFade("Camera_4","Camera_5",0.5f);
		MoveCamera("Camera_5","C5p2",30);
		
		Character_Look_StoryObject("Role_1","lookpoint");
		
		Character_PlayExpression_Down_Queued("Role_1",905,904,3);
		ShowSubtitleMacro(1,42241);
		
		Character_TurnHead("Role_1",3,2.0f,4.0f);
		
		Character_PlayExpression_Down_Queued("Role_1",926,925,3);
		ShowSubtitleMacro(1,42242);
		
		Character_PlayExpression_Down_Queued("Role_1",926,925,3);
		ShowSubtitleMacro(1,42243);
		
		Character_PlayExpression_Macro("Role_1",924,913);
		Character_Look_StoryObject("Role_1","lookpoint");
		
		Character_PlayAnimation_Queued_Macro("Role_3",13,14);
		Character_PlayExpression_Down_Queued("Role_3",938,937,3);
		ShowSubtitleMacro(3,42244);
		
		Character_PlayExpression_Macro("Role_3",936,937);
		
		// The order is: fade out, Sleep(1), restore object 471, then BackToExplore.
		CameraFadeTo(1f,1f);
		
		Sleep(1);
		HideSceneObject(471,false);
		
		
		BackToExplore();
    }
	
}
