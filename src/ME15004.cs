/*
 * Stages a longer scene in the same way as the other story classes, through one InitStories
 * override of ordered base-class calls. Role_1 to Role_3 and the story object Role_6 move between
 * named points. Each CharacterMove is later matched by a WaitCharacterMove on the same role and
 * point, after which the idle animation is set again. Cameras Camera_1 to Camera_6 are enabled in
 * turn. After a lead-in with Role_78, it shows a fight list, waits for it to close, calls Fight
 * and then PlayStory naming ME15005 as the next story.
 */
using UnityEngine;


/// <summary>
/// 剧情15004
/// </summary>
public class ME15004 : M_StoryBase
{
	public ME15004()
	{

	}

	//派生类需要实现基类的剧情构建，该方法在剧情启动时调用
	protected override void InitStories()
	{
		ChangeAmbientLight (100, 97, 84);
		Story_Music_Off (1);

		CameraFadeTo(1f, 0);
		CameraEnable ("Camera_1");
		EnableCharacter ("Role_1");
		EnableCharacter ("Role_2");
		EnableCharacter ("Role_3");
		StoryObject_Enable ("Role_6");
		CharacterPlayAnimation ("Role_1", 1);
		CharacterPlayAnimation ("Role_2", 1);
		CharacterPlayAnimation ("Role_3", 1);
		StoryObject_PlayAnim ("Role_6", 1);
		Character_PlayExpression_Macro ("Role_1", 901, 904);
		Character_PlayExpression_Macro ("Role_2", 901, 904);
		Character_PlayExpression_Macro ("Role_3", 901, 904);
		// All three moves and the Role_6 move are started before the fade back to 0, so the roles
		// are already walking while the screen clears; the matching waits come only after the
		// Sleep.
		CharacterMove ("Role_1", "R1p2", 5, 0.5f);
		CharacterMove ("Role_2", "R2p2", 5, 0.5f);
		CharacterMove ("Role_3", "R3p2", 5, 0.5f);
		StoryObject_Move_PlayAnim ("Role_6", "R6p2", 1, 1.5f);
		MoveCameraAndLookAtTarget ("Camera_1", "C1p2", "C1T1", 5f);
		CameraFadeTo(0f, 1f);
		Sleep (1f);

		// Each wait names the same role and point as the move it follows, and animation 1 is set
		// only after that wait, so a move and its wait must be edited together.
		WaitCharacterMove ("Role_1", "R1p2");
		CharacterPlayAnimation ("Role_1", 1);
		WaitCharacterMove ("Role_2", "R2p2");
		CharacterPlayAnimation ("Role_2", 1);
		WaitCharacterMove ("Role_3", "R3p2");
		CharacterPlayAnimation ("Role_3", 1);
		Wait_StoryObject_Move ("Role_6", "R6p2");
		StoryObject_PlayAnim ("Role_6", 1);

		//camera 2
		CameraEnable("Camera_2");
		MoveCameraAndLookAtTarget ("Camera_2", "C2p2", "C2T1", 3f);
		StoryObject_PlayAnimation_Queued_Macro ("Role_6", 3004, 1);
		ShowSubtitleMacro (6, 8188);
		CharacterMove ("Role_1", "R1p3", 5, 0.5f);
		CharacterMove ("Role_2", "R2p3", 5, 0.5f);
		CharacterMove ("Role_3", "R3p3", 5, 0.5f);

		CameraEnable ("Camera_3");
		MoveCameraAndLookAtTarget ("Camera_3", "C3p2", "C3T1", 3f);
		// Sound 6504 is paired with Stop_SoundEffect(6504) after Role_2's subtitle 8190; the two
		// numbers must stay equal.
		Play_SoundEffect_Loop (6504);
		StoryObject_Move_PlayAnim_Wait ("Role_6", "R6p3", 3010, 4.5f);
		WaitCharacterMove ("Role_1", "R1p3");
		CharacterPlayAnimation ("Role_1", 1);
		WaitCharacterMove ("Role_2", "R2p3");
		CharacterPlayAnimation ("Role_2", 1);
		WaitCharacterMove ("Role_3", "R3p3");
		CharacterPlayAnimation ("Role_3", 1);
		Character_TurnHead ("Role_2", 3, 0.4f, 4f);
		Sleep (1f);

		Character_PlayExpression_Up_Queued ("Role_1", 903, 901, 3f);
		Character_PlayExpression_Down_Queued ("Role_1", 955, 904, 2f);
		ShowSubtitleMacro (1, 8189);
		Character_PlayExpression_Macro ("Role_1", 901, 904);
		// Role_1 and Role_2 get an extra last argument (1 and 89) and different speeds here; both
		// are then waited on, Role_2 first, before the expressions and subtitle 8190 run.
		CharacterMove ("Role_1", "R1p4", 5, 0.3f, 1);
		Character_PlayExpression_Up ("Role_2", 918);
		Character_TurnHead ("Role_2", 4, 0.4f, 4f);
		Sleep (0.5f);
		Character_TurnHead ("Role_2", 0);
		CharacterMove ("Role_2", "R2p4", 6, 1.3f, 89);
		WaitCharacterMove ("Role_2", "R2p4");
		WaitCharacterMove ("Role_1", "R1p4");
		Character_PlayExpression_Down_Queued ("Role_2", 923, 922, 3f);
		ShowSubtitleMacro (2, 8190);
		Character_PlayExpression_Macro ("Role_2", 918, 922);
		Stop_SoundEffect (6504);
		StoryObject_RotateTo_Angle ("Role_6", 205f, 0.0f);

		CameraEnable ("Camera_4");
		MoveCameraAndLookAtTarget ("Camera_4", "C4p2", "C4T1", 5f);
		Character_Look_Character ("Role_1", "Role_2");
		Character_Look_Character ("Role_3", "Role_2");
		Character_PlayExpression_Up_Queued ("Role_1", 902, 901, 2f);
		Character_PlayExpression_Down_Queued ("Role_1", 905, 904, 3f);
		ShowSubtitleMacro (1, 8191);
		Character_PlayExpression_Macro ("Role_1", 901, 904);
		Character_TurnHead ("Role_2", 4, 0.6f, 4f);
		Character_PlayExpression_Down_Queued ("Role_2", 923, 922, 3f);
		ShowSubtitleMacro (2, 8192);
		Character_PlayExpression_Up_Queued ("Role_1", 918, 901, 1f);
		Character_PlayExpression_Down_Queued ("Role_1", 944, 922, 2f);
		Character_PlayExpression_Up_Queued ("Role_3", 918, 901, 1f);
		Character_PlayExpression_Down_Queued ("Role_3", 944, 922, 2f);
		Character_PlayAnimation_Queued_Macro ("Role_3", 13, 14);
		StoryObject_Move_PlayAnim ("Role_6", "R6p4", 3012, 4.5f, false);
		Character_PlayExpression_Down_Queued ("Role_2", 923, 922, 3f);
		Character_TurnHead ("Role_2", 0);
		Character_PlayExpression_Up ("Role_2", 924);
		Character_TurnHead ("Role_1", 0);
		Character_TurnHead ("Role_3", 0);
		Character_PlayExpression_Down_Queued ("Role_2", 923, 922, 3f);
		ShowSubtitleMacro (2, 8193);
		Character_PlayExpression_Macro ("Role_2", 924, 922);
		Character_PlayExpression_Down_Queued ("Role_1", 954, 922, 1f);
		Sleep (1);
		// Music comes back here, having been switched off at the start, right before the teleports
		// and weapon display that set up the Role_78 encounter.
		Story_Music (130, 122, 2, 2, 0f, 1f);
		CharacterTeleport ("Role_1", "R1p5");
		CharacterTeleport ("Role_2", "R2p5");
		CharacterTeleport ("Role_3", "R3p4");
		Character_Show_Weapon ("Role_1");
		Character_Show_Weapon ("Role_2");
		Character_PlayAnimation_Queued_Macro ("Role_2", 107, 108);
		Character_PlayAnimation_Queued_Macro ("Role_1", 107, 108);
		StoryObject_Teleport ("Role_6", "R6p5");

		CameraEnable ("Camera_5");
		MoveCameraAndLookAtTarget ("Camera_5", "C5p2", "R78p1", 5);
		Sleep (0.5f);
		Play_SoundEffect (5102);
		CreateEffect_Point ("R78p1", 1404);
		Sleep (2f);

		CameraEnable ("Camera_5-1");
		MoveCameraAndLookAtTarget ("Camera_5-1", "C5-1p2", "C5-1T1", 5);
		Play_SoundEffect (5101);
		CreateEffect_Point ("R78p1", 1405);
		Sleep (0.5f);
		EnableCharacter ("Role_78");
		CharacterPlayAnimation ("Role_78", 608);
		Sleep (2f);
		Play_SoundEffect (5023);
		Character_PlayAnimation_Queued_Macro ("Role_78", 659, 608);

		CameraEnable ("Camera_6");
		MoveCamera ("Camera_6", "C6p2", 0.05f);
		Sleep (2.5f);
		// Fight is called only after WaitFightListClose returns, and PlayStory follows Fight,
		// passing 4002 and the class name ME15005 of the next scene.
		ShowFightList (0, 0, 0);
		WaitFightListClose ();
		Fight (168);
		PlayStory (4002, "ME15005");
	}
}
