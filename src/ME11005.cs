/// <summary>
/// Scripts one cutscene as a straight-line run of M_StoryBase calls made from InitStories. It sets
/// music and light and enables the cast, then steps through camera shots and dialogue for Role_1,
/// Role_52 and the story object Role_6. A second staging then adds Role_51, Role_201 and Role_202.
/// There are no branches and no state of its own, so the order of the calls is the whole behaviour,
/// and every wait, sleep or rotate must stay after the move or fade it follows. Spoken lines pass a
/// speaker number that matches the role and a line id, and the ids run consecutively from 117 to
/// 167.
/// </summary>
public class ME11005 : M_StoryBase
{
	/// <summary>
	/// The base constructor is called with no arguments, and all scene content is built in
	/// InitStories.
	/// </summary>
	public ME11005():base()
	{
	}

	/// <summary>
	/// Overrides the base hook with a fixed sequence that reads no parameters or fields, so every
	/// run issues the same calls in the same order.
	/// </summary>
	protected override void InitStories()
	{
		// Story music is set up before any camera or character. It is faded at the
		// Fade_Story_Music call and switched off with Story_Music_Off just before the second
		// staging.
		this.Story_Music(11, 11, 2, 2, 0f, 1f);
		// ME11006 passes the same values 48, 63, 85, so both scenes open with matching ambient
		// light.
		this.ChangeAmbientLight(48, 63, 85);
		// This call passes 0f as its second argument and comes before anything is enabled. The
		// matching CameraFadeTo(0f, 1f) comes only after the cast and the first moves are set up.
		// The same (1f, 0f) call recurs just before BackToExplore.
		this.CameraFadeTo(1f, 0f);
		this.CameraEnable("Camera_1");
		this.EnableCharacter("Role_1");
		// Role_6 is always driven through the StoryObject_* family while the other roles use
		// Character_* calls, so keep using StoryObject_* calls when adding steps for it.
		this.StoryObject_Enable("Role_6");
		this.EnableCharacter("Role_52");
		this.CharacterPlayAnimation("Role_1", 1);
		this.CharacterPlayAnimation("Role_52", 1);
		this.StoryObject_PlayAnim("Role_6", 1);
		// Both speakers get the 901/904 expression pair before the reveal, and this pair is
		// reapplied later whenever a role goes back to a resting face.
		this.Character_PlayExpression_Macro("Role_1", 901, 904);
		this.Character_PlayExpression_Macro("Role_52", 901, 904);
		// The camera, Role_1 and Role_6 moves are all issued before the fade-in. Point names carry
		// the number of the camera or role that uses them: C1p2 for Camera_1, R1p2 for Role_1 and
		// R6p2 for Role_6.
		this.MoveCamera("Camera_1", "C1p2", 15f);
		this.CharacterMove("Role_1", "R1p2", 5, 0.5f);
		this.StoryObject_Move_PlayAnim("Role_6", "R6p2", 5, 1f);
		// The Sleep(1f) right after this call matches the 1f passed here as the second argument.
		this.CameraFadeTo(0f, 1f);
		this.Sleep(1f);
		// The wait names the same target R1p2 as the earlier CharacterMove. The rotate, look and
		// animation calls that follow must stay after it.
		this.WaitCharacterMove("Role_1", "R1p2");
		this.CharacterRotateToCharacter("Role_1", "Role_52", 0f);
		this.Character_Look_Character("Role_1", "Role_52");
		this.CharacterPlayAnimation("Role_1", 1);
		// This mirrors the Role_1 wait: it uses the same R6p2 target as StoryObject_Move_PlayAnim,
		// and Role_6 is only turned toward Role_52 after it.
		this.Wait_StoryObject_Move("Role_6", "R6p2");
		this.StoryObject_RotateTo_Character("Role_6", "Role_52", 0f);
		this.StoryObject_Look_Character("Role_6", "Role_52");
		this.StoryObject_PlayAnim("Role_6", 1);
		// Each spoken line follows one pattern. A queued Down expression with a 3f argument,
		// sometimes preceded by an Up expression, is set first. Then comes the subtitle. Then a
		// Character_PlayExpression_Macro pair resets the speaker. ShowSubtitleMacro takes the
		// speaker's role number first, here 1 for Role_1.
		this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		this.ShowSubtitleMacro(1, 117);
		this.Character_PlayExpression_Macro("Role_1", 901, 904);
		this.Character_PlayExpression_Down_Queued("Role_52", 905, 904, 3f);
		this.ShowSubtitleMacro(52, 118);
		this.Character_PlayExpression_Macro("Role_52", 901, 904);
		this.Character_PlayExpression_Up("Role_1", 907);
		this.Character_PlayExpression_Down_Queued("Role_1", 914, 913, 3f);
		this.ShowSubtitleMacro(1, 119);
		this.Character_PlayExpression_Macro("Role_1", 907, 913);
		// New shots mostly follow three steps: enable the camera, aim it at CnT1, then move it to
		// Cnp2 over 15f. Camera_3, Camera_14, Camera_17 and Camera_20 vary this.
		this.CameraEnable("Camera_2");
		this.CameraStartToLookAtPoint("Camera_2", "C2T1");
		this.MoveCamera("Camera_2", "C2p2", 15f);
		// This passes 0.5f and 5, unlike the earlier CharacterRotateToCharacter call, which passes
		// only 0f.
		this.CharacterRotateToCharacterMacro("Role_52", "Role_1", 0.5f, 5);
		this.Character_PlayExpression_Down_Queued("Role_52", 914, 913, 3f);
		this.ShowSubtitleMacro(52, 120);
		this.Character_PlayExpression_Up_Queued("Role_52", 908, 907, 3f);
		this.Character_PlayExpression_Down_Queued("Role_52", 914, 913, 3f);
		this.ShowSubtitleMacro(52, 121);
		this.Character_PlayExpression_Macro("Role_52", 907, 913);
		// Story music is faded to 0f over 10f, scene sound 27 starts, and that sound is faded to
		// 0.4f over 5f, changing the audio before the Camera_3 shot. Fade_Scene_Sound(0f, 5f)
		// further down takes it back to 0f.
		this.Fade_Story_Music(0f, 10f);
		this.Scene_Sound(27, 1, 0f);
		this.Fade_Scene_Sound(0.4f, 5f);
		// The angles 280f and 100f are exactly 180 degrees apart, so the two roles get opposite
		// headings before the path shot.
		this.CharacterRotateToAngle("Role_1", 280f, 0f);
		this.CharacterRotateToAngle("Role_52", 100f, 0f);
		this.CameraEnable("Camera_3");
		// Camera_3 follows CameraPath_2 instead of using MoveCamera, so this shot has no look-at
		// point or Cnp2 target.
		this.Camera_MovePath("Camera_3", "CameraPath_2");
		// TurnHead takes a small integer: values 1 to 4 appear in this part, and 0 is used in the
		// second staging to reset every head.
		this.Character_TurnHead("Role_1", 1);
		this.Character_PlayExpression_Macro("Role_1", 901, 940);
		this.ShowSubtitleMacro(1, 122);
		this.Character_PlayExpression_Up("Role_1", 918);
		this.Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3f);
		this.ShowSubtitleMacro(1, 123);
		this.Character_PlayExpression_Macro("Role_1", 918, 922);
		// The animation pair 13, 14 recurs for several speakers before a line. Single follow-ups
		// use 1, the same id every role gets from CharacterPlayAnimation at setup.
		this.Character_PlayAnimation_Queued_Macro("Role_52", 13, 14);
		this.Character_TurnHead("Role_52", 1);
		this.Character_PlayExpression_Down_Queued("Role_52", 914, 913, 3f);
		this.ShowSubtitleMacro(52, 124);
		this.Character_PlayExpression_Macro("Role_1", 907, 913);
		this.Character_Look_Character("Role_1", "Role_52");
		this.Character_PlayExpression_Up("Role_1", 921);
		this.Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3f);
		this.ShowSubtitleMacro(1, 125);
		this.Character_PlayExpression_Macro("Role_1", 921, 922);
		this.Character_Look_Character("Role_52", "Role_1");
		this.Character_PlayExpression_Up("Role_52", 907);
		this.Character_PlayExpression_Down_Queued("Role_52", 914, 913, 3f);
		this.ShowSubtitleMacro(52, 126);
		this.Character_PlayExpression_Down_Queued("Role_52", 933, 932, 3f);
		// This combines an animation pair with a subtitle. The arguments are the role, two
		// animation ids, the speaker number and the line id, so 52, 127 continues the
		// ShowSubtitleMacro numbering.
		this.Character_PlayAnimationQueued_Subtitle_Macro("Role_52", 15, 1, 52, 127);
		this.Character_PlayExpression_Macro("Role_52", 907, 913);
		this.Character_PlayExpression_Up("Role_1", 921);
		this.Character_PlayExpression_Down_Queued("Role_1", 938, 937, 3f);
		this.Character_PlayAnimationQueued_Subtitle_Macro("Role_1", 13, 14, 1, 128);
		this.Character_PlayExpression_Macro("Role_1", 921, 937);
		this.CameraEnable("Camera_6");
		this.CameraStartToLookAtPoint("Camera_6", "C6T1");
		this.MoveCamera("Camera_6", "C6p2", 15f);
		this.Character_PlayExpression_Up("Role_52", 907);
		this.Character_PlayExpression_Down_Queued("Role_52", 914, 913, 3f);
		this.Character_PlayAnimationQueued_Subtitle_Macro("Role_52", 69, 1, 52, 129);
		this.Character_PlayExpression_Macro("Role_1", 901, 904);
		this.Character_PlayExpression_Down_Queued("Role_52", 914, 913, 3f);
		this.ShowSubtitleMacro(52, 130);
		this.Character_PlayExpression_Up_Queued("Role_52", 908, 907, 3f);
		this.Character_PlayExpression_Down_Queued("Role_52", 914, 913, 3f);
		this.Character_PlayAnimationQueued_Subtitle_Macro("Role_52", 70, 71, 52, 131);
		this.Character_PlayExpression_Macro("Role_52", 907, 913);
		this.CameraEnable("Camera_7");
		this.CameraStartToLookAtPoint("Camera_7", "C7T1");
		this.MoveCamera("Camera_7", "C7p2", 15f);
		this.Character_PlayExpression_Up_Queued("Role_1", 942, 901, 3f);
		this.Character_PlayExpression_Down_Queued("Role_1", 945, 922, 3f);
		this.Character_PlayAnimationQueued_Subtitle_Macro("Role_1", 15, 1, 1, 132);
		this.Character_PlayExpression_Up("Role_52", 907);
		this.Character_PlayExpression_Down_Queued("Role_52", 933, 932, 3f);
		this.Character_PlayAnimationQueued_Subtitle_Macro("Role_52", 72, 1, 52, 133);
		this.Character_PlayExpression_Macro("Role_52", 907, 913);
		this.CameraEnable("Camera_8");
		this.CameraStartToLookAtPoint("Camera_8", "C8T1");
		this.MoveCamera("Camera_8", "C8p2", 15f);
		this.Character_PlayExpression_Down_Queued("Role_1", 926, 925, 3f);
		this.Character_PlayAnimationQueued_Subtitle_Macro("Role_1", 73, 74, 1, 134);
		this.Character_PlayExpression_Down_Queued("Role_1", 926, 925, 3f);
		this.ShowSubtitleMacro(1, 135);
		this.Character_PlayExpression_Macro("Role_1", 924, 925);
		this.CameraEnable("Camera_9");
		this.CameraStartToLookAtPoint("Camera_9", "C9T1");
		this.MoveCamera("Camera_9", "C9p2", 15f);
		this.Character_PlayExpression_Up_Queued("Role_52", 908, 907, 3f);
		this.Character_PlayExpression_Down_Queued("Role_52", 954, 904, 1f);
		this.Sleep(1f);
		this.Character_PlayExpression_Down_Queued("Role_52", 905, 904, 3f);
		this.Character_PlayAnimationQueued_Subtitle_Macro("Role_52", 13, 14, 52, 136);
		this.Character_PlayExpression_Up("Role_52", 907);
		this.Character_PlayExpression_Down_Queued("Role_52", 914, 913, 3f);
		this.ShowSubtitleMacro(52, 137);
		this.Character_PlayExpression_Macro("Role_52", 907, 913);
		this.Character_TurnHead("Role_1", 4);
		this.Character_PlayExpression_Down_Queued("Role_1", 926, 925, 3f);
		this.ShowSubtitleMacro(1, 138);
		this.Character_PlayExpression_Macro("Role_1", 924, 925);
		this.Character_PlayExpression_Up("Role_52", 920);
		this.Character_PlayExpression_Down_Queued("Role_52", 914, 913, 3f);
		this.ShowSubtitleMacro(52, 139);
		this.CameraEnable("Camera_10");
		this.CameraStartToLookAtPoint("Camera_10", "C10T1");
		this.MoveCamera("Camera_10", "C10p2", 15f);
		this.Character_Look_Character("Role_1", "Role_52");
		this.Character_PlayExpression_Macro("Role_1", 901, 904);
		this.Character_PlayExpression_Up_Queued("Role_52", 908, 907, 2f);
		this.Character_PlayExpression_Down_Queued("Role_52", 914, 913, 3f);
		this.ShowSubtitleMacro(52, 140);
		this.Character_PlayExpression_Down_Queued("Role_52", 914, 913, 3f);
		this.ShowSubtitleMacro(52, 141);
		this.Character_PlayExpression_Down_Queued("Role_52", 914, 913, 3f);
		this.ShowSubtitleMacro(52, 142);
		this.Character_PlayExpression_Macro("Role_52", 907, 913);
		this.CameraEnable("Camera_11");
		this.CameraStartToLookAtPoint("Camera_11", "C11T1");
		this.MoveCamera("Camera_11", "C11p2", 15f);
		this.Character_PlayExpression_Up_Queued("Role_1", 903, 901, 1f);
		this.Character_PlayExpression_Down_Queued("Role_1", 955, 904, 1f);
		this.Character_PlayAnimation_Queued_Macro("Role_1", 75, 1);
		this.Sleep(1f);
		this.Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3f);
		this.ShowSubtitleMacro(1, 143);
		this.Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3f);
		this.ShowSubtitleMacro(1, 144);
		this.Character_PlayExpression_Macro("Role_1", 901, 904);
		this.Character_PlayExpression_Up("Role_52", 901);
		this.Character_PlayExpression_Down_Queued("Role_52", 945, 944, 3f);
		this.Character_PlayAnimationQueued_Subtitle_Macro("Role_52", 15, 1, 52, 145);
		this.Character_PlayExpression_Up_Queued("Role_52", 903, 921, 3f);
		this.Character_PlayExpression_Down_Queued("Role_52", 923, 922, 3f);
		this.ShowSubtitleMacro(52, 146);
		this.Character_PlayExpression_Macro("Role_52", 921, 904);
		this.Character_PlayExpression_Up("Role_1", 920);
		this.Character_PlayExpression_Down_Queued("Role_1", 933, 932, 3f);
		this.Character_PlayAnimationQueued_Subtitle_Macro("Role_1", 107, 108, 1, 147);
		this.Character_PlayExpression_Macro("Role_1", 920, 932);
		this.CameraEnable("Camera_14");
		this.MoveCamera("Camera_14", "C14p2", 15f);
		this.Character_PlayExpression_Up_Queued("Role_52", 919, 918, 1f);
		this.Character_PlayExpression_Down_Queued("Role_52", 955, 904, 1f);
		this.Sleep(1f);
		this.Character_PlayExpression_Macro("Role_1", 901, 904);
		this.Character_PlayAnimation_Queued_Macro("Role_1", 109, 1);
		this.Character_PlayExpression_Down_Queued("Role_52", 923, 922, 3f);
		this.ShowSubtitleMacro(52, 148);
		this.Character_PlayExpression_Down_Queued("Role_52", 923, 922, 3f);
		this.ShowSubtitleMacro(52, 149);
		this.Character_PlayExpression_Macro("Role_52", 918, 922);
		this.Character_PlayExpression_Up("Role_1", 918);
		this.Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3f);
		this.Character_PlayAnimationQueued_Subtitle_Macro("Role_1", 13, 14, 1, 150);
		this.Character_PlayExpression_Macro("Role_1", 918, 922);
		this.Character_PlayExpression_Up_Queued("Role_52", 919, 918, 1f);
		this.Character_PlayExpression_Down_Queued("Role_52", 955, 922, 1f);
		this.Sleep(1f);
		this.Character_PlayExpression_Down_Queued("Role_52", 923, 922, 3f);
		this.ShowSubtitleMacro(52, 151);
		this.Character_PlayExpression_Macro("Role_52", 918, 922);
		this.StoryObject_TurnHead("Role_6", 3);
		this.Character_PlayExpression_Up("Role_1", 918);
		this.Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3f);
		this.ShowSubtitleMacro(1, 152);
		this.Character_PlayExpression_Macro("Role_1", 918, 922);
		this.Character_Look_Character("Role_1", "Role_52");
		this.Character_PlayExpression_Up("Role_52", 918);
		this.Character_PlayExpression_Down_Queued("Role_52", 923, 922, 3f);
		this.Character_PlayAnimationQueued_Subtitle_Macro("Role_52", 13, 14, 52, 153);
		this.Character_PlayExpression_Up("Role_52", 907);
		this.Character_PlayExpression_Down_Queued("Role_52", 914, 913, 3f);
		this.ShowSubtitleMacro(52, 154);
		this.Character_PlayExpression_Macro("Role_52", 907, 913);
		// This TurnHead overload adds 0.35f and 3f after the direction value, and ME11006 calls
		// the same overload with 0.2f.
		this.Character_TurnHead("Role_1", 2, 0.35f, 3f);
		// The scene sound started with Scene_Sound(27, ...) is faded back to 0f over 5f, ahead of
		// the last lines of the first part.
		this.Fade_Scene_Sound(0f, 5f);
		this.CameraEnable("Camera_16");
		this.CameraStartToLookAtPoint("Camera_16", "C16T1");
		this.MoveCamera("Camera_16", "C16p2", 15f);
		this.Sleep(1f);
		this.Character_PlayExpression_Up("Role_1", 919);
		this.ShowSubtitleMacro(1, 155);
		this.Character_PlayExpression_Up_Queued("Role_1", 952, 901, 3f);
		this.Character_PlayExpression_Down_Queued("Role_1", 932, 904, 3f);
		this.ShowSubtitleMacro(1, 156);
		// The second staging starts here. Music is switched off, Role_51, Role_201 and Role_202
		// are enabled with animation 1, and every head turn is reset to 0. Then each role is
		// teleported to a fixed point, so later steps do not depend on where the first part left
		// anyone.
		this.Story_Music_Off(1, 0f);
		this.EnableCharacter("Role_51");
		this.EnableCharacter("Role_201");
		this.EnableCharacter("Role_202");
		this.CharacterPlayAnimation("Role_51", 1);
		this.CharacterPlayAnimation("Role_201", 1);
		this.CharacterPlayAnimation("Role_202", 1);
		this.Character_TurnHead("Role_1", 0);
		this.Character_TurnHead("Role_52", 0);
		this.StoryObject_TurnHead("Role_6", 0);
		this.CameraEnable("Camera_17");
		this.Character_PlayExpression_Macro("Role_1", 901, 904);
		this.Character_PlayExpression_Macro("Role_52", 901, 904);
		this.Character_PlayExpression_Macro("Role_51", 901, 904);
		this.Character_PlayExpression_Down_Queued("Role_51", 905, 904, 3f);
		this.ShowSubtitleMacro(51, 157);
		this.Character_PlayExpression_Macro("Role_51", 901, 904);
		this.CharacterTeleport("Role_1", "R1p3");
		this.StoryObject_Teleport("Role_6", "R6p3");
		this.CharacterTeleport("Role_52", "R52p2");
		this.CharacterTeleport("Role_51", "R51p2");
		this.CharacterTeleport("Role_201", "R201p2");
		this.CharacterTeleport("Role_202", "R202p2");
		this.CharacterPlayAnimation("Role_1", 1);
		this.CharacterPlayAnimation("Role_52", 1);
		this.Character_Look_Character("Role_1", "Role_51");
		this.Character_Look_Character("Role_52", "Role_51");
		// The three entrances pass 0.4f, 0.3f and 0.33f as the fourth argument plus a trailing 1.
		// Each is paired below with a WaitCharacterMove on the same target point, and all three
		// waits finish before Role_51 speaks.
		this.CharacterMove("Role_51", "R51p3", 5, 0.4f, 1);
		this.CharacterMove("Role_201", "R201p3", 5, 0.3f, 1);
		this.CharacterMove("Role_202", "R202p3", 5, 0.33f, 1);
		this.CameraEnable("Camera_18");
		this.CameraStartToLookAtPoint("Camera_18", "C18T1");
		// This shot's move uses 25f instead of the 15f used by most other shots.
		this.MoveCamera("Camera_18", "C18p2", 25f);
		this.WaitCharacterMove("Role_51", "R51p3");
		this.WaitCharacterMove("Role_201", "R201p3");
		this.WaitCharacterMove("Role_202", "R202p3");
		this.Character_PlayExpression_Up("Role_51", 918);
		this.Character_PlayExpression_Down_Queued("Role_51", 923, 922, 3f);
		this.ShowSubtitleMacro(51, 158);
		this.Character_PlayExpression_Macro("Role_51", 918, 922);
		this.Character_PlayExpression_Up("Role_52", 921);
		this.Character_PlayExpression_Down_Queued("Role_52", 905, 904, 3f);
		this.ShowSubtitleMacro(52, 159);
		this.Character_PlayExpression_Macro("Role_52", 921, 904);
		this.Character_PlayExpression_Up("Role_51", 918);
		this.Character_PlayExpression_Macro("Role_51", 921, 904);
		this.Character_PlayExpression_Down_Queued("Role_51", 923, 922, 3f);
		this.ShowSubtitleMacro(51, 160);
		this.Character_PlayExpression_Down_Queued("Role_51", 923, 922, 3f);
		this.ShowSubtitleMacro(51, 161);
		this.Character_PlayExpression_Macro("Role_51", 918, 922);
		this.Character_Look_Character("Role_51", "Role_52");
		// This cross-fades from Camera_18 over 0.5f instead of cutting with CameraEnable.
		this.CameraCrossFade("Camera_18", "Camera_19", 0.5f);
		this.CameraStartToLookAtPoint("Camera_19", "C19T1");
		this.MoveCamera("Camera_19", "C19p2", 20f);
		this.Character_PlayAnimation_Queued_Macro("Role_1", 52, 53);
		this.Character_PlayExpression_Down("Role_52", 904);
		this.Character_PlayExpression_Down_Queued("Role_52", 905, 904, 3f);
		this.Character_PlayAnimationQueued_Subtitle_Macro("Role_52", 52, 53, 52, 162);
		this.Character_PlayExpression_Down_Queued("Role_52", 905, 904, 3f);
		this.Character_PlayAnimation_Queued_Macro("Role_1", 54, 1);
		this.Character_PlayAnimationQueued_Subtitle_Macro("Role_52", 54, 1, 52, 163);
		this.Character_PlayExpression_Macro("Role_52", 901, 904);
		this.Character_TurnHead("Role_51", 0);
		this.CameraEnable("Camera_20");
		this.MoveCamera("Camera_20", "C20p2", 20f);
		this.Character_PlayExpression_Up_Queued("Role_51", 903, 901, 1f);
		this.Character_PlayExpression_Down_Queued("Role_51", 905, 904, 3f);
		this.ShowSubtitleMacro(51, 164);
		this.Character_PlayExpression_Up("Role_51", 907);
		this.Character_PlayExpression_Down_Queued("Role_51", 914, 913, 3f);
		this.ShowSubtitleMacro(51, 165);
		this.Character_PlayExpression_Down_Queued("Role_51", 914, 913, 3f);
		this.ShowSubtitleMacro(51, 166);
		this.Character_PlayExpression_Macro("Role_51", 907, 913);
		// This returns to Camera_19 with CameraEnable alone, without a new look-at or move call.
		this.CameraEnable("Camera_19");
		this.Character_PlayAnimation_Queued_Macro("Role_1", 52, 53);
		this.Character_PlayExpression_Up("Role_52", 907);
		this.Character_PlayExpression_Down_Queued("Role_52", 914, 913, 3f);
		this.Character_PlayAnimationQueued_Subtitle_Macro("Role_52", 52, 53, 52, 167);
		this.Character_PlayExpression_Macro("Role_52", 907, 913);
		// This is the same call as at the start, issued right before BackToExplore.
		this.CameraFadeTo(1f, 0f);
		// This is the final call, with four fixed floats, so any added step must go above it.
		this.BackToExplore(154f, 34.4f, 97f, 20f);
	}
}
