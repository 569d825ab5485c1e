/*
 * Scripts a shorter cutscene in the same style as ME32001, with every step a call on the
 * M_StoryBase helpers in order. It uses the same light and music and fades from 1 to 0 over 3
 * seconds. Role_56 has two lines and Role_1 three, with subtitle ids 36039 to 36043. It ends with
 * a fade to 1 and a switch to exploring map 17001 rather than another story.
 */
using UnityEditor;
using UnityEngine;

public class ME32001_plus : M_StoryBase
{
	public ME32001_plus()
	{
	}

	protected override void InitStories()
	{
		base.ChangeAmbientLight(63, 82, 110);
		base.Story_Music(272, 272, 2, 0, 0f, 1f);
		base.CameraFadeTo(1f, 0f);
		base.CameraEnable("Camera_11");
		base.HideSceneObject(484, true);
		base.EnableCharacter("Role_1");
		base.EnableCharacter("Role_3");
		base.EnableCharacter("Role_4");
		base.EnableCharacter("Role_5");
		base.StoryObject_Enable("Role_6");
		base.StoryObject_Enable("Role_484");
		base.EnableCharacter("Role_56");
		base.CharacterPlayAnimation("Role_1", 1);
		base.CharacterPlayAnimation("Role_3", 2);
		base.CharacterPlayAnimation("Role_4", 3);
		base.CharacterPlayAnimation("Role_5", 1);
		base.StoryObject_PlayAnim("Role_6", 1);
		// Role_56 opens on animation 92, with sound 5103 and effect 1606 started in setup, the
		// same ids ME32001 ends with.
		base.CharacterPlayAnimation("Role_56", 92);
		base.Play_SoundEffect(5103, 1);
		base.CreateEffect_Character("Role_56", 1606, string.Empty);
		base.Character_PlayExpression_Macro("Role_1", 901, 904);
		base.Character_PlayExpression_Macro("Role_3", 901, 904);
		base.Character_PlayExpression_Macro("Role_4", 901, 904);
		base.Character_PlayExpression_Macro("Role_5", 901, 904);
		base.Character_PlayExpression_Macro("Role_56", 901, 904);
		base.CharacterRotateToCharacter("Role_1", "Role_56", 0f);
		base.CharacterRotateToCharacter("Role_3", "Role_56", 0f);
		base.CharacterRotateToCharacter("Role_4", "Role_56", 0f);
		base.CharacterRotateToCharacter("Role_5", "Role_56", 0f);
		base.StoryObject_RotateTo_Character("Role_6", "Role_56", 0f);
		// Effect 1608 on Role_1 is created before the fade-in and destroyed, with the same
		// arguments, one second after Role_56's queued 93/3 animation.
		base.CreateEffect_Character("Role_1", 1608, string.Empty);
		base.MoveCamera("Camera_11", "C11p2", 25f);
		base.CameraFadeTo(0f, 3f);
		base.Sleep(3f);
		base.Sleep(1f);
		base.Character_PlayAnimation_Queued_Macro("Role_56", 93, 3);
		base.Sleep(1f);
		base.DestroyEffect_Character("Role_1", 1608, string.Empty);
		base.Character_PlayExpression_Down_Queued("Role_56", 905, 904, 1f);
		base.ShowSubtitleMacro(56, 36039);
		base.Character_PlayExpression_Down_Queued("Role_56", 905, 904, 2f);
		base.ShowSubtitleMacro(56, 36040);
		base.Character_PlayExpression_Macro("Role_56", 901, 904);
		base.CameraEnable("Camera_12");
		base.MoveCamera("Camera_12", "C12p2", 25f);
		base.Character_PlayExpression_Macro("Role_1", 921, 922);
		base.ShowSubtitleMacro(1, 36041);
		base.Character_PlayAnimation_Queued_Macro("Role_1", 122, 123);
		base.ShowSubtitleMacro(1, 36042);
		// Role_1's head turns to 4 and later to 0, both with 0.4 and 4, around its last line.
		base.Character_TurnHead("Role_1", 4, 0.4f, 4f);
		base.Character_PlayExpression_Up("Role_1", 953);
		base.ShowSubtitleMacro(1, 36043);
		base.Character_PlayExpression_Up_Queued("Role_1", 903, 901, 1f);
		base.Character_PlayExpression_Down_Queued("Role_1", 955, 904, 3f);
		base.Character_TurnHead("Role_1", 0, 0.4f, 4f);
		base.Sleep(1f);
		base.CameraFadeTo(1f, 1f);
		base.Sleep(1f);
		// Shows scene object 484 again after the fade to 1, pairing with the hide at setup, before
		// the map change. The five numbers are passed to ChangeMapToExplore as written.
		base.HideSceneObject(484, false);
		base.ChangeMapToExplore(17001, -274f, -437.2f, -491f, 95f);
	}
}
