/*
 * Builds one scripted scene by overriding InitStories of M_StoryBase with an ordered list of
 * base-class calls for light, music, cameras, characters, effects and subtitles. The fade goes to
 * 1 with duration 0 before anything is enabled, and back to 0 only after the first camera and
 * roles are set up, so the setup runs behind the fade. Camera_1, Camera_2 and Camera_3 are used in
 * that order, and the scene ends with a fade to 1 and a call to ChangeMapToExplore.
 */
using UnityEngine;

/// <summary>
/// 剧情15003
/// </summary>
public class ME15003 : M_StoryBase
{
	public ME15003()
	{

	}

	//派生类需要实现基类的剧情构建，该方法在剧情启动时调用
	protected override void InitStories()
	{
		ChangeAmbientLight (48, 63, 85);
		Story_Music_Off (1);

		CameraFadeTo(1f, 0);
		//camera1
		CameraEnable("Camera_1");
		StoryObject_Enable("C1T1");
		StoryObject_Enable ("Role_4801");
		StoryObject_Enable ("Role_4802");
		StoryObject_Enable ("Role_4803");
		StoryObject_Enable ("Role_4804");
		CameraFadeTo(0f, 1f);
		Sleep(1);

		// Each effect created at R1p1, R2p1 and R3p1 is removed further down with
		// DestroyEffect_Point using the same point and number, so a change to one list must be
		// made in the other too.
		CreateEffect_Point ("R1p1", 1310);
		Sleep (0.5f);
		MoveCamera("Camera_1", "C1p2-1", 3f);
		Play_SoundEffect (4508, 1);
		CreateEffect_Point ("R1p1", 1302);
		CreateEffect_Point ("R2p1", 1302);
		CreateEffect_Point ("R3p1", 1302);
		Sleep (0.5f);

		EnableCharacter ("Role_1");
		EnableCharacter ("Role_2");
		StoryObject_Enable ("Role_6");
		EnableCharacter ("Role_3");
		CharacterPlayAnimation ("Role_1", 1);
		CharacterPlayAnimation ("Role_2", 1);
		CharacterPlayAnimation ("Role_3", 3);
		StoryObject_PlayAnim ("Role_6", 1);
		Character_PlayExpression_Macro ("Role_1", 901, 904);
		Character_PlayExpression_Macro ("Role_2", 918, 922);
		Character_PlayExpression_Macro ("Role_3", 907, 913);

		// Sits between the first and second MoveCamera calls on Camera_1; a second wait on
		// Camera_1 follows the effect removals and comes before Camera_2 is enabled.
		Wait_Camera_Stop ("Camera_1");
		StoryObject_Move ("C1T1", "C1T1p2", 4f);//camera move
		MoveCamera("Camera_1", "C1p3-1", 5f);
		ShowSubtitleMacro (1, 8184);
		DestroyEffect_Point ("R1p1", 1310);
		DestroyEffect_Point ("R1p1", 1302);
		DestroyEffect_Point ("R2p1", 1302);
		DestroyEffect_Point ("R3p1", 1302);
		Wait_Camera_Stop ("Camera_1");

		//camera2
		CameraEnable("Camera_2");
		MoveCameraAndLookAtTarget ("Camera_2", "C2p2", "C2T1", 5f);
		Character_PlayExpression_Up_Queued ("Role_2", 919, 918, 3f);
		Character_PlayAnimation_Queued_Macro ("Role_2", 10, 11);
		ShowSubtitleMacro (2, 8185);
		Character_PlayExpression_Macro ("Role_2", 918, 922);
		Character_Look_Character ("Role_3", "Role_1");
		Character_PlayExpression_Up_Queued ("Role_3", 910, 909, 3f);
		Character_PlayExpression_Up ("Role_1", 942);
		Character_PlayExpression_Down_Queued ("Role_1", 945, 944, 2f);
		ShowSubtitleMacro (1, 8186);

		Character_Look_Character ("Role_1", "Role_3");
		Character_Look_Character ("Role_2", "Role_3");
		Character_PlayExpression_Macro ("Role_1", 903, 904);
		Character_PlayExpression_Up ("Role_3", 909);
		Character_PlayExpression_Down_Queued ("Role_3", 914, 913, 3f);
		Character_PlayAnimationQueued_Subtitle_Macro ("Role_3", 112, 3, 3, 8187);
		Character_PlayExpression_Macro ("Role_3", 907, 913);
		Character_TurnHead ("Role_1", 0);
		Character_TurnHead ("Role_2", 0);
		Character_TurnHead ("Role_3", 0);
		Character_PlayAnimation_Queued_Macro ("Role_2", 12, 1);

		// The sequence is a 2 second sleep, then a 1 second fade to 1, then a 1 second sleep, so
		// ChangeMapToExplore is reached only after the fade has had its full duration.
		CameraCrossFade ("Camera_2", "Camera_3", 0.8f);
		MoveCamera ("Camera_3", "C3p2", 3f);
		Sleep (2f);
		CameraFadeTo(1f, 1f);
		Sleep (1);
		ChangeMapToExplore (4001, 8.2f, 6.5f, -10f, 0f);
	}
}
