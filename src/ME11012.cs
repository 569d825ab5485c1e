/// 剧情攻略：对话
/// 
public class ME11012 : M_StoryBase
{
	/// 初始化
	/// 
	protected override void InitStories()
	{
		// Lighting, music and a fade to 1 are set before Camera_1 and Role_402 are enabled, and
		// the fade back to 0 comes only after the camera starts rotating around C1T1, so the setup
		// happens while the screen is faded.
		this.ChangeAmbientLight(150, 121, 62);
		this.Story_Music_Off(1, 0f);
		this.CameraFadeTo(1f, 0f);
		this.CameraEnable("Camera_1");
		this.StoryObject_Enable("Role_402");
		this.CameraRotateAroundReferencePoint("Camera_1", "C1T1", 15f, 1f);
		this.CameraFadeTo(0f, 1f);
		this.Sleep(1f);
		// The two sleeps in a row add up to a 3-second pause before Role_1 and Role_6 first
		// appear.
		this.Sleep(2f);
		this.EnableCharacter("Role_1");
		this.StoryObject_Enable("Role_6");
		this.CharacterPlayAnimation("Role_1", 11);
		this.StoryObject_PlayAnim("Role_6", 1);
		this.Character_PlayExpression_Macro("Role_1", 901, 904);
		this.Character_TurnHead("Role_1", 1, 0.4f, 6f);
		// From here on, each of Role_1's lines follows the same pattern: a queued expression, then
		// a subtitle (ids 223 to 232 in order), then an expression macro that sets the next
		// expression pair.
		this.CameraCrossFade("Camera_1", "Camera_2", 0.5f);
		this.MoveCamera("Camera_2", "C2p2", 8f);
		this.Play_SoundEffect(6539, 1);
		this.Character_PlayExpression_Down_Queued("Role_1", 933, 932, 3f);
		this.ShowSubtitleMacro(1, 223);
		this.Character_TurnHead("Role_1", 0);
		this.Character_PlayExpression_Up_Queued("Role_1", 903, 904, 2f);
		this.Character_PlayExpression_Down_Queued("Role_1", 955, 904, 1f);
		this.Character_PlayAnimation_Queued_Macro("Role_1", 12, 1);
		this.Sleep(1f);
		this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		this.ShowSubtitleMacro(1, 224);
		this.Character_PlayExpression_Up("Role_1", 918);
		this.Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3f);
		// Item 13 in slot "wpa" stays shown through subtitles 225 to 227 and is hidden again only
		// after Role_6 reaches R6p2; the show and hide calls belong together.
		this.Character_Show_Item("Role_1", 13, "wpa");
		this.ShowSubtitleMacro(1, 225);
		this.Character_PlayExpression_Macro("Role_1", 918, 922);
		this.CameraEnable("Camera_3");
		this.CameraRotateAroundReferencePoint("Camera_3", "C3T1", 180f, 10f);
		this.Play_SoundEffect(5084, 1);
		// Animation 629 plays, the effect 1626 on Role_402 is created one second in, and the
		// script waits for 629 to stop before switching to 608. The same block runs again after
		// subtitle 226.
		this.CharacterPlayAnimation("Role_1", 629);
		this.Sleep(1f);
		this.CreateEffect_StoryObject("Role_402", 1626, string.Empty);
		this.WaitCharacterAnimationStop("Role_1", 629);
		this.CharacterPlayAnimation("Role_1", 608);
		this.Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3f);
		this.ShowSubtitleMacro(1, 226);
		this.Character_PlayExpression_Macro("Role_1", 918, 922);
		this.Play_SoundEffect(5084, 1);
		this.CharacterPlayAnimation("Role_1", 629);
		this.Sleep(1f);
		this.CreateEffect_StoryObject("Role_402", 1626, string.Empty);
		this.WaitCharacterAnimationStop("Role_1", 629);
		this.CharacterPlayAnimation("Role_1", 608);
		this.CameraEnable("Camera_4");
		this.MoveCamera("Camera_4", "C4p2", 5f);
		this.Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3f);
		this.Character_PlayAnimationQueued_Subtitle_Macro("Role_1", 109, 1, 1, 227);
		this.Character_PlayExpression_Macro("Role_1", 918, 922);
		// Role_6 moves to R6p2 and is then turned to a fixed 80 degrees with a zero duration
		// before Camera_5 frames it.
		this.StoryObject_Move_PlayAnim_Wait("Role_6", "R6p2", 1, 1f);
		this.Character_Hide_Item("Role_1", 13, "wpa");
		this.StoryObject_RotateTo_Angle("Role_6", 80f, 0f);
		this.CameraEnable("Camera_5");
		this.CameraRotateAroundReferencePoint("Camera_5", "C5T1", 15f, 1f);
		this.Character_Look_StoryObject("Role_1", "Role_6");
		this.Play_SoundEffect(6517, 1);
		this.StoryObject_PlayAnimation_Wait_PlayAnimation_Macro("Role_6", 3018, 1);
		this.Play_SoundEffect(6514, 1);
		this.StoryObject_PlayAnimation_Wait_PlayAnimation_Macro("Role_6", 3003, 1);
		// Role_6 is turned to face Role_1 before it walks to R6p3, and it is turned that way again
		// after each later round of movement.
		this.StoryObject_RotateTo_Character("Role_6", "Role_1", 0f);
		this.CameraEnable("Camera_6");
		this.MoveCamera("Camera_6", "C6p2", 15f);
		this.StoryObject_Move_PlayAnim_Wait("Role_6", "R6p3", 3010, 1f);
		this.Play_SoundEffect(6537, 1);
		this.StoryObject_PlayAnimation_Wait_PlayAnimation_Macro("Role_6", 3001, 1);
		this.Character_PlayExpression_Up_Queued("Role_1", 902, 901, 3f);
		this.Character_PlayExpression_Down_Queued("Role_1", 945, 944, 3f);
		this.Character_PlayAnimationQueued_Subtitle_Macro("Role_1", 7, 8, 1, 228);
		this.Character_PlayExpression_Macro("Role_1", 901, 904);
		this.Character_PlayAnimation_Queued_Macro("Role_1", 9, 1);
		this.Play_SoundEffect(6525, 1);
		this.StoryObject_PlayAnimation_Wait_PlayAnimation_Macro("Role_6", 3019, 3020);
		this.StoryObject_RotateTo_Angle("Role_6", 320f, 0f);
		// Role_6 makes a round trip. It turns to 320 degrees, goes to R6p4 and the script waits
		// for it to arrive, then it turns to 130 degrees and returns to R6p3. Each wait keeps the
		// next rotation and move from starting while Role_6 is still walking.
		this.StoryObject_Move_PlayAnim("Role_6", "R6p4", 3020, 0.5f);
		this.Wait_StoryObject_Move("Role_6", "R6p4");
		this.StoryObject_RotateTo_Angle("Role_6", 130f, 0f);
		this.StoryObject_Move_PlayAnim("Role_6", "R6p3", 3020, 0.5f);
		this.Wait_StoryObject_Move("Role_6", "R6p3");
		this.StoryObject_RotateTo_Character("Role_6", "Role_1", 0f);
		this.Play_SoundEffect(6519, 1);
		this.StoryObject_PlayAnimation_Queued_Macro("Role_6", 3009, 1);
		this.Character_PlayExpression_Up("Role_1", 918);
		this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		this.ShowSubtitleMacro(1, 229);
		// Role_6 is teleported to R6p5 right before the cut to Camera_7, so the jump happens on
		// the camera change.
		this.StoryObject_Teleport("Role_6", "R6p5");
		this.CameraEnable("Camera_7");
		this.MoveCamera("Camera_7", "C7p2", 10f);
		this.Character_PlayExpression_Down_Queued("Role_1", 926, 925, 3f);
		this.Character_PlayAnimationQueued_Subtitle_Macro("Role_1", 16, 17, 1, 230);
		this.Character_PlayExpression_Macro("Role_1", 918, 925);
		this.Character_PlayAnimation_Queued_Macro("Role_1", 18, 1);
		this.Play_SoundEffect(6528, 1);
		this.StoryObject_PlayAnimation_Wait_PlayAnimation_Macro("Role_6", 3001, 1);
		this.StoryObject_PlayAnimation_Queued_Macro("Role_6", 3011, 3012);
		this.Character_PlayExpression_Up_Queued("Role_1", 903, 901, 3f);
		this.Character_PlayExpression_Down_Queued("Role_1", 955, 904, 1f);
		this.Character_PlayAnimation_Queued_Macro("Role_1", 111, 1);
		this.Sleep(1f);
		this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		this.ShowSubtitleMacro(1, 231);
		this.StoryObject_PlayAnimation_Queued_Macro("Role_6", 3013, 1);
		this.Character_PlayExpression_Up_Queued("Role_1", 902, 901, 2f);
		this.Character_PlayExpression_Down_Queued("Role_1", 914, 913, 3f);
		this.ShowSubtitleMacro(1, 232);
		this.Character_PlayExpression_Macro("Role_1", 902, 913);
		this.CameraEnable("Camera_8");
		this.MoveCamera("Camera_8", "C8p2", 10f);
		this.StoryObject_PlayAnimation_Queued_Macro("Role_6", 3006, 3007);
		this.Character_TurnHead("Role_1", 0);
		// Role_1's head is reset before the walk to R1p3. The walk is waited on, so the final fade
		// to 1 starts only after Role_1 arrives.
		this.CharacterMoveAndWait("Role_1", "R1p3", 5, 0.5f);
		this.CameraFadeTo(1f, 1f);
		this.Sleep(1f);
		// After the one-second pause on the faded screen, control goes back to exploration with
		// these four literal values as the arguments.
		this.BackToExplore(-32f, 76.05f, 200f, 275f);
	}
}
