/*
 * Scripts the scene that ME27011 hands over to by name, again as one linear call sequence in
 * InitStories. It repeats the ambient light and fade setup instead of relying on state left by the
 * earlier scene. Role_1, Role_2 and Role_6 walk to new marks while Role_3 waits. Five camera shots
 * carry subtitles 26303 to 26311. The scene then fades out, calls Story_Music_Off and returns with
 * BackToExplore, which ends the chain.
 */
using UnityEngine;
using GameStory;

public class ME27012 : M_StoryBase
{
    public ME27012()
    {
    }

    protected override void InitStories()
    {
		ChangeAmbientLight(68, 89, 120);
		CameraFadeTo(1f, 0f);
		Story_Music(8, 8, 2, 0, 0f, 1f);
		CameraEnable("Camera_1");
		EnableCharacter("Role_1");
		EnableCharacter("Role_2");
		EnableCharacter("Role_3");
		StoryObject_Enable("Role_6");
		CharacterPlayAnimation("Role_1", 1);
		CharacterPlayAnimation("Role_2", 1);
		CharacterPlayAnimation("Role_3", 14);
		StoryObject_PlayAnim("Role_6", 1);
		// These moves are started here and only waited on after the fade-in and Sleep, so the walk
		// overlaps the opening camera move.
		CharacterMove("Role_1", "R1p2", 5, 0.5f, 1);
		CharacterMove("Role_2", "R2p2", 5, 0.5f, 1);
		// Role_6 moves through its own StoryObject call and has no matching wait.
		StoryObject_Move_PlayAnim("Role_6", "R6p2", 1, 2f);
		Character_PlayExpression_Macro("Role_1", 901, 904);
		Character_PlayExpression_Macro("Role_2", 901, 904);
		Character_PlayExpression_Macro("Role_3", 936, 904);
		MoveCamera("Camera_1", "C1p2", 15f);
		CameraFadeTo(0f, 1f);
		Sleep(1f);
		// Each wait names the same point passed to CharacterMove above. The rotation toward Role_3
		// comes after each wait, so it happens at the final mark.
		WaitCharacterMove("Role_1", "R1p2");
		CharacterRotateToCharacter("Role_1", "Role_3", 0f);
		WaitCharacterMove("Role_2", "R2p2");
		CharacterRotateToCharacter("Role_2", "Role_3", 0f);
		CameraEnable("Camera_2");
		MoveCamera("Camera_2", "C2p2", 20f);
		StoryObject_Look_Character("Role_6", "Role_1");
		Character_Look_Character("Role_3", "Role_1");
		Character_Look_Character("Role_2", "Role_1");
		Character_PlayAnimation_Queued_Macro("Role_1", 111, 1);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 1f);
		ShowSubtitleMacro(1, 26303);
		Character_PlayExpression_Macro("Role_1", 901, 904);
		// Role_3 answers with animation 15/1 while Role_6's look switches to it.
		Character_PlayAnimation_Queued_Macro("Role_3", 15, 1);
		StoryObject_Look_Character("Role_6", "Role_3");
		Character_PlayExpression_Up("Role_3", 936);
		Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3f);
		ShowSubtitleMacro(3, 26304);
		Character_PlayExpression_Macro("Role_3", 936, 904);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		ShowSubtitleMacro(1, 26305);
		// Role_2 and Role_1 both play the 10/11 pair during Role_1's lines.
		Character_PlayAnimation_Queued_Macro("Role_2", 10, 11);
		StoryObject_Look_Character("Role_6", "Role_1");
		Character_PlayAnimation_Queued_Macro("Role_1", 10, 11);
		Character_PlayExpression_Up("Role_1", 936);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		ShowSubtitleMacro(1, 26306);
		Character_PlayExpression_Macro("Role_1", 936, 904);
		CameraEnable("Camera_3");
		CameraStartToLookAtPoint("Camera_3", "C3T1");
		MoveCamera("Camera_3", "C3p2", 20f);
		StoryObject_Look_Character("Role_6", "Role_3");
		Character_Look_Character("Role_1", "Role_3");
		Character_Look_Character("Role_2", "Role_3");
		// Role_3's 13/14 pair opens its two-line stretch under the Camera_3 look-at point.
		Character_PlayAnimation_Queued_Macro("Role_3", 13, 14);
		Character_PlayExpression_Up_Queued("Role_3", 910, 909, 1f);
		Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3f);
		ShowSubtitleMacro(3, 26307);
		Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3f);
		ShowSubtitleMacro(3, 26308);
		Character_PlayExpression_Macro("Role_3", 909, 904);
		Character_PlayAnimation_Queued_Macro("Role_1", 12, 1);
		CameraEnable("Camera_4");
		MoveCamera("Camera_4", "C4p2", 20f);
		StoryObject_Look_Character("Role_6", "Role_1");
		Character_PlayExpression_Up_Queued("Role_1", 903, 901, 2f);
		Character_PlayAnimation_Queued_Macro("Role_1", 111, 1);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		ShowSubtitleMacro(1, 26309);
		Character_PlayExpression_Macro("Role_1", 901, 904);
		Play_SoundEffect(6542, 1);
		Character_TurnHead("Role_1", 1, 0.4f, 4f);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		ShowSubtitleMacro(1, 26310);
		StoryObject_TurnHead("Role_6", 1, 0.4f, 4f);
		Character_PlayExpression_Up_Queued("Role_1", 903, 901, 2f);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		ShowSubtitleMacro(1, 26311);
		Character_PlayExpression_Macro("Role_1", 901, 904);
		Play_SoundEffect(6518, 1);
		CameraEnable("Camera_5");
		MoveCamera("Camera_5", "C5p2", 20f);
		Character_Look_Character("Role_2", "Role_1");
		Character_PlayExpression_Up("Role_2", 909);
		// A three-second hold comes before the fade. Then the music is turned off and
		// BackToExplore runs, instead of a PlayStory handoff like ME27011's.
		Sleep(3f);
		CameraFadeTo(1f, 1f);
		Sleep(1f);
		Story_Music_Off(1, 0f);
		BackToExplore();
    }
}
