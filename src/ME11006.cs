/// <summary>
/// Scripts a follow-on cutscene with Role_1, Role_52, Role_53 and the story object Role_6 as one
/// fixed sequence of M_StoryBase calls in InitStories. It uses the same ambient light values and
/// the same bracketing of spoken lines as ME11005. Its line ids run from 168 to 190, straight after
/// the 167 that ME11005 ends on. Role_53 gets an animation and an item at setup and no later calls,
/// Role_52 is moved to R52p3 and disabled midway, and Role_6 speaks with speaker number 6.
/// </summary>
public class ME11006 : M_StoryBase
{
	/// <summary>
	/// The base constructor is called with no arguments, and all content is built in InitStories.
	/// </summary>
	public ME11006():base()
	{
	}

	protected override void InitStories()
	{
		// Unlike ME11005, music is switched off at the start instead of started, and
		// Story_Music_Off is called again just before BackToExplore.
		this.Story_Music_Off(1, 0f);
		this.ChangeAmbientLight(48, 63, 85);
		this.CameraFadeTo(1f, 0f);
		this.CameraEnable("Camera_1");
		this.EnableCharacter("Role_1");
		this.StoryObject_Enable("Role_6");
		this.EnableCharacter("Role_52");
		this.EnableCharacter("Role_53");
		this.CharacterPlayAnimation("Role_1", 1);
		this.CharacterPlayAnimation("Role_52", 1);
		this.CharacterPlayAnimation("Role_53", 131);
		// Role_53 gets animation 131 and an item call with 653 and "1006" here and is not called
		// again. Role_1 and Role_52 are only set to look at it.
		this.Character_Show_Item("Role_53", 653, "1006");
		this.StoryObject_PlayAnim("Role_6", 1);
		this.Character_PlayExpression_Macro("Role_1", 901, 904);
		this.Character_PlayExpression_Macro("Role_52", 901, 904);
		this.Character_PlayExpression_Macro("Role_53", 903, 904);
		this.Character_Look_Character("Role_1", "Role_53");
		this.Character_Look_Character("Role_52", "Role_53");
		this.CameraStartToLookAtPoint("Camera_1", "C1T1");
		this.MoveCamera("Camera_1", "C1p2", 10f);
		this.CameraFadeTo(0f, 1f);
		// Sleep(1f) matches the 1f fade, and the extra Sleep(3f) brings the hold to 4f before the
		// cross-fade to Camera_2.
		this.Sleep(1f);
		this.Sleep(3f);
		this.CameraCrossFade("Camera_1", "Camera_2", 0.5f);
		this.MoveCamera("Camera_2", "C2p2", 10f);
		this.Sleep(3f);
		// Role_52's heading and Role_6's position are changed after Camera_2's move and its
		// Sleep(3f), just before the cut to Camera_3.
		this.CharacterRotateToAngle("Role_52", 325f, 0f);
		this.StoryObject_Teleport("Role_6", "R6p2");
		this.CameraEnable("Camera_3");
		this.MoveCamera("Camera_3", "C3p2", 15f);
		this.Character_PlayExpression_Up("Role_1", 907);
		this.Character_PlayExpression_Down_Queued("Role_1", 914, 913, 3f);
		this.Character_PlayAnimationQueued_Subtitle_Macro("Role_1", 70, 71, 1, 168);
		this.Character_PlayExpression_Macro("Role_1", 907, 913);
		this.Character_Look_Character("Role_52", "Role_1");
		this.Character_PlayExpression_Up("Role_52", 907);
		this.Character_PlayExpression_Down_Queued("Role_52", 914, 913, 3f);
		this.ShowSubtitleMacro(52, 169);
		this.Character_Look_Character("Role_52", "Role_53");
		this.Character_PlayExpression_Down_Queued("Role_52", 914, 913, 3f);
		this.ShowSubtitleMacro(52, 170);
		this.Character_PlayExpression_Macro("Role_52", 907, 913);
		this.CharacterRotateToAngle("Role_1", 35f, 0f);
		this.CharacterRotateToAngle("Role_52", 305f, 0f);
		this.CameraEnable("Camera_4");
		this.CameraStartToLookAtPoint("Camera_4", "C4T1");
		// This move uses 115f, far longer than the 15f of the other shots.
		this.MoveCamera("Camera_4", "C4p2", 115f);
		this.Character_Look_Character("Role_1", "Role_52");
		this.Character_Look_Character("Role_52", "Role_1");
		this.Character_PlayExpression_Up("Role_1", 901);
		this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		this.Character_PlayAnimationQueued_Subtitle_Macro("Role_1", 72, 1, 1, 171);
		this.Character_PlayExpression_Up("Role_1", 921);
		this.Character_PlayExpression_Down_Queued("Role_1", 914, 913, 3f);
		this.ShowSubtitleMacro(1, 172);
		this.Character_PlayExpression_Macro("Role_1", 901, 904);
		this.Character_PlayExpression_Up("Role_52", 901);
		this.Character_PlayExpression_Down_Queued("Role_52", 905, 904, 3f);
		this.Character_PlayAnimationQueued_Subtitle_Macro("Role_52", 13, 14, 52, 173);
		this.Character_PlayExpression_Macro("Role_52", 901, 904);
		this.CharacterRotateToAngle("Role_1", 10f, 0f);
		this.CameraEnable("Camera_5");
		this.CameraStartToLookAtPoint("Camera_5", "C5T1");
		this.MoveCamera("Camera_5", "C5p2", 15f);
		this.ShowSubtitleMacro(1, 174);
		this.StoryObject_TurnHead("Role_6", 4);
		// Role_6 speaks through queued StoryObject animations 3004, 3018 and 3001, each followed
		// by a ShowSubtitleMacro with speaker number 6.
		this.StoryObject_PlayAnimation_Queued_Macro("Role_6", 3004, 1);
		this.ShowSubtitleMacro(6, 175);
		this.Character_TurnHead("Role_1", 3);
		this.Character_PlayExpression_Up("Role_1", 901);
		this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		this.ShowSubtitleMacro(1, 176);
		this.Character_PlayExpression_Macro("Role_52", 901, 904);
		this.StoryObject_PlayAnimation_Queued_Macro("Role_6", 3018, 1);
		this.ShowSubtitleMacro(6, 177);
		this.Character_PlayExpression_Down_Queued("Role_1", 944, 904, 3f);
		this.ShowSubtitleMacro(1, 178);
		this.Character_TurnHead("Role_1", 2, 0.2f, 3f);
		this.Character_PlayExpression_Macro("Role_1", 907, 932);
		this.Character_PlayAnimationQueued_Subtitle_Macro("Role_1", 13, 14, 1, 179);
		this.Character_TurnHead("Role_1", 0);
		this.Character_PlayExpression_Up_Queued("Role_1", 908, 907, 3f);
		this.Character_PlayExpression_Down_Queued("Role_1", 954, 932, 3f);
		this.ShowSubtitleMacro(1, 180);
		this.CharacterRotateToAngle("Role_1", 85f, 0f);
		this.CharacterRotateToAngle("Role_52", 220f, 0f);
		// Role_52 is rotated to 220f and then teleported to R52p1-1, and Role_6 moves to R6p4 at
		// the same cut to Camera_6.
		this.CharacterTeleport("Role_52", "R52p1-1");
		this.Character_Look_Character("Role_1", "Role_52");
		this.StoryObject_Teleport("Role_6", "R6p4");
		this.CameraEnable("Camera_6");
		this.MoveCamera("Camera_6", "C6p2", 15f);
		this.Character_PlayExpression_Up("Role_1", 907);
		this.Character_PlayExpression_Down_Queued("Role_1", 914, 913, 3f);
		this.Character_PlayAnimationQueued_Subtitle_Macro("Role_1", 15, 1, 1, 181);
		this.Character_PlayExpression_Down_Queued("Role_1", 914, 913, 3f);
		this.ShowSubtitleMacro(1, 182);
		this.Character_PlayExpression_Macro("Role_1", 907, 913);
		// This is the same TurnHead overload used in ME11005, here with 0.2f and 3f.
		this.Character_TurnHead("Role_52", 2, 0.2f, 3f);
		this.ShowSubtitleMacro(52, 183);
		this.Character_PlayExpression_Up_Queued("Role_52", 903, 901, 1f);
		this.Character_TurnHead("Role_52", 0);
		this.Character_PlayExpression_Down_Queued("Role_52", 954, 904, 1f);
		this.Sleep(1f);
		this.Character_Look_Character("Role_52", "Role_1");
		this.Character_PlayExpression_Up("Role_52", 907);
		this.Character_PlayExpression_Down_Queued("Role_52", 914, 913, 3f);
		this.Character_PlayAnimationQueued_Subtitle_Macro("Role_52", 15, 1, 52, 184);
		this.Character_PlayExpression_Macro("Role_52", 907, 913);
		this.Character_TurnHead("Role_52", 0);
		this.StoryObject_TurnHead("Role_6", 0);
		this.CharacterRotateToAngle("Role_1", 130f, 0f);
		this.Character_Look_Character("Role_1", "Role_52");
		this.StoryObject_Teleport("Role_6", "R6p3");
		this.CameraEnable("Camera_7");
		this.CameraStartToLookAtPoint("Camera_7", "C7T1");
		this.MoveCamera("Camera_7", "C7p2", 15f);
		// The walk to R52p2 passes a trailing 1. After Sleep(1f), WaitCharacterMove names the same
		// point, and the rotate and look toward Role_1 must stay after that wait.
		this.CharacterMove("Role_52", "R52p2", 5, 0.5f, 1);
		this.Sleep(1f);
		this.WaitCharacterMove("Role_52", "R52p2");
		this.CharacterRotateToCharacterMacro("Role_52", "Role_1", 0.5f, 5);
		this.Character_Look_Character("Role_52", "Role_1");
		this.Character_PlayExpression_Up("Role_52", 918);
		this.Character_PlayExpression_Down_Queued("Role_52", 923, 922, 3f);
		this.Character_PlayAnimationQueued_Subtitle_Macro("Role_52", 16, 17, 52, 185);
		this.Character_PlayExpression_Macro("Role_52", 918, 922);
		this.Character_PlayAnimation_Queued_Macro("Role_52", 18, 1);
		this.Character_PlayExpression_Up("Role_1", 907);
		this.Character_PlayExpression_Down_Queued("Role_1", 914, 913, 3f);
		this.Character_PlayAnimationQueued_Subtitle_Macro("Role_1", 73, 74, 1, 186);
		this.Character_PlayExpression_Macro("Role_1", 907, 913);
		this.Character_PlayExpression_Macro("Role_52", 901, 904);
		this.Character_TurnHead("Role_52", 0);
		// No WaitCharacterMove follows this move. DisableCharacter for Role_52 is called after one
		// Sleep(1f) and the cut to Camera_8.
		this.CharacterMove("Role_52", "R52p3", 5, 0.5f);
		this.Sleep(1f);
		this.Character_TurnHead("Role_1", 0);
		this.CameraEnable("Camera_8");
		this.MoveCamera("Camera_8", "C8p2", 15f);
		this.DisableCharacter("Role_52");
		this.Character_PlayExpression_Macro("Role_1", 907, 932);
		this.Character_PlayAnimationQueued_Subtitle_Macro("Role_1", 75, 1, 1, 187);
		this.ShowSubtitleMacro(1, 188);
		this.StoryObject_TurnHead("Role_6", 3);
		this.Character_TurnHead("Role_1", 4);
		this.Character_PlayExpression_Up("Role_1", 907);
		this.Character_PlayExpression_Down_Queued("Role_1", 914, 913, 3f);
		this.ShowSubtitleMacro(1, 189);
		this.Character_PlayExpression_Macro("Role_1", 901, 904);
		this.StoryObject_PlayAnimation_Queued_Macro("Role_6", 3001, 1);
		this.ShowSubtitleMacro(6, 190);
		// This fade passes 1f as its second argument, unlike the (1f, 0f) at the end of ME11005,
		// and the Sleep(1f) after it spans that time before music off and BackToExplore.
		this.CameraFadeTo(1f, 1f);
		this.Sleep(1f);
		this.Story_Music_Off(1, 0f);
		this.BackToExplore(213f, 29.9f, 55f, 25f);
	}
}
