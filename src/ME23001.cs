/*
 * Plays a short cutscene through the same InitStories hook as other M_StoryBase stories. It sets
 * up five characters and an object, walks them in, stages a dialogue with two arriving characters,
 * and then opens a fight. The closing order is fixed: ShowFightList, then WaitFightListClose, then
 * Fight(103), and finally PlayStory(2002, "ME23002") chains to the next story.
 */
using UnityEngine;

public class ME23001 : M_StoryBase
{
	public ME23001()
	{
	}
	/// <summary>
	/// Runs the scene top to bottom. Fade-out, music off and scene sound are all issued before any
	/// character is enabled.
	/// </summary>
	protected override void InitStories()
	{
		ChangeAmbientLight(85,112,150);//light ambience.
		CameraFadeTo(1,0);//use this to make story not flash.
		
		Story_Music_Off();
		// Starts scene sound 189 with arguments 0 and 0.9 while music is off. Story music starts
		// separately later.
		Scene_Sound(189,0,0.9f);//screams.
		
		CameraEnable("Camera_1");
		EnableCharacter("Role_1");
		EnableCharacter("Role_2");
		EnableCharacter("Role_3");
		EnableCharacter("Role_4");
		EnableCharacter("Role_5");
		StoryObject_Enable("Role_6");
		StoryObject_Enable("C1T1");
		CharacterPlayAnimation("Role_1",1);
		CharacterPlayAnimation("Role_2",1);
		CharacterPlayAnimation("Role_3",1);
		CharacterPlayAnimation("Role_4",1);
		CharacterPlayAnimation("Role_5",1);
		StoryObject_PlayAnim("Role_6",1);
		Character_PlayExpression_Macro("Role_1",901,904);
		Character_PlayExpression_Macro("Role_2",901,904);
		Character_PlayExpression_Macro("Role_3",901,904);
		Character_PlayExpression_Macro("Role_4",901,904);
		Character_PlayExpression_Macro("Role_5",901,904);
		CameraStartToLookAtObject("Camera_1","C1T1");
		//walk to landed plane
		CharacterMove("Role_1","R1p2",6,1.5f,1);
		CharacterMove("Role_2","R2p2",6,1.5f,1);
		CharacterMove("Role_3","R3p2",6,1.5f,1);
		CharacterMove("Role_4","R4p2",6,1,246);//walking slowly
		CharacterMove("Role_5","R5p2",6,1.5f,1);
		StoryObject_Move_PlayAnim("Role_6","R6p2",5,2);
		CameraFadeTo(0,1);
		
		Sleep(1);
		// Moves C1T1, the object Camera_1 is looking at, so the camera follows it during the
		// walk-in.
		StoryObject_Move_PlayAnim("C1T1","C1T1p2",0,2);
		Sleep(1.5f);
		
		Story_Music(129,47,2);//warm orch music w echo
		CharacterPlayAnimation("Role_4",246);
		CameraEnable("Camera_2");
		CameraShake("Camera_2",0.1f,0.1f,0.1f,1);
		//Camera shake + sound
		//crash sound
		Play_SoundEffect(4513,1);
		Sleep(0.5f);
		Character_PlayExpression_Macro("Role_1",942,944);
		Character_PlayExpression_Macro("Role_2",942,944);
		Character_PlayExpression_Macro("Role_3",942,944);
		Character_PlayExpression_Macro("Role_5",942,944);
		Character_TurnHead("Role_1",4);
		Character_TurnHead("Role_2",4);
		Character_TurnHead("Role_3",4);
		Character_TurnHead("Role_5",3);
		//npc1:wow, what the?...
		ShowSubtitleMacro(4,18001);
		
		// Waits for all five walks in order, resets their heads, then teleports everyone to their
		// p3 points for the next shot.
		WaitCharacterMove("Role_1","R1p2");
		WaitCharacterMove("Role_2","R2p2");
		WaitCharacterMove("Role_3","R3p2");
		WaitCharacterMove("Role_4","R4p2");
		WaitCharacterMove("Role_5","R5p2");
		Character_TurnHead("Role_1",0);
		Character_TurnHead("Role_2",0);
		Character_TurnHead("Role_3",0);
		Character_TurnHead("Role_5",0);
		CharacterTeleport("Role_1","R1p3");
		CharacterTeleport("Role_2","R2p3");
		CharacterTeleport("Role_3","R3p3");
		CharacterTeleport("Role_4","R4p3");
		CharacterTeleport("Role_5","R5p3");
		StoryObject_Teleport("Role_6","R6p3");
		
		Character_PlayExpression_Macro("Role_1",918,922);
		Character_PlayExpression_Macro("Role_2",918,922);
		Character_PlayExpression_Macro("Role_3",918,922);
		Character_PlayExpression_Macro("Role_4",918,922);
		Character_PlayExpression_Macro("Role_5",918,922);
		EnableCharacter("Role_113");
		EnableCharacter("Role_114");
		CharacterPlayAnimation("Role_113",608);
		CharacterPlayAnimation("Role_114",608);
		CameraEnable("Camera_3");
		//foward tracking shot of plane
		CameraStartToLookAtPoint("Camera_3","C3T1");
		MoveCamera("Camera_3","C3p2",10);
		Sleep(1);
		Character_PlayAnimation_Queued_Macro("Role_2",16,17);
		Character_PlayExpression_Down_Queued("Role_2",923,922,3);
		//npc2: I-I can't tell if its...
		ShowSubtitleMacro(2,18002);
		Character_PlayExpression_Macro("Role_2",918,922);
		CharacterPlayAnimation("Role_1",108);
		CharacterPlayAnimation("Role_2",108);
		CharacterPlayAnimation("Role_3",108);
		CharacterPlayAnimation("Role_5",521);
		StoryObject_PlayAnim("Role_6",3012);
		// Weapons are shown for four roles, Role_4 excluded. Role_4 is also the only one of the
		// five left out of the animation 108/521 changes just above.
		Character_Show_Weapon("Role_1");
		Character_Show_Weapon("Role_2");
		Character_Show_Weapon("Role_3");
		Character_Show_Weapon("Role_5");
		CameraEnable("Camera_4");
		MoveCamera("Camera_4","C4p2",10);
		Character_PlayAnimation_Queued_Macro("Role_113",16,17);
		//Mani: Clear the way!
		ShowSubtitleMacro(113,18003);
		Character_PlayAnimation_Queued_Macro("Role_113",18);
		Character_PlayAnimation_Queued_Macro("Role_114",91,92);
		//??1: Move aside!
		ShowSubtitleMacro(114,18004);
		Character_PlayAnimation_Queued_Macro("Role_114",93);
		ShowSubtitleMacro(114,18005);
		ShowSubtitleMacro(113,18006);
		Character_PlayAnimation_Queued_Macro("Role_113",107,108);
		Sleep(0.3f);
		Character_PlayAnimation_Queued_Macro("Role_114",107,108);
		//??3: Someone gotta do something!
		ShowSubtitleMacro(113,18007);
		
		CameraEnable("Camera_5");
		MoveCamera("Camera_5","C5p2",10);
		Character_PlayAnimation_Queued_Macro("Role_1",58);
		//player:some of them PTSD cases,
		Character_PlayExpression_Down_Queued("Role_1",926,925,3);
		ShowSubtitleMacro(1,18008);
		Character_PlayExpression_Down_Queued("Role_1",926,925,3);
		ShowSubtitleMacro(1,18009);
		Character_PlayExpression_Down_Queued("Role_1",926,925,2);
		ShowSubtitleMacro(1,18010);
		Character_PlayExpression_Macro("Role_1",918,925);
		CameraEnable("Camera_6");
		// Moves Camera_6 with 0.05 and sleeps the same 0.05 before the fight list appears.
		MoveCamera("Camera_6","C6p2",0.05f);
		Sleep(0.05f);
		// The fight list is shown and must close before Fight(103) is called. PlayStory(2002,
		// "ME23002") runs after the Fight call.
		ShowFightList(1, 0, 0);
		WaitFightListClose();
		Fight(103);
		PlayStory(2002,"ME23002");
	}
}
