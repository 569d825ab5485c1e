/// <summary>
/// Plays one scripted cutscene as a single fixed run of calls inherited from M_StoryBase, all
/// issued from InitStories. The scene is set up while the camera fade is at 1, faded in, and then
/// advanced shot by shot: each CameraEnable switches the view, and each line is delivered by an
/// expression call followed by ShowSubtitleMacro. The first argument of ShowSubtitleMacro usually
/// matches the numeric suffix of the role just given an expression, and the second runs from 32001
/// to 32056 in call order. Role_6 is handled only through the StoryObject_* calls and is mostly
/// pointed at whoever takes the next line. Midway the scene fades out, is repositioned and fades
/// back in; at the end it fades out again, unhides scene object 460 and calls BackToExplore.
/// </summary>
public class ME210001 : M_StoryBase{
	public ME210001(){
	}
	
	/// <summary>
	/// The order of the calls is the order of the script, so moving one changes where it falls
	/// between the subtitles and camera cuts around it. Several settings made here are undone near
	/// the end: the hair light, the music, and the hidden scene object 460.
	/// </summary>
	protected override void InitStories(){
		// The setup up to the first CameraFadeTo(0, 1) runs while the fade is at 1, which was set
		// with a second argument of 0, so placement, rotation and animation resets here happen
		// before the fade-in.
		this.ChangeAmbientLight(0x44, 0x59, 0x78);
		// Paired with EnableCharacterHairLight on Role_1 in the reset block after the mid-scene
		// fade-out; removing either call leaves the hair light changed for the rest of the scene.
		this.DisableCharacterHairLight("Role_1");
		this.Story_Music(225, 225, 2, 0, 0, 1);
		this.CameraFadeTo(1, 0);
		this.CameraEnable("Camera_1");
		
		this.EnableCharacter("Role_1");
		this.StoryObject_Enable("Role_6");
		this.EnableCharacter("Role_3");
		this.EnableCharacter("Role_4");
		this.EnableCharacter("Role_63");
		// Scene object 460 stays hidden until HideSceneObject(460, false) just before
		// BackToExplore. Meanwhile a story object named Role_460 is enabled and given animation
		// 2009.
		this.HideSceneObject(460, true);
		this.StoryObject_Enable("Role_460");
		this.StoryObject_PlayAnim("Role_460", 2009);
		
		// Every role starts on a fixed animation here: Role_1, Role_3, Role_4 and Role_6 on 1, and
		// Role_63 on 197. The reset block after the mid-scene fade sets the first four back to 1
		// the same way.
		this.CharacterPlayAnimation("Role_1", 1);
		this.CharacterPlayAnimation("Role_3", 1);
		this.CharacterPlayAnimation("Role_4", 1);
		this.StoryObject_PlayAnim("Role_6", 1);
		this.CharacterPlayAnimation("Role_63", 197);
		
		// Every later Character_PlayExpression_Macro for a role returns it to a resting pair. The
		// second value of each Down_Queued call matches that pair: Role_1 talks with 905, 904 and
		// rests on 901, 904, both ending in 904.
		this.Character_PlayExpression_Macro("Role_1", 901, 904);
		this.Character_PlayExpression_Macro("Role_3", 901, 904);
		this.Character_PlayExpression_Macro("Role_4", 901, 904);
		this.Character_PlayExpression_Macro("Role_63", 901, 904);
		
		// The final argument of 0 on these orientation calls matches how the later
		// CharacterRotateToAngle calls use 0 to set an angle without the 0.5f value used for
		// turning.
		this.CharacterRotateToCharacter("Role_1", "Role_63", 0);
		this.StoryObject_RotateTo_Character("Role_6", "Role_63", 0);
		this.Character_Look_Character("Role_63", "Role_1");
		
		this.CameraStartToLookAtPoint("Camera_1", "C1T1");
		this.MoveCamera("Camera_1", "C1p2", 20);
		// Each CameraFadeTo with a second argument of 1 is followed by Sleep(1), matching that
		// value, so the next step does not start while the fade is still running.
		this.CameraFadeTo(0, 1);
		this.Sleep(1);
		// A typical line of dialogue: a queued animation pair, a Down_Queued expression, then the
		// subtitle; a later Macro call returns the face to rest. The same order repeats for every
		// speaker below.
		this.Character_PlayAnimation_Queued_Macro("Role_1", 52, 53);
		this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2);
		this.ShowSubtitleMacro(1, 32001);
		this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3);
		this.ShowSubtitleMacro(1, 32002);
		this.Character_PlayExpression_Macro("Role_1", 901, 904);
		this.Character_PlayAnimation_Queued_Macro("Role_1", 54, 1);
		
		this.CameraEnable("Camera_2");
		this.CameraStartToLookAtPoint("Camera_2", "C2T1");
		this.MoveCamera("Camera_2", "C2p2", 20);
		this.Character_PlayAnimation_Queued_Macro("Role_63", 198, 26);
		// Role_63 uses its own expression values: it rests on 907, 913 and talks with 914, 913. In
		// some shots it uses 942 and 944 instead.
		this.Character_PlayExpression_Macro("Role_63", 911, 915);
		this.Character_PlayExpression_Down_Queued("Role_63", 915, 913, 3);
		this.ShowSubtitleMacro(63, 32003);
		this.Character_PlayExpression_Macro("Role_63", 907, 913);
		this.Character_PlayAnimation_Queued_Macro("Role_63", 29, 26);
		this.Character_PlayExpression_Down_Queued("Role_63", 914, 913, 3);
		this.ShowSubtitleMacro(63, 32004);
		this.Character_PlayExpression_Macro("Role_63", 907, 913);
		// Turns the head through the values 3 and then 4 with a Sleep after each.
		// Character_Look_Character then points the head back at Role_1 before the next subtitle.
		this.Character_TurnHead("Role_63", 3);
		this.Sleep(1);
		this.Character_TurnHead("Role_63", 4);
		this.Sleep(1);
		this.Character_Look_Character("Role_63", "Role_1");
		this.Character_PlayExpression_Down_Queued("Role_63", 914, 913, 2);
		this.ShowSubtitleMacro(63, 32005);
		this.Character_PlayExpression_Macro("Role_63", 907, 913);
		// Role_6 has no subtitles of its own. Before each change of speaker it gets
		// StoryObject_Look_Character toward the role about to take the line.
		this.StoryObject_Look_Character("Role_6", "Role_1");
		
		this.CameraEnable("Camera_3");
		this.MoveCamera("Camera_3", "C3p2", 20);
		this.Character_PlayAnimation_Queued_Macro("Role_1", 56, 1);
		this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3);
		this.ShowSubtitleMacro(1, 32006);
		this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3);
		this.ShowSubtitleMacro(1, 32007);
			
		this.Character_PlayExpression_Macro("Role_1", 901, 904);
		this.StoryObject_Look_Character("Role_6", "Role_63");
		
		this.CameraEnable("Camera_4");
		this.MoveCamera("Camera_4", "C4p2", 20);
		this.Character_PlayExpression_Down_Queued("Role_63", 914, 913, 3);
		this.ShowSubtitleMacro(63, 32008);
		this.Character_PlayAnimation_Queued_Macro("Role_63", 196, 197);
		this.Character_PlayExpression_Down_Queued("Role_63", 914, 913, 3);
		this.ShowSubtitleMacro(63, 32009);
		this.Character_PlayExpression_Down_Queued("Role_63", 914, 913, 3);
		this.ShowSubtitleMacro(63, 32010);
		
		this.StoryObject_Look_Character("Role_6", "Role_1");
		this.Character_PlayAnimation_Queued_Macro("Role_1", 52, 53);
		this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2);
		this.ShowSubtitleMacro(1, 32011);
		this.Character_PlayExpression_Macro("Role_1", 901, 904);
		this.Character_PlayAnimation_Queued_Macro("Role_1", 54, 1);
		this.StoryObject_Look_Character("Role_6", "Role_63");
		
		// Camera_2-1 is a separate camera with its own end point, C2-1p2, and is not a second use
		// of Camera_2.
		this.CameraEnable("Camera_2-1");
		this.MoveCamera("Camera_2-1", "C2-1p2", 20);
		this.Character_PlayAnimation_Queued_Macro("Role_63", 198, 26);
		this.Character_PlayExpression_Up("Role_63", 942);
		this.Character_PlayExpression_Down_Queued("Role_63", 945, 944, 3);
		this.ShowSubtitleMacro(63, 32012);
		this.Character_PlayAnimation_Queued_Macro("Role_63", 29, 26);
		this.Character_PlayExpression_Down_Queued("Role_63", 945, 944, 3);
		this.ShowSubtitleMacro(63, 32013);
			
		this.Character_PlayExpression_Macro("Role_63", 942, 944);
		this.StoryObject_Look_Character("Role_6", "Role_1");
		
		this.CameraEnable("Camera_5");
		this.MoveCamera("Camera_5", "C5p2", 20);
		this.Character_PlayAnimation_Queued_Macro("Role_1", 10, 11);
		this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2);
		this.ShowSubtitleMacro(1, 32014);
			
		this.Character_PlayExpression_Macro("Role_1", 901, 904);
		this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3);
		this.ShowSubtitleMacro(1, 32015);
		this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2);
		this.ShowSubtitleMacro(1, 32016);
			
		this.Character_PlayExpression_Macro("Role_1", 901, 904);
		this.Character_PlayAnimation_Queued_Macro("Role_1", 12, 1);
		
		this.CameraEnable("Camera_6");
		this.CameraStartToLookAtPoint("Camera_6", "C6T1");
		this.MoveCamera("Camera_6", "C6p2", 20);
		this.StoryObject_Look_Character("Role_6", "Role_63");
		this.Character_PlayAnimation_Queued_Macro("Role_63", 27, 1);
		this.Character_PlayExpression_Down_Queued("Role_63", 945, 944, 1);
		this.ShowSubtitleMacro(63, 32017);
		this.Character_PlayExpression_Macro("Role_63", 942, 944);
		this.StoryObject_Look_Character("Role_6", "Role_1");
		
		this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3);
		this.ShowSubtitleMacro(1, 32018);
		this.Character_PlayAnimation_Queued_Macro("Role_1", 56, 1);
		this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2);
		this.ShowSubtitleMacro(1, 32019);
		this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3);
		this.ShowSubtitleMacro(1, 32020);
		this.Character_PlayAnimation_Queued_Macro("Role_1", 52, 53);
		this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2);
		this.ShowSubtitleMacro(1, 32021);
			
		this.Character_PlayExpression_Macro("Role_1", 901, 904);
		this.StoryObject_Look_Character("Role_6", "Role_63");
		this.Character_PlayAnimation_Queued_Macro("Role_63", 52, 53);
		this.Character_PlayExpression_Up_Queued("Role_63", 903, 901, 1);
		this.Character_PlayExpression_Down_Queued("Role_63", 905, 904, 2);
		this.ShowSubtitleMacro(63, 32022);
			
		this.Character_PlayExpression_Macro("Role_63", 901, 904);
		this.Character_PlayAnimation_Queued_Macro("Role_63", 54, 1);
		this.StoryObject_Look_Character("Role_6", "Role_1");
		// Unlike most shot changes, Camera_5-1 is enabled without MoveCamera or a look-at point.
		this.CameraEnable("Camera_5-1");
		this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3);
		this.ShowSubtitleMacro(1, 32023);
		this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3);
		this.ShowSubtitleMacro(1, 32024);
		this.Character_PlayExpression_Macro("Role_1", 901, 904);
		this.Character_PlayAnimation_Queued_Macro("Role_1", 54, 1);
		this.StoryObject_Look_Character("Role_6", "Role_63");
		
		this.CameraEnable("Camera_7");
		this.MoveCamera("Camera_7", "C7p2", 20);
		this.Character_PlayExpression_Up("Role_63", 907);
		this.Character_PlayExpression_Down_Queued("Role_63", 914, 913, 3);
		this.ShowSubtitleMacro(63, 32025);
		this.Character_PlayExpression_Down_Queued("Role_63", 914, 913, 3);
		this.ShowSubtitleMacro(63, 32026);
		this.Character_PlayExpression_Macro("Role_63", 907, 913);
		this.Character_PlayAnimation_Queued_Macro("Role_63", 10, 11);
		this.Character_PlayExpression_Down_Queued("Role_63", 914, 913, 3);
		this.ShowSubtitleMacro(63, 32027);
		this.Character_PlayExpression_Down_Queued("Role_63", 914, 913, 3);
		this.ShowSubtitleMacro(63, 32028);
			
		this.Character_PlayExpression_Macro("Role_63", 907, 913);
		this.Character_PlayExpression_Down_Queued("Role_63", 914, 913, 3);
		this.ShowSubtitleMacro(63, 32029);
		this.Character_PlayExpression_Down_Queued("Role_63", 914, 913, 3);
		this.ShowSubtitleMacro(63, 32030);
		this.Character_PlayExpression_Down_Queued("Role_63", 914, 913, 2);
		this.ShowSubtitleMacro(63, 32031);
			
		this.Character_PlayExpression_Macro("Role_63", 907, 913);
		this.StoryObject_Look_Character("Role_6", "Role_1");
		
		this.CameraEnable("Camera_8");
		this.Character_PlayExpression_Down_Queued("Role_1", 954, 904, 2);
		this.Sleep(1);
		this.Character_PlayAnimation_Queued_Macro("Role_1", 56, 1);
		this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3);
		this.ShowSubtitleMacro(1, 32032);
		this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3);
		this.ShowSubtitleMacro(1, 32033);
			
		this.Character_PlayExpression_Macro("Role_1", 901, 904);
		this.StoryObject_Look_Character("Role_6", "Role_63");
		
		// Camera_7 is enabled a second time here. Its earlier MoveCamera toward C7p2 is not
		// repeated, and BackWaitAnyKey is called before the next line.
		this.CameraEnable("Camera_7");
		this.BackWaitAnyKey();
		this.Character_PlayExpression_Down_Queued("Role_63", 914, 913, 2);
		this.ShowSubtitleMacro(63, 32034);
		this.Character_PlayExpression_Down_Queued("Role_63", 914, 913, 2);
		this.ShowSubtitleMacro(63, 32035);
		this.Character_PlayAnimation_Queued_Macro("Role_63", 12, 1);
		this.Character_PlayExpression_Down_Queued("Role_63", 914, 913, 2);
		this.ShowSubtitleMacro(63, 32036);
			
		this.Character_PlayExpression_Macro("Role_63", 907, 913);
		this.StoryObject_Look_Character("Role_6", "Role_1");
		
		this.CameraEnable("Camera_9");
		this.CameraStartToLookAtPoint("Camera_9", "C9T1");
		this.MoveCamera("Camera_9", "C9p2", 20);
		this.Character_PlayAnimation_Queued_Macro("Role_1", 10, 11);
		this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3);
		this.ShowSubtitleMacro(1, 32037);
			
		this.Character_PlayExpression_Macro("Role_1", 901, 904);
		this.StoryObject_Look_Character("Role_6", "Role_63");
		this.Character_PlayExpression_Down_Queued("Role_63", 905, 904, 3);
		this.ShowSubtitleMacro(63, 32038);
		this.Character_PlayExpression_Down_Queued("Role_63", 905, 904, 3);
		this.ShowSubtitleMacro(63, 32039);
			
		this.Character_PlayExpression_Macro("Role_63", 907, 913);
		this.Character_PlayAnimation_Queued_Macro("Role_1", 12, 1);
		this.Character_PlayAnimation_Queued_Macro("Role_63", 110, 1);
		this.Character_PlayExpression_Down_Queued("Role_63", 914, 913, 3);
		this.ShowSubtitleMacro(63, 32040);
		
		this.Character_PlayExpression_Macro("Role_63", 907, 913);
		this.Character_PlayAnimation_Queued_Macro("Role_63", 25, 26);
		this.StoryObject_Look_Character("Role_6", "Role_1");
		this.Character_PlayAnimation_Queued_Macro("Role_1", 112, 1);
		this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3);
		this.ShowSubtitleMacro(1, 32041);
		
		this.Character_PlayExpression_Macro("Role_1", 901, 904);
		this.StoryObject_Look_Character("Role_6", "Role_63");
		// Animation 26 is set directly rather than queued, just after the queued pair 25, 26 for
		// the same role.
		this.CharacterPlayAnimation("Role_63", 26);
		this.CameraEnable("Camera_7-1");
		this.Character_PlayExpression_Down_Queued("Role_63", 914, 913, 3);
		this.ShowSubtitleMacro(63, 32042);
		this.Character_PlayExpression_Down_Queued("Role_63", 914, 913, 2);
		this.ShowSubtitleMacro(63, 32043);
		
		this.Character_PlayExpression_Macro("Role_63", 907, 913);
		this.StoryObject_Look_Character("Role_6", "Role_1");
		// Role_6 is teleported to R6p1-1 between shots and later moved on to R6p1-2 with
		// StoryObject_Move_PlayAnim, in that order.
		this.StoryObject_Teleport("Role_6", "R6p1-1");
		
		this.CameraEnable("Camera_10");
		// This MoveCamera gets 1 as its last argument, where most shots use 20 and Camera_13 uses
		// 15.
		this.MoveCamera("Camera_10", "C10p2", 1);
		this.Character_PlayAnimation_Queued_Macro("Role_1", 7, 8);
		this.Character_PlayExpression_Up("Role_1", 907);
		this.Character_PlayExpression_Down_Queued("Role_1", 945, 944, 3);
		this.ShowSubtitleMacro(1, 32044);
		this.Character_PlayExpression_Down_Queued("Role_1", 945, 944, 3);
		this.ShowSubtitleMacro(1, 32045);
		this.Character_PlayExpression_Macro("Role_1", 907, 944);
		this.Character_PlayAnimation_Queued_Macro("Role_1", 9, 1);
		this.StoryObject_Look_Character("Role_6", "Role_63");
		this.CameraEnable("Camera_7-1");
		this.Character_PlayAnimation_Queued_Macro("Role_63", 29, 26);
		this.Character_PlayExpression_Down_Queued("Role_63", 914, 913, 3);
		this.ShowSubtitleMacro(63, 32046);
		
		this.Character_PlayExpression_Macro("Role_63", 907, 913);
		this.StoryObject_Look_Character("Role_6", "Role_1");
		this.StoryObject_Move_PlayAnim("Role_6", "R6p1-2", 1, 1);
		
		this.CameraEnable("Camera_11");
		this.CameraStartToLookAtPoint("Camera_11", "C11T1");
		this.MoveCamera("Camera_11", "C11p2", 20);
		// The only queued animation call here that takes a third argument, 2, after the pair 31,
		// 39. The following Up call switches Role_1 to the 908 expression for this exchange.
		this.Character_PlayAnimation_Queued_Macro("Role_1", 31, 39, 2);
		this.Character_PlayExpression_Up("Role_1", 908);
		this.Character_PlayExpression_Down_Queued("Role_1", 914, 913, 3);
		this.ShowSubtitleMacro(1, 32047);
				
		// A sound effect fires between two subtitles, at the same point where Role_6 turns toward
		// Role_63.
		this.Play_SoundEffect(6509, 1);
		this.StoryObject_Look_Character("Role_6", "Role_63");
		this.Character_PlayAnimation_Queued_Macro("Role_1", 39, 32);
		// Role_1 here rests on 907, 913 and talks with 914, 913, the values Role_63 uses, instead
		// of its own 901 and 905 set. The Up_Queued call takes a fractional last argument, 0.3f.
		this.Character_PlayExpression_Up_Queued("Role_1", 908, 907, 0.3f);
		this.Character_PlayExpression_Down_Queued("Role_1", 914, 913, 3);
		this.ShowSubtitleMacro(1, 32048);
		this.Character_PlayExpression_Macro("Role_1", 907, 913);
		
		this.CameraEnable("Camera_12");
		this.MoveCamera("Camera_12", "C12p2", 20);
		this.Character_PlayAnimation_Queued_Macro("Role_63", 196, 197);
		this.Character_PlayExpression_Down_Queued("Role_63", 914, 913, 3);
		this.ShowSubtitleMacro(63, 32049);
		this.Character_PlayExpression_Down_Queued("Role_63", 914, 913, 3);
		this.ShowSubtitleMacro(63, 32050);
			
		this.Character_PlayExpression_Macro("Role_63", 907, 913);
		this.StoryObject_Look_Character("Role_6", "Role_1");
		
		this.Character_PlayAnimation_Queued_Macro("Role_1", 39, 32);
		this.Character_PlayExpression_Down_Queued("Role_1", 914, 913, 2);
		this.ShowSubtitleMacro(1, 32051);
			
		this.Character_PlayExpression_Macro("Role_1", 907, 913);
		
		// The first fade-out. Everything up to the next CameraFadeTo(0, 1) happens while the fade
		// is at 1: the hair light, music, animations and head turns are reset, and Role_1 and
		// Role_6 are teleported to new start points.
		this.CameraFadeTo(1, 1);
		this.Sleep(1);
				
		this.EnableCharacterHairLight("Role_1");
		// Story_Music_Off pairs with the Story_Music call made during setup.
		this.Story_Music_Off(1, 0);
		this.CharacterPlayAnimation("Role_1", 1);
		this.CharacterPlayAnimation("Role_3", 1);
		this.CharacterPlayAnimation("Role_4", 1);
		this.StoryObject_PlayAnim("Role_6", 1);
		this.Character_PlayExpression_Macro("Role_1", 907, 913);
		this.StoryObject_TurnHead("Role_6", 0);
		this.Character_TurnHead("Role_1", 0);
		this.CharacterTeleport("Role_1", "R1p2");
		this.StoryObject_Teleport("Role_6", "R6p2");
		this.Character_Look_Character("Role_3", "Role_1");
		this.Character_Look_Character("Role_4", "Role_1");
		// Both moves start before the fade-in. The script waits for Role_1 to reach R1p3 only
		// after CameraFadeTo(0, 1) and its Sleep, so the fade-in and the walk overlap.
		this.StoryObject_Move_PlayAnim("Role_6", "R6p3", 1, 2);
		this.CharacterMove("Role_1", "R1p3", 6, 1.5f, 1);
		this.CameraEnable("Camera_13");
		this.MoveCamera("Camera_13", "C13p2", 15);
		this.CameraFadeTo(0, 1);
		this.Sleep(1);
		// WaitCharacterMove names the same target, R1p3, as the CharacterMove above; changing one
		// target without the other makes the wait refer to a different point.
		this.WaitCharacterMove("Role_1", "R1p3");
		this.BackWaitAnyKey();
		this.CameraEnable("Camera_14");
		this.CameraStartToLookAtPoint("Camera_14", "C14T1");
		this.MoveCamera("Camera_14", "C14p2", 20);
		this.StoryObject_Look_Character("Role_6", "Role_3");
		this.Character_PlayExpression_Down_Queued("Role_3", 905, 904, 2);
		this.ShowSubtitleMacro(3, 32052);
		this.Character_PlayExpression_Macro("Role_3", 901, 904);
		this.Character_Look_Character("Role_1", "Role_3");
		
		this.StoryObject_Look_Character("Role_6", "Role_1");
		this.Character_PlayExpression_Down_Queued("Role_1", 914, 913, 3);
		this.ShowSubtitleMacro(1, 32053);
		
		this.Character_PlayExpression_Macro("Role_1", 907, 913);
		// The sound effect is followed by Sleep(1). Head turns are then reset to 0 before Role_6
		// and Role_1 set off toward R6p4 and R1p4.
		this.Play_SoundEffect(6513, 1);
		this.Sleep(1);
		this.Character_TurnHead("Role_1", 0);
		this.StoryObject_TurnHead("Role_6", 0);
		this.StoryObject_Move_PlayAnim("Role_6", "R6p4", 1, 2);
		// Role_1 is moved toward R1p4 and, after Sleep(2), teleported to R1p4. The teleport places
		// it there whatever point the move has reached by then.
		this.CharacterMove("Role_1", "R1p4", 6, 1.5f, 1);
		// Role_3 and Role_4 turn to 315 and 70 with 0.5f during the Sleep. After the cut they are
		// set to 210 and 150 with 0, so those first angles only matter for the view before
		// Camera_15.
		this.CharacterRotateToAngle("Role_3", 315, 0.5f);
		this.CharacterRotateToAngle("Role_4", 70, 0.5f);
		this.Sleep(2);
		this.CharacterTeleport("Role_1", "R1p4");
		this.CharacterRotateToAngle("Role_3", 210, 0);
		this.CharacterRotateToAngle("Role_4", 150, 0);
		this.CameraEnable("Camera_15");
		this.Character_PlayExpression_Down_Queued("Role_3", 905, 904, 2);
		this.ShowSubtitleMacro(3, 32054);
		
		this.Character_Look_Character("Role_3", "Role_4");
		this.Character_Look_Character("Role_4", "Role_3");
		this.Character_PlayExpression_Macro("Role_3", 907, 913);
		this.Character_PlayExpression_Macro("Role_4", 907, 913);
		// Unlike the other lines, this subtitle has no Down_Queued call before it. It follows
		// resting expressions set on both Role_3 and Role_4 after they turn to face each other.
		this.ShowSubtitleMacro(3, 32055);
		this.Character_TurnHead("Role_4", 0);
		this.Character_TurnHead("Role_3", 0);
		this.CameraEnable("Camera_16");
		this.MoveCamera("Camera_16", "C16p2", 20);
		this.Character_PlayExpression_Up_Queued("Role_3", 908, 907, 0.3f);
		this.Character_PlayAnimation_Queued_Macro("Role_3", 13, 14);
		this.ShowSubtitleMacro(3, 32056);
		// The closing fade-out and its Sleep(1) come before scene object 460 is unhidden, so
		// HideSceneObject and BackToExplore both run while the fade is at 1.
		this.CameraFadeTo(1, 1);
		this.Sleep(1);
		this.HideSceneObject(460, false);
		this.BackToExplore();
	}
}
