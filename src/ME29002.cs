/*
 * Runs one cutscene as a single linear sequence in InitStories. It sets the lighting, music and
 * camera, then poses three characters and one story object. Next it plays their dialogue in the
 * order written, with Sleep calls spacing the steps, and finally returns to exploration.
 */
using UnityEngine;

public class ME29002 : M_StoryBase {

	protected override void InitStories ()
	{
		this.ChangeAmbientLight(57,74,100);
		DisableCharacterHairLight("Role_1");
		DisableCharacterHairLight("Role_3");
		DisableCharacterHairLight("Role_4");

		Story_Music( 265,265, 2, 0,0,1);
		// Scene setup sits between this CameraFadeTo(1,0) and CameraFadeTo(0,1) below, so every
		// role is enabled, animated and turned toward Role_1 before that fade.
		CameraFadeTo(1,0);
		CameraEnable("Camera_1");
		EnableCharacter("Role_1");
		EnableCharacter("Role_3");
		EnableCharacter("Role_4");
		StoryObject_Enable("Role_6");
		CharacterPlayAnimation("Role_1",1);
		CharacterPlayAnimation("Role_3",1);
		CharacterPlayAnimation("Role_4",11);
		StoryObject_PlayAnim("Role_6",1);
		// These are resting expression pairs. Each later Character_PlayExpression_Macro call for a
		// role repeats that role's pair to restore it: 909,904 for Role_3 and 901,904 for the
		// others.
		Character_PlayExpression_Macro("Role_1",  901,904);
		Character_PlayExpression_Macro("Role_3",  909,904);
		Character_PlayExpression_Macro("Role_4",  901,904);
		CharacterRotateToCharacter("Role_3","Role_1",0);
		CharacterRotateToCharacter("Role_4","Role_1",0);

		CameraFadeTo(0,1);
		Sleep(1);


		Character_Look_Character("Role_4","Role_1");
		Character_Look_Character("Role_3","Role_1");
		Sleep(0.5f);

		Character_PlayAnimation_Queued_Macro("Role_1",111,1);
		Character_PlayExpression_Down_Queued("Role_1",905,904,3);
		// The first argument matches the speaking role's number, here 1 for Role_1.
		ShowSubtitleMacro(1,30010);
		Character_PlayExpression_Macro("Role_1",901,904);

		Character_PlayAnimation_Queued_Macro("Role_3",13,14);
		Character_PlayExpression_Down_Queued("Role_3",905,904,2);
		ShowSubtitleMacro(3,30011);
		Character_PlayExpression_Macro("Role_3",909,904);

		Character_PlayAnimation_Queued_Macro("Role_4",12,1);
		Character_Look_Character("Role_3","Role_4");
		Sleep(0.5f);
		Character_PlayExpression_Down_Queued("Role_4",905,904,3);
		ShowSubtitleMacro(4,30012);
		Character_PlayExpression_Macro("Role_4",901,904);

		Character_PlayAnimation_Queued_Macro("Role_4",102,1);
		Character_PlayExpression_Down_Queued("Role_4",905,904,3);
		ShowSubtitleMacro(4,30013);
		// Role_4's second consecutive line queues its expression again, with no reset between the
		// two subtitles.
		Character_PlayExpression_Down_Queued("Role_4",905,904,3);
		ShowSubtitleMacro(4,30014);
		Character_PlayExpression_Macro("Role_4",901,904);
		Character_Look_Character("Role_1","Role_4");
		Character_Look_Character("Role_3","Role_1");
		Sleep(0.5f);
		Character_PlayExpression_Down_Queued("Role_1",905,904,3);
		ShowSubtitleMacro(1,30015);
		Character_PlayExpression_Macro("Role_1",901,904);

		Character_PlayAnimation_Queued_Macro("Role_3",15,2);
		Character_Look_Character("Role_3","Role_4");
		Sleep(0.5f);
		Character_PlayAnimation_Queued_Macro("Role_4",56,1);
		Character_TurnHead("Role_4",2);
		Sleep(1);
		Character_PlayExpression_Down_Queued("Role_4",905,904,3);
		ShowSubtitleMacro(4,30016);
		Character_Look_Character("Role_4","Role_1");
		Sleep(1);
		Character_PlayExpression_Down_Queued("Role_4",905,904,2);
		ShowSubtitleMacro(4,30017);
		Character_PlayExpression_Macro("Role_4",901,904);

		Character_Look_Character("Role_3","Role_1");
		Sleep(0.5f);
		// This queued expression has no subtitle after it. Sleep(1) separates it from Role_1's
		// next lines.
		Character_PlayExpression_Down_Queued("Role_1",954,904,2);

		Sleep(1);
		Character_PlayExpression_Down_Queued("Role_1",905,904,2);
		ShowSubtitleMacro(1,30018);
		Character_PlayExpression_Down_Queued("Role_1",905,904,2);
		ShowSubtitleMacro(1,30019);
		Character_PlayExpression_Macro("Role_1",901,904);

		// The closing fade is issued before BackToExplore ends the sequence.
		CameraFadeTo(1,1);
		BackToExplore();
	}
}
