/// <summary>
/// Stages one scripted scene by overriding InitStories with a fixed, linear sequence of calls
/// inherited from M_StoryBase, with no branching or state of its own. The calls first set lighting,
/// music and a camera, then enable Role_1, Role_3, Role_4, Role_5 and Role_6 and pose them toward
/// Role_5. After that, the scene repeats one pattern: it points the listeners' gaze at a speaker,
/// queues an expression, shows a subtitle, then resets the expression. The scene ends with a fade
/// and a return through BackToExplore, so the order of the lines is the order of the scene.
/// </summary>
public class ME29009 : M_StoryBase
{
	public ME29009 ()
	{
	}

	protected override void InitStories ()
	{
		this.ChangeAmbientLight (0x39, 0x4a, 0x64);
		this.Story_Music (265, 265, 2, 0, 0f, 1f);
		// The CameraFadeTo calls with a first argument of 1 open and close the scene, and the call
		// with 0 comes only after all staging is done, so the setup sits between them.
		this.CameraFadeTo (1f, 0f);
		this.CameraEnable ("Camera_1");
		this.EnableCharacter ("Role_1");
		this.EnableCharacter ("Role_3");
		this.EnableCharacter ("Role_4");
		this.EnableCharacter ("Role_5");
		// Role_6 is always driven through StoryObject_ calls rather than Character_ calls, so any
		// new step for it must use that family.
		this.StoryObject_Enable ("Role_6");
		this.CharacterPlayAnimation ("Role_1", 1);
		this.CharacterPlayAnimation ("Role_3", 2);
		this.CharacterPlayAnimation ("Role_4", 1);
		this.CharacterPlayAnimation ("Role_5", 3);
		this.StoryObject_PlayAnim ("Role_6", 1);
		this.CharacterRotateToCharacter ("Role_1", "Role_5", 0f);
		this.CharacterRotateToCharacter ("Role_3", "Role_5", 0f);
		this.CharacterRotateToCharacter ("Role_4", "Role_5", 0f);
		this.StoryObject_RotateTo_Character ("Role_6", "Role_5", 0f);
		this.Character_Look_Character ("Role_1", "Role_5");
		this.Character_Look_Character ("Role_5", "Role_1");
		this.Character_Look_Character ("Role_3", "Role_5");
		this.Character_Look_Character ("Role_4", "Role_5");
		this.StoryObject_Look_Character ("Role_6", "Role_5");
		this.Character_PlayExpression_Macro ("Role_1", 901, 904);
		this.Character_PlayExpression_Macro ("Role_3", 936, 904);
		this.Character_PlayExpression_Macro ("Role_4", 936, 904);
		this.Character_PlayExpression_Macro ("Role_5", 901, 904);
		this.MoveCamera ("Camera_1", "C1p2", 15f);
		this.CameraFadeTo (0f, 1f);
		this.Sleep (1f);
		this.Character_PlayExpression_Down_Queued ("Role_5", 905, 904, 2f);
		// The first argument of each ShowSubtitleMacro matches the role number of the character
		// whose expression was just queued: 5 after Role_5, 1 after Role_1.
		this.ShowSubtitleMacro (5, 30256);
		// Each subtitle is followed by a reset to the 901/904 pair, which returns the speaker to
		// the same pair set during setup.
		this.Character_PlayExpression_Macro ("Role_5", 901, 904);
		this.Character_TurnHead ("Role_1", 1, 0.4f, 4f);
		this.Character_TurnHead ("Role_3", 1, 0.3f, 4f);
		this.Character_TurnHead ("Role_4", 1, 0.4f, 4f);
		this.StoryObject_TurnHead ("Role_6", 1);
		this.Character_PlayAnimation_Queued_Macro ("Role_1", 97, 1);
		this.Character_PlayExpression_Down_Queued ("Role_1", 905, 904, 2f);
		this.ShowSubtitleMacro (1, 30257);
		this.Character_Look_Character ("Role_3", "Role_5");
		this.Character_Look_Character ("Role_4", "Role_5");
		this.StoryObject_Look_Character ("Role_6", "Role_5");
		this.Character_Look_Character ("Role_1", "Role_5");
		this.Character_PlayExpression_Down_Queued ("Role_1", 905, 904, 3f);
		this.ShowSubtitleMacro (1, 30258);
		this.Character_PlayExpression_Macro ("Role_1", 901, 904);
		this.CameraEnable ("Camera_3");
		this.Character_PlayExpression_Down_Queued ("Role_5", 954, 904, 2f);
		this.Sleep (1f);
		this.Character_PlayExpression_Down_Queued ("Role_5", 905, 904, 1f);
		this.ShowSubtitleMacro (5, 30259);
		this.Character_PlayExpression_Down_Queued ("Role_5", 905, 904, 3f);
		this.ShowSubtitleMacro (5, 30260);
		this.Character_PlayExpression_Macro ("Role_5", 901, 904);
		// Before Role_1 speaks, Role_3, Role_4 and Role_6 are turned from Role_5 to Role_1, and
		// they are turned back at the camera change that follows.
		this.Character_Look_Character ("Role_3", "Role_1");
		this.Character_Look_Character ("Role_4", "Role_1");
		this.StoryObject_Look_Character ("Role_6", "Role_1");
		this.Character_TurnHead ("Role_1", 1, 0.4f, 4f);
		this.Character_PlayExpression_Down_Queued ("Role_1", 905, 904, 1f);
		this.ShowSubtitleMacro (1, 30261);
		this.Character_PlayExpression_Macro ("Role_1", 901, 904);
		this.CameraEnable ("Camera_2");
		this.Character_Look_Character ("Role_3", "Role_5");
		this.Character_Look_Character ("Role_4", "Role_5");
		this.StoryObject_Look_Character ("Role_6", "Role_5");
		this.Character_PlayAnimation_Queued_Macro ("Role_5", 55, 1);
		this.Character_PlayExpression_Down_Queued ("Role_5", 933, 932, 3f);
		this.ShowSubtitleMacro (5, 30262);
		this.Character_PlayExpression_Down_Queued ("Role_5", 933, 932, 3f);
		this.ShowSubtitleMacro (5, 30263);
		// This reset pairs 901 with 932, not 904, to match the 933/932 pair queued for the two
		// subtitles just before it.
		this.Character_PlayExpression_Macro ("Role_5", 901, 932);
		this.CameraEnable ("Camera_3");
		this.Character_TurnHead ("Role_1", 0);
		this.Character_PlayExpression_Up_Queued ("Role_1", 903, 901, 1f);
		this.Character_PlayExpression_Down_Queued ("Role_1", 955, 904, 2f);
		this.Sleep (1f);
		this.Character_Look_Character ("Role_3", "Role_1");
		this.Character_Look_Character ("Role_4", "Role_1");
		this.StoryObject_Look_Character ("Role_6", "Role_1");
		this.Character_PlayExpression_Down_Queued ("Role_1", 905, 904, 3f);
		this.ShowSubtitleMacro (1, 30264);
		this.Character_PlayExpression_Macro ("Role_1", 901, 904);
		this.Character_PlayAnimation_Queued_Macro ("Role_1", 52, 53);
		this.Character_PlayExpression_Down_Queued ("Role_1", 905, 904, 2f);
		this.ShowSubtitleMacro (1, 30265);
		this.Character_PlayExpression_Macro ("Role_1", 901, 904);
		this.Character_PlayAnimation_Queued_Macro ("Role_1", 54, 1);
		this.CameraFadeTo (1f, 1f);
		this.Sleep (1f);
		// This runs only after the closing fade and one-second Sleep, so it must stay the last
		// call.
		this.BackToExplore ();
	}
}
