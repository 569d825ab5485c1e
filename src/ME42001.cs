/*
 * Runs one scripted cutscene as a single fixed list of calls inherited from M_StoryBase, with no
 * branching and no state of its own. InitStories first sets the light, fade, music, starting roles
 * and scene objects. It then repeats one pattern for each spoken line: queue expression calls,
 * show a subtitle by id, then call the two-id expression macro. Shots change through CameraEnable
 * or CameraCrossFade, usually followed by a look-at call and a MoveCamera toward a named target.
 * Role_4 and Role_56 join partway through, Role_2 and Role_4 are disabled once their part ends,
 * and the sequence ends by calling PlayStory with "ME42002".
 */
using UnityEngine;

/// <summary>
/// Declares no fields, so nothing is kept between calls; every effect of this class comes from the
/// InitStories override below, and when that runs depends on whatever calls it.
/// </summary>
public class ME42001 : M_StoryBase
{
	/// <summary>
	/// Adds nothing to the base constructor; the scene itself is described entirely in InitStories.
	/// </summary>
	public ME42001()
	{
	}

	/// <summary>
	/// Order is the contract here. Roles, cameras, markers and scene objects are all referred to by
	/// string name, and nothing in this method checks that a name exists. A role has to be enabled
	/// before it is animated, teleported or given effects, and no role is used after it is
	/// disabled. Subtitle ids run upward from 44001 to 44168 in call order, with one exception:
	/// 44135 is shown after 44141.
	/// </summary>
	protected override void InitStories()
	{
		// The opening runs between two CameraFadeTo calls, the next line and the one after
		// subtitle 44006. The ambient light, first music, Camera_1, both starting roles, both
		// scene objects and the first animations are all set up between them, before the first
		// on-screen subtitle.
		ChangeAmbientLight(63, 82, 110);
		CameraFadeTo(1f, 0f);
		Story_Music(6, 6, 2, 0, 0f, 1f);
		CameraEnable("Camera_1");
		EnableCharacter("Role_1");
		EnableCharacter("Role_2");
		// C28T1 is enabled here but is not used again until near the end, where Camera_28 looks at
		// it and StoryObject_Move moves it. Enabling it later than Camera_28's look-at call would
		// leave that shot aimed at an object that has not been enabled.
		StoryObject_Enable("C1T1");
		StoryObject_Enable("C28T1");
		CharacterPlayAnimation("Role_1", 479);
		CharacterPlayAnimation("Role_2", 20);
		// The six full-screen subtitles, 44001 to 44006, all pass the same two trailing arguments.
		// The opening music is switched off between the fourth and the fifth, and no other music
		// call comes until subtitle 44008 has been shown.
		ShowFullScreenSubtitleMacro(44001, 2, 2);
		ShowFullScreenSubtitleMacro(44002, 2, 2);
		ShowFullScreenSubtitleMacro(44003, 2, 2);
		ShowFullScreenSubtitleMacro(44004, 2, 2);
		Story_Music_Off(0, 7f);
		ShowFullScreenSubtitleMacro(44005, 2, 2);
		ShowFullScreenSubtitleMacro(44006, 2, 2);
		// In most exchanges the second id given to Character_PlayExpression_Macro repeats the
		// second id of the Down_Queued call before the subtitle. For example, 945 and 944 are
		// queued before 44010 and then 942 and 944 are passed afterward. These first two macro
		// calls have no subtitle of their own and come right before the fade call.
		Character_PlayExpression_Macro("Role_1", 903, 904);
		Character_PlayExpression_Macro("Role_2", 901, 904);
		CameraFadeTo(0f, 1f);
		Sleep(1f);
		Character_Look_Character("Role_2", "Role_1");
		// This is the first use of the recurring exchange pattern: the Up and Down expression
		// calls come before ShowSubtitleMacro, and the two-id macro comes after it. A subtitle
		// that is moved or removed should take the expression calls on both sides of it along, or
		// the faces of one line will run into the next.
		Character_PlayExpression_Up_Queued("Role_1", 903, 901, 1.5f);
		Character_PlayExpression_Down("Role_1", 944);
		Scene_Sound(189, 0, 1f);
		ShowSubtitleMacro(1, 44007);
		Character_PlayExpression_Macro("Role_1", 901, 904);
		Character_PlayExpression_Up("Role_1", 942);
		Character_PlayExpression_Down_Queued("Role_1", 944, 904, 1f);
		ShowSubtitleMacro(1, 44008);
		Character_PlayExpression_Macro("Role_1", 942, 904);
		// This is the second music start. Unlike the first, it has no Story_Music_Off before it.
		// It is placed between two exchanges, right after the macro that ends subtitle 44008.
		Story_Music(40, 40, 2, 0, 0f, 1f);
		StoryObject_Teleport("C1T1", "C1T1p2");
		Character_PlayAnimation_Queued_Macro("Role_2", 22, 20);
		Character_PlayExpression_Up("Role_2", 909);
		Character_PlayExpression_Down_Queued("Role_2", 905, 904, 1f);
		ShowSubtitleMacro(2, 44009);
		Character_PlayExpression_Macro("Role_2", 909, 904);
		// Role_1's queued animation pair and a half-second Sleep come before both main roles are
		// teleported to their p2 marks. Camera_2 is enabled only after the teleports, so the new
		// shot opens on the new staging.
		Character_PlayAnimation_Queued_Macro("Role_1", 480, 467);
		Sleep(0.5f);
		CharacterTeleport("Role_1", "R1p2");
		CharacterTeleport("Role_2", "R2p2");
		Character_Look_Character("Role_1", "Role_2");
		// Most shots from here on take the same three steps: enable the camera, aim it at a point
		// ending in T1, and move it toward a name ending in p2. The last MoveCamera argument is
		// 20f for every such move except Camera_12 (10f) and Camera_17 (30f).
		CameraEnable("Camera_2");
		CameraStartToLookAtPoint("Camera_2", "C2T1");
		MoveCamera("Camera_2", "C2p2", 20f);
		Character_Look_Character("Role_1", "Role_2");
		Character_PlayExpression_Down_Queued("Role_1", 945, 944, 2f);
		ShowSubtitleMacro(1, 44010);
		Character_PlayExpression_Down_Queued("Role_1", 945, 944, 2f);
		ShowSubtitleMacro(1, 44011);
		Character_PlayExpression_Macro("Role_1", 942, 944);
		Character_PlayAnimation_Queued_Macro("Role_2", 23, 20);
		Character_PlayExpression_Down_Queued("Role_2", 914, 913, 3f);
		ShowSubtitleMacro(2, 44012);
		Character_PlayExpression_Macro("Role_2", 909, 913);
		Character_PlayExpression_Up("Role_1", 918);
		Character_PlayExpression_Down_Queued("Role_1", 923, 922, 2f);
		ShowSubtitleMacro(1, 44013);
		Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3f);
		ShowSubtitleMacro(1, 44014);
		Character_PlayExpression_Macro("Role_1", 918, 922);
		Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
		ShowSubtitleMacro(2, 44015);
		Character_PlayExpression_Macro("Role_2", 909, 904);
		CameraEnable("Camera_3");
		CameraStartToLookAtPoint("Camera_3", "C3T1");
		MoveCamera("Camera_3", "C3p2", 20f);
		Character_PlayExpression_Up("Role_1", 942);
		Character_PlayExpression_Down_Queued("Role_1", 945, 944, 2f);
		ShowSubtitleMacro(1, 44016);
		Character_PlayExpression_Macro("Role_1", 942, 944);
		Character_PlayAnimation_Queued_Macro("Role_2", 23, 20);
		Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
		ShowSubtitleMacro(2, 44017);
		Character_PlayExpression_Macro("Role_2", 909, 904);
		Character_PlayExpression_Down_Queued("Role_1", 945, 944, 1f);
		ShowSubtitleMacro(1, 44018);
		Character_PlayExpression_Macro("Role_1", 942, 944);
		Character_PlayAnimation_Queued_Macro("Role_1", 469, 467);
		Character_PlayExpression_Up("Role_1", 918);
		Character_PlayExpression_Down_Queued("Role_1", 923, 922, 2f);
		ShowSubtitleMacro(1, 44019);
		Character_PlayExpression_Macro("Role_1", 918, 922);
		Character_PlayExpression_Down_Queued("Role_2", 914, 913, 3f);
		ShowSubtitleMacro(2, 44020);
		Character_PlayExpression_Macro("Role_2", 909, 913);
		Character_PlayExpression_Up("Role_1", 942);
		Character_PlayExpression_Down_Queued("Role_1", 945, 944, 2f);
		ShowSubtitleMacro(1, 44021);
		Character_PlayExpression_Macro("Role_1", 942, 944);
		// Camera_2 is reused for a second shot. It is teleported first to C2p2, the target of its
		// earlier move, and then to C2p1-1. It is then re-enabled, re-aimed at C2T1 and moved to
		// C2p2-1, so this shot starts and ends at different names than the first Camera_2 shot.
		TeleportCamera("Camera_2", "C2p2");
		TeleportCamera("Camera_2", "C2p1-1");
		CameraEnable("Camera_2");
		CameraStartToLookAtPoint("Camera_2", "C2T1");
		MoveCamera("Camera_2", "C2p2-1", 20f);
		Character_PlayAnimation_Queued_Macro("Role_2", 24, 20);
		Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
		ShowSubtitleMacro(2, 44022);
		Character_PlayExpression_Macro("Role_2", 909, 904);
		Character_PlayExpression_Down_Queued("Role_1", 945, 944, 2f);
		ShowSubtitleMacro(1, 44023);
		Character_PlayExpression_Macro("Role_1", 942, 944);
		Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
		ShowSubtitleMacro(2, 44024);
		Character_PlayAnimation_Queued_Macro("Role_2", 22, 20);
		Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
		ShowSubtitleMacro(2, 44025);
		Character_PlayExpression_Macro("Role_2", 909, 904);
		Character_PlayExpression_Down_Queued("Role_1", 945, 944, 1f);
		ShowSubtitleMacro(1, 44026);
		Character_PlayExpression_Macro("Role_1", 942, 944);
		Character_PlayAnimation_Queued_Macro("Role_2", 23, 20);
		Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
		ShowSubtitleMacro(2, 44027);
		Character_PlayExpression_Macro("Role_2", 909, 904);
		Character_PlayExpression_Down_Queued("Role_1", 945, 944, 2f);
		ShowSubtitleMacro(1, 44028);
		Character_PlayExpression_Macro("Role_1", 942, 944);
		// Camera_4 is enabled without any look-at or move call. It is enabled again the same way
		// before subtitle 44054.
		CameraEnable("Camera_4");
		Character_PlayExpression_Down_Queued("Role_2", 905, 904, 1f);
		ShowSubtitleMacro(2, 44029);
		Character_PlayExpression_Macro("Role_2", 909, 904);
		// An expression pair is queued here with no subtitle after it. The one-second Sleep that
		// follows gives a beat with no line before the next animation and exchange.
		Character_PlayExpression_Up_Queued("Role_2", 919, 918, 0.5f);
		Character_PlayExpression_Down_Queued("Role_2", 955, 904, 2f);
		Sleep(1f);
		Character_PlayAnimation_Queued_Macro("Role_2", 22, 20);
		Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
		ShowSubtitleMacro(2, 44030);
		Character_PlayExpression_Macro("Role_2", 918, 904);
		CameraEnable("Camera_5");
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 0.3f);
		ShowSubtitleMacro(1, 44031);
		Character_PlayExpression_Macro("Role_1", 942, 904);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
		ShowSubtitleMacro(1, 44032);
		Character_PlayExpression_Macro("Role_1", 942, 904);
		CameraEnable("Camera_6");
		CameraStartToLookAtPoint("Camera_6", "C6T1");
		MoveCamera("Camera_6", "C6p2", 20f);
		Character_PlayAnimation_Queued_Macro("Role_2", 24, 20);
		Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
		ShowSubtitleMacro(2, 44033);
		Character_PlayExpression_Down_Queued("Role_2", 905, 904, 2f);
		ShowSubtitleMacro(2, 44034);
		Character_PlayExpression_Macro("Role_2", 918, 904);
		Character_PlayExpression_Up("Role_1", 918);
		Character_PlayExpression_Down_Queued("Role_1", 923, 922, 2f);
		Character_PlayAnimation_Queued_Macro("Role_1", 469, 467);
		ShowSubtitleMacro(1, 44035);
		Character_PlayExpression_Macro("Role_1", 918, 922);
		Character_PlayExpression_Up("Role_2", 909);
		Character_PlayExpression_Down_Queued("Role_2", 905, 904, 2f);
		ShowSubtitleMacro(2, 44036);
		Character_PlayExpression_Macro("Role_2", 909, 904);
		Character_PlayAnimation_Queued_Macro("Role_2", 22, 20);
		// Every TurnHead call in this method passes 0 as its second argument at the staging
		// resets, in both the two-argument and the four-argument form, and 1 or 2 everywhere else.
		// The four-argument calls always pass 0.4f and 4f after that value.
		Character_TurnHead("Role_2", 2, 0.4f, 4f);
		Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
		ShowSubtitleMacro(2, 44037);
		Character_PlayExpression_Macro("Role_2", 909, 904);
		Character_Look_Character("Role_2", "Role_1");
		Character_PlayExpression_Down_Queued("Role_1", 923, 922, 1f);
		ShowSubtitleMacro(1, 44038);
		Character_PlayExpression_Macro("Role_1", 918, 922);
		Character_PlayExpression_Down_Queued("Role_2", 905, 904, 2f);
		ShowSubtitleMacro(2, 44039);
		Character_PlayExpression_Macro("Role_2", 909, 904);
		Character_TurnHead("Role_2", 2, 0.4f, 4f);
		Sleep(1f);
		Character_PlayExpression_Up_Queued("Role_2", 910, 909, 1.5f);
		Character_PlayExpression_Down_Queued("Role_2", 905, 904, 2f);
		ShowSubtitleMacro(2, 44040);
		Character_PlayExpression_Macro("Role_2", 909, 904);
		CameraEnable("Camera_7");
		CameraStartToLookAtPoint("Camera_7", "C7T1");
		MoveCamera("Camera_7", "C7p2", 20f);
		Character_PlayAnimation_Queued_Macro("Role_1", 469, 467);
		Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3f);
		ShowSubtitleMacro(1, 44041);
		Character_PlayExpression_Macro("Role_1", 918, 922);
		Character_Look_Character("Role_2", "Role_1");
		Character_Look_Character("Role_1", "Role_2");
		Character_PlayExpression_Up("Role_2", 936);
		Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
		ShowSubtitleMacro(2, 44042);
		Character_PlayExpression_Macro("Role_2", 936, 904);
		Character_PlayAnimation_Queued_Macro("Role_2", 23, 20);
		Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
		ShowSubtitleMacro(2, 44043);
		Character_PlayExpression_Macro("Role_2", 936, 904);
		Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
		ShowSubtitleMacro(2, 44044);
		Character_PlayExpression_Macro("Role_2", 936, 904);
		Character_PlayAnimation_Queued_Macro("Role_2", 22, 20);
		Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
		ShowSubtitleMacro(2, 44045);
		Character_PlayExpression_Macro("Role_2", 936, 904);
		Character_PlayAnimation_Queued_Macro("Role_1", 469, 467);
		Character_PlayExpression_Down_Queued("Role_1", 923, 922, 2f);
		ShowSubtitleMacro(1, 44046);
		Character_PlayExpression_Macro("Role_1", 918, 922);
		CameraEnable("Camera_8");
		CameraStartToLookAtPoint("Camera_8", "C8T1");
		MoveCamera("Camera_8", "C8p2", 20f);
		Character_PlayExpression_Up("Role_2", 918);
		Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
		ShowSubtitleMacro(2, 44047);
		Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
		ShowSubtitleMacro(2, 44048);
		Character_PlayExpression_Macro("Role_2", 918, 904);
		Character_PlayAnimation_Queued_Macro("Role_2", 23, 20);
		Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
		ShowSubtitleMacro(2, 44049);
		Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
		ShowSubtitleMacro(2, 44050);
		Character_PlayExpression_Macro("Role_2", 918, 904);
		Character_PlayAnimation_Queued_Macro("Role_2", 22, 20);
		Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
		// This music change sits inside an exchange, between the queued expression and subtitle
		// 44051, instead of between two exchanges. It is also the one Story_Music call, apart from
		// the later 3 and 7 call, whose first two arguments differ.
		Story_Music(195, 100, 2, 0, 0f, 1f);
		ShowSubtitleMacro(2, 44051);
		Character_PlayExpression_Macro("Role_2", 918, 904);
		CameraEnable("Camera_9");
		CameraStartToLookAtPoint("Camera_9", "C9T1");
		MoveCamera("Camera_9", "C9p2", 20f);
		Character_PlayAnimation_Queued_Macro("Role_1", 515, 516);
		Character_PlayExpression_Up("Role_1", 936);
		Character_PlayExpression_Down_Queued("Role_1", 938, 937, 1.5f);
		ShowSubtitleMacro(1, 44052);
		Character_PlayExpression_Macro("Role_1", 936, 937);
		// Effects are attached by id and by a bone or controller name. Each CreateEffect_Character
		// in this method has a later DestroyEffect_Character with the same three arguments.
		// Role_1's six effects (2009, 2010 and 2013 to 2016) are all removed at the staging reset
		// after subtitle 44066, so any new effect needs a matching destroy call there or later.
		CreateEffect_Character("Role_1", 2009, "FU-Bone002");
		CreateEffect_Character("Role_1", 2010, "FU-Bone004");
		Story_Music(11, 11, 2, 0, 0f, 1f);
		Character_PlayExpression_Up_Queued("Role_1", 903, 936, 2f);
		Character_PlayExpression_Down_Queued("Role_1", 938, 937, 3f);
		ShowSubtitleMacro(1, 44053);
		Character_PlayExpression_Macro("Role_1", 936, 937);
		Character_PlayAnimation_Queued_Macro("Role_1", 517, 467);
		CameraEnable("Camera_4");
		Character_PlayExpression_Down_Queued("Role_2", 905, 904, 1f);
		ShowSubtitleMacro(2, 44054);
		Character_PlayAnimation_Queued_Macro("Role_2", 24, 20);
		Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
		ShowSubtitleMacro(2, 44055);
		Character_PlayExpression_Macro("Role_2", 918, 904);
		CameraEnable("Camera_9-1");
		CreateEffect_Character("Role_1", 2013, "Face-controller");
		Sleep(1f);
		CreateEffect_Character("Role_1", 2014, "Face-controller");
		CreateEffect_Character("Role_1", 2015, "Face-controller");
		Sleep(1f);
		CreateEffect_Character("Role_1", 2016, "Face-controller");
		Character_PlayAnimation_Queued_Macro("Role_1", 231, 467);
		Character_PlayExpression_Up_Queued("Role_1", 903, 936, 2f);
		Character_PlayExpression_Down_Queued("Role_1", 938, 937, 3f);
		ShowSubtitleMacro(1, 44056);
		Character_PlayExpression_Macro("Role_1", 936, 937);
		CameraEnable("Camera_10");
		MoveCamera("Camera_10", "C10p2", 20f);
		Character_PlayAnimation_Queued_Macro("Role_2", 22, 20);
		Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
		ShowSubtitleMacro(2, 44057);
		Character_PlayExpression_Macro("Role_2", 918, 904);
		Character_PlayAnimation_Queued_Macro("Role_1", 231, 467);
		Character_PlayExpression_Up_Queued("Role_1", 903, 936, 1f);
		Character_PlayExpression_Down_Queued("Role_1", 938, 937, 1f);
		ShowSubtitleMacro(1, 44058);
		Character_PlayExpression_Macro("Role_1", 936, 937);
		CameraEnable("Camera_11");
		MoveCamera("Camera_11", "C11p2", 20f);
		Character_PlayAnimation_Queued_Macro("Role_2", 24, 20);
		Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
		ShowSubtitleMacro(2, 44059);
		Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
		ShowSubtitleMacro(2, 44060);
		Character_PlayExpression_Macro("Role_2", 918, 904);
		// Role_4 is enabled, given animation 80 and receives five of its six effects while
		// Camera_11 is still the active shot. Effect 2008 is added later, just before Role_4's
		// first line. The crossfade to Camera_12 follows these calls.
		EnableCharacter("Role_4");
		CharacterPlayAnimation("Role_4", 80);
		CreateEffect_Character("Role_4", 2001, "FU-Bone002");
		CreateEffect_Character("Role_4", 2002, "FU-Bone004");
		CreateEffect_Character("Role_4", 2005, "Face-controller");
		CreateEffect_Character("Role_4", 2006, "Face-controller");
		CreateEffect_Character("Role_4", 2007, "Face-controller");
		// Here a CameraCrossFade takes the place of the enable step. Every crossfade in this
		// method lasts 1.5f, except the one to Camera_17, which lasts 0.5f. Camera_12 gets the
		// shortest move, 10f, and Wait_Camera_Stop on it is placed directly before Role_4's first
		// line, 44065.
		CameraCrossFade("Camera_11", "Camera_12", 1.5f);
		CameraStartToLookAtPoint("Camera_12", "C12T1");
		MoveCamera("Camera_12", "C12p2", 10f);
		Character_PlayExpression_Down_Queued("Role_1", 938, 937, 1f);
		ShowSubtitleMacro(1, 44061);
		Character_PlayExpression_Macro("Role_1", 936, 937);
		Character_PlayAnimation_Queued_Macro("Role_1", 231, 467);
		Character_PlayExpression_Up_Queued("Role_1", 903, 936, 2f);
		Character_PlayExpression_Down_Queued("Role_1", 938, 937, 2f);
		ShowSubtitleMacro(1, 44062);
		Character_PlayExpression_Macro("Role_1", 936, 937);
		Character_PlayExpression_Down_Queued("Role_2", 905, 904, 2f);
		ShowSubtitleMacro(2, 44063);
		Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
		ShowSubtitleMacro(2, 44064);
		Character_PlayExpression_Macro("Role_2", 918, 904);
		Wait_Camera_Stop("Camera_12");
		CreateEffect_Character("Role_4", 2008, "Face-controller");
		Character_PlayExpression_Macro("Role_4", 935, 937);
		ShowSubtitleMacro(4, 44065);
		Character_Look_Character("Role_2", "Role_4");
		Character_PlayExpression_Down_Queued("Role_2", 905, 904, 1f);
		ShowSubtitleMacro(2, 44066);
		Character_PlayExpression_Macro("Role_2", 918, 904);
		// This starts the first staging reset. Role_1's effects are removed, Role_1 and Role_4 get
		// TurnHead 0, Role_1 and Role_2 are set to animation 1, and all three roles are teleported
		// to new marks before Camera_14 is enabled. Role_2 is then pointed at Role_4 for the next
		// exchange.
		DestroyEffect_Character("Role_1", 2009, "FU-Bone002");
		DestroyEffect_Character("Role_1", 2010, "FU-Bone004");
		DestroyEffect_Character("Role_1", 2013, "Face-controller");
		DestroyEffect_Character("Role_1", 2014, "Face-controller");
		DestroyEffect_Character("Role_1", 2015, "Face-controller");
		DestroyEffect_Character("Role_1", 2016, "Face-controller");
		Character_TurnHead("Role_1", 0);
		Character_TurnHead("Role_4", 0);
		CharacterPlayAnimation("Role_1", 1);
		CharacterPlayAnimation("Role_2", 1);
		CharacterTeleport("Role_1", "R1p3");
		CharacterTeleport("Role_2", "R2p3");
		CharacterTeleport("Role_4", "R4p2");
		Character_Look_Character("Role_2", "Role_4");
		CameraEnable("Camera_14");
		CameraStartToLookAtPoint("Camera_14", "C14T1");
		MoveCamera("Camera_14", "C14p2", 20f);
		// Each CharacterMoveAndWait call in this method is followed directly by a
		// CharacterRotateToCharacter call with 0f. Each of the two plain CharacterMove calls is
		// followed, directly or after camera calls, by a Sleep instead.
		CharacterMoveAndWait("Role_2", "R2p4", 5, 0.5f);
		CharacterRotateToCharacter("Role_2", "Role_4", 0f);
		Character_Look_Character("Role_4", "Role_2");
		Character_PlayExpression_Down_Queued("Role_2", 905, 904, 1f);
		ShowSubtitleMacro(2, 44067);
		Character_PlayExpression_Macro("Role_2", 918, 904);
		Character_PlayAnimation_Queued_Macro("Role_2", 10, 11);
		Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
		ShowSubtitleMacro(2, 44068);
		Character_PlayExpression_Macro("Role_2", 918, 904);
		Character_PlayAnimation_Queued_Macro("Role_4", 81, 1);
		Character_PlayExpression_Up_Queued("Role_4", 935, 934, 1.5f);
		Character_PlayExpression_Down_Queued("Role_4", 938, 937, 2f);
		ShowSubtitleMacro(4, 44069);
		Character_PlayExpression_Macro("Role_4", 934, 937);
		// Every queued animation call here that passes 52 and 53 is later followed, for the same
		// role, by a call that passes 54. This happens once or twice per exchange group for
		// Role_4, Role_2, Role_1 and Role_56, so adding a 52 call means adding its 54 call too.
		Character_PlayAnimation_Queued_Macro("Role_4", 52, 53);
		Character_PlayExpression_Up_Queued("Role_4", 935, 934, 2f);
		Character_PlayExpression_Down_Queued("Role_4", 938, 937, 2f);
		ShowSubtitleMacro(4, 44070);
		Character_PlayExpression_Macro("Role_4", 934, 937);
		Character_PlayAnimation_Queued_Macro("Role_4", 54, 1);
		CameraEnable("Camera_15");
		CameraStartToLookAtPoint("Camera_15", "C15T1");
		MoveCamera("Camera_15", "C15p2", 20f);
		Character_PlayExpression_Down_Queued("Role_2", 905, 904, 1f);
		ShowSubtitleMacro(2, 44071);
		Character_PlayExpression_Macro("Role_2", 918, 904);
		Character_PlayAnimation_Queued_Macro("Role_2", 12, 1);
		Character_PlayExpression_Up("Role_2", 909);
		Character_PlayExpression_Down_Queued("Role_2", 905, 904, 2f);
		ShowSubtitleMacro(2, 44072);
		Character_PlayExpression_Macro("Role_2", 909, 904);
		Character_PlayAnimation_Queued_Macro("Role_2", 52, 53);
		Character_PlayExpression_Up_Queued("Role_2", 910, 909, 3f);
		Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
		ShowSubtitleMacro(2, 44073);
		Character_PlayExpression_Macro("Role_2", 909, 904);
		Character_PlayExpression_Down_Queued("Role_2", 905, 904, 2f);
		ShowSubtitleMacro(2, 44074);
		Character_PlayExpression_Macro("Role_2", 909, 904);
		Character_PlayAnimation_Queued_Macro("Role_2", 54, 1);
		DestroyEffect_Character("Role_4", 2005, "Face-controller");
		DestroyEffect_Character("Role_4", 2006, "Face-controller");
		DestroyEffect_Character("Role_4", 2007, "Face-controller");
		DestroyEffect_Character("Role_4", 2008, "Face-controller");
		Character_PlayAnimation_Queued_Macro("Role_4", 13, 14);
		Character_PlayExpression_Down_Queued("Role_4", 938, 937, 1f);
		ShowSubtitleMacro(4, 44075);
		Character_PlayExpression_Macro("Role_4", 934, 937);
		// Role_4 is turned to a fixed 60f angle while Role_2 starts its last move, to R2p5. The
		// two-second Sleep comes after the Camera_16 move starts. Role_2 is disabled a few calls
		// later, and no call after that refers to it.
		CharacterRotateToAngle("Role_4", 60f, 0f);
		CharacterMove("Role_2", "R2p5", 5, 0.5f);
		CameraEnable("Camera_16");
		MoveCamera("Camera_16", "C16p2", 20f);
		Sleep(2f);
		Character_Look_Character("Role_1", "Role_4");
		ShowSubtitleMacro(1, 44076);
		Character_PlayAnimation_Wait_PlayAnimation_Macro("Role_4", 15, 1);
		Character_PlayAnimation_Wait_PlayAnimation_Macro("Role_4", 44, 45);
		DestroyEffect_Character("Role_4", 2001, "FU-Bone002");
		DestroyEffect_Character("Role_4", 2002, "FU-Bone004");
		DisableCharacter("Role_2");
		// This is the second staging reset. Role_1 and Role_4 are set to animation 1 and
		// teleported, and both heads get TurnHead 0 in the four-argument form. Camera_17 is the
		// only shot reached through a 0.5f crossfade and the only one moved with 30f.
		CharacterPlayAnimation("Role_4", 1);
		CharacterPlayAnimation("Role_1", 1);
		CharacterTeleport("Role_1", "R1p3");
		CharacterTeleport("Role_4", "R4p3");
		Character_TurnHead("Role_1", 0, 0.4f, 4f);
		Character_TurnHead("Role_4", 0, 0.4f, 4f);
		CameraCrossFade("Camera_16", "Camera_17", 0.5f);
		CameraStartToLookAtPoint("Camera_17", "C17T1");
		MoveCamera("Camera_17", "C17p2", 30f);
		CharacterMoveAndWait("Role_4", "R4p4", 5, 0.5f);
		CharacterRotateToCharacter("Role_4", "Role_1", 0f);
		Character_Look_Character("Role_1", "Role_4");
		Character_Look_Character("Role_4", "Role_1");
		Character_PlayAnimation_Queued_Macro("Role_1", 52, 53);
		Character_PlayExpression_Up("Role_1", 918);
		Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3f);
		ShowSubtitleMacro(1, 44077);
		Character_PlayExpression_Macro("Role_1", 918, 922);
		Character_PlayAnimation_Queued_Macro("Role_1", 54, 1);
		Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3f);
		ShowSubtitleMacro(1, 44078);
		Character_PlayExpression_Macro("Role_1", 918, 922);
		Character_PlayAnimation_Queued_Macro("Role_4", 4, 1);
		Character_PlayExpression_Up("Role_4", 918);
		Character_PlayExpression_Down_Queued("Role_4", 923, 922, 3f);
		ShowSubtitleMacro(4, 44079);
		Character_PlayExpression_Down_Queued("Role_4", 923, 922, 3f);
		ShowSubtitleMacro(4, 44080);
		Character_PlayExpression_Macro("Role_4", 918, 922);
		Character_PlayExpression_Up("Role_1", 942);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 0.5f);
		ShowSubtitleMacro(1, 44081);
		Character_PlayAnimation_Queued_Macro("Role_1", 57, 1);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		ShowSubtitleMacro(1, 44082);
		Character_PlayExpression_Macro("Role_1", 942, 904);
		Character_PlayAnimation_Queued_Macro("Role_4", 102, 1);
		Character_PlayExpression_Down_Queued("Role_4", 923, 922, 3f);
		ShowSubtitleMacro(4, 44083);
		Character_PlayExpression_Down_Queued("Role_4", 923, 922, 3f);
		ShowSubtitleMacro(4, 44084);
		Character_PlayExpression_Macro("Role_4", 918, 922);
		Character_PlayAnimation_Queued_Macro("Role_4", 57, 1);
		Character_PlayExpression_Down_Queued("Role_4", 923, 922, 3f);
		ShowSubtitleMacro(4, 44085);
		Character_PlayExpression_Macro("Role_4", 918, 922);
		Character_TurnHead("Role_1", 2, 0.4f, 4f);
		Character_PlayExpression_Macro("Role_1", 918, 922);
		ShowSubtitleMacro(1, 44086);
		CameraEnable("Camera_18");
		CameraStartToLookAtPoint("Camera_18", "C18T1");
		MoveCamera("Camera_18", "C18p2", 20f);
		Character_Look_Character("Role_1", "Role_4");
		Character_PlayAnimation_Queued_Macro("Role_4", 56, 1);
		Character_PlayExpression_Up("Role_4", 921);
		Character_PlayExpression_Down_Queued("Role_4", 905, 904, 3f);
		ShowSubtitleMacro(4, 44087);
		Character_PlayExpression_Down_Queued("Role_4", 905, 904, 3f);
		ShowSubtitleMacro(4, 44088);
		Character_PlayExpression_Macro("Role_4", 921, 904);
		Character_PlayAnimation_Queued_Macro("Role_4", 13, 14);
		Character_PlayExpression_Down_Queued("Role_4", 905, 904, 3f);
		ShowSubtitleMacro(4, 44089);
		Character_PlayExpression_Down_Queued("Role_4", 905, 904, 3f);
		ShowSubtitleMacro(4, 44090);
		Character_PlayExpression_Macro("Role_4", 921, 904);
		CameraEnable("Camera_19");
		CameraStartToLookAtPoint("Camera_19", "C19T1");
		MoveCamera("Camera_19", "C19p2", 20f);
		Character_TurnHead("Role_1", 2, 0.4f, 4f);
		Character_PlayAnimation_Queued_Macro("Role_1", 56, 1);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
		ShowSubtitleMacro(1, 44091);
		Character_PlayExpression_Macro("Role_1", 918, 904);
		Character_Look_Character("Role_1", "Role_4");
		// Role_4 turns its head and then waits in two one-second Sleeps, one before and one after
		// a queued 955 expression. The pause lasts two Sleeps before the Down call that leads into
		// subtitle 44092.
		Character_TurnHead("Role_4", 2, 0.4f, 4f);
		Sleep(1f);
		Character_PlayExpression_Down_Queued("Role_4", 955, 904, 2f);
		Sleep(1f);
		Character_PlayExpression_Down_Queued("Role_4", 905, 904, 2f);
		ShowSubtitleMacro(4, 44092);
		Character_PlayExpression_Macro("Role_4", 921, 904);
		Character_Look_Character("Role_4", "Role_1");
		Character_PlayAnimation_Queued_Macro("Role_4", 15, 1);
		Character_PlayExpression_Down_Queued("Role_4", 905, 904, 1.5f);
		ShowSubtitleMacro(4, 44093);
		Character_PlayExpression_Macro("Role_4", 921, 904);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		ShowSubtitleMacro(1, 44094);
		Character_PlayAnimation_Queued_Macro("Role_1", 13, 14);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		ShowSubtitleMacro(1, 44095);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		ShowSubtitleMacro(1, 44096);
		Character_PlayExpression_Macro("Role_1", 918, 904);
		// The music fades with 15f as its second argument. Role_56 enters during the fade, and the
		// next Story_Music call comes only after subtitle 44105. Role_56 is enabled and animated
		// in the next two calls, before any expression or subtitle call for it.
		Fade_Story_Music(0f, 15f);
		EnableCharacter("Role_56");
		CharacterPlayAnimation("Role_56", 3);
		Character_PlayExpression_Up("Role_56", 901);
		Character_PlayExpression_Down_Queued("Role_56", 905, 904, 3f);
		ShowSubtitleMacro(56, 44097);
		Character_PlayExpression_Macro("Role_56", 901, 904);
		Character_Look_Character("Role_1", "Role_56");
		Character_PlayAnimation_Queued_Macro("Role_1", 15, 1);
		Character_PlayExpression_Up("Role_1", 942);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 0.5f);
		ShowSubtitleMacro(1, 44098);
		Character_PlayExpression_Macro("Role_1", 942, 904);
		// Camera_20-1 is enabled without a look-at or move call. Subtitle 44099 is then shown with
		// no expression calls around it, between the look calls and Role_56's next queued
		// expression.
		CameraEnable("Camera_20-1");
		Character_Look_Character("Role_4", "Role_56");
		Character_Look_Character("Role_56", "Role_4");
		ShowSubtitleMacro(56, 44099);
		Character_PlayExpression_Down_Queued("Role_56", 905, 904, 3f);
		ShowSubtitleMacro(56, 44100);
		Character_PlayAnimation_Queued_Macro("Role_56", 52, 53);
		Character_PlayExpression_Down_Queued("Role_56", 905, 904, 3f);
		ShowSubtitleMacro(56, 44101);
		Character_PlayExpression_Macro("Role_56", 901, 904);
		Character_PlayAnimation_Queued_Macro("Role_56", 54, 1);
		Character_TurnHead("Role_1", 0);
		Character_PlayExpression_Down_Queued("Role_4", 954, 904, 2f);
		ShowSubtitleMacro(4, 44102);
		Character_TurnHead("Role_56", 0);
		Character_TurnHead("Role_4", 0);
		// This is the only CharacterMove call with a fifth argument, 1. The one-second Sleep
		// separates it from DisableCharacter, and no call after that refers to Role_4.
		CharacterMove("Role_4", "R4p3", 5, 0.5f, 1);
		Sleep(1f);
		DisableCharacter("Role_4");
		// Role_1 and Role_56 are teleported to new marks before Camera_21 is enabled. Role_56 then
		// walks to R56p3 with the waiting variant and turns to face Role_1 before Role_1 speaks.
		CharacterTeleport("Role_1", "R1p4");
		CharacterTeleport("Role_56", "R56p2");
		CameraEnable("Camera_21");
		CameraStartToLookAtPoint("Camera_21", "C21T1");
		MoveCamera("Camera_21", "C21p2", 20f);
		CharacterMoveAndWait("Role_56", "R56p3", 5, 0.5f);
		CharacterRotateToCharacter("Role_56", "Role_1", 0f);
		Character_PlayAnimation_Queued_Macro("Role_1", 52, 53);
		Character_PlayExpression_Up("Role_1", 918);
		Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3f);
		ShowSubtitleMacro(1, 44103);
		Character_PlayExpression_Macro("Role_1", 918, 922);
		Character_PlayAnimation_Queued_Macro("Role_1", 54, 1);
		Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3f);
		ShowSubtitleMacro(1, 44104);
		Character_PlayExpression_Macro("Role_1", 918, 922);
		Character_TurnHead("Role_56", 1, 0.4f, 4f);
		Character_PlayExpression_Up_Queued("Role_56", 919, 918, 1.5f);
		ShowSubtitleMacro(56, 44105);
		Character_Look_Character("Role_56", "Role_1");
		Story_Music(3, 7, 2, 0, 0f, 1f);
		Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3f);
		ShowSubtitleMacro(1, 44106);
		Character_PlayAnimation_Queued_Macro("Role_1", 73, 74);
		Character_PlayExpression_Down_Queued("Role_1", 923, 922, 2f);
		ShowSubtitleMacro(1, 44107);
		Character_PlayExpression_Macro("Role_1", 918, 922);
		CameraEnable("Camera_22");
		CameraStartToLookAtPoint("Camera_22", "C22T1");
		MoveCamera("Camera_22", "C22p2", 20f);
		Character_PlayExpression_Down_Queued("Role_56", 954, 904, 2f);
		Sleep(1f);
		Character_PlayExpression_Down_Queued("Role_56", 905, 904, 2f);
		ShowSubtitleMacro(56, 44108);
		Character_PlayExpression_Macro("Role_56", 918, 904);
		Character_PlayAnimation_Queued_Macro("Role_56", 56, 3);
		Character_PlayExpression_Down_Queued("Role_56", 905, 904, 2f);
		ShowSubtitleMacro(56, 44109);
		Character_PlayExpression_Macro("Role_56", 918, 904);
		Character_PlayAnimation_Queued_Macro("Role_1", 75, 1);
		Character_PlayAnimation_Queued_Macro("Role_56", 56, 1);
		Character_PlayExpression_Down_Queued("Role_56", 905, 904, 3f);
		ShowSubtitleMacro(56, 44110);
		Character_PlayExpression_Macro("Role_56", 918, 904);
		CameraEnable("Camera_23");
		Character_PlayExpression_Up("Role_1", 942);
		Character_PlayExpression_Down_Queued("Role_1", 926, 925, 2f);
		ShowSubtitleMacro(1, 44111);
		Character_PlayExpression_Down_Queued("Role_1", 926, 925, 2f);
		ShowSubtitleMacro(1, 44112);
		Character_PlayExpression_Macro("Role_1", 942, 925);
		// Camera_21 is reused by the same reset steps as Camera_2 earlier. It is teleported to
		// C21p2, its previous target, then to C21p1-1, and is then re-enabled, re-aimed and moved
		// to C21p2-1, a new end name.
		TeleportCamera("Camera_21", "C21p2");
		TeleportCamera("Camera_21", "C21p1-1");
		CameraEnable("Camera_21");
		CameraStartToLookAtPoint("Camera_21", "C21T1");
		MoveCamera("Camera_21", "C21p2-1", 20f);
		// This two-id macro runs right after the camera reset with no subtitle of its own. It sets
		// 924 and 925 for Role_1, and Role_1's macros in this stretch keep passing those two ids.
		Character_PlayExpression_Macro("Role_1", 924, 925);
		Character_PlayAnimation_Queued_Macro("Role_56", 10, 11);
		Character_PlayExpression_Down_Queued("Role_56", 905, 904, 3f);
		ShowSubtitleMacro(56, 44113);
		Character_PlayExpression_Macro("Role_56", 918, 904);
		Character_PlayExpression_Down_Queued("Role_1", 926, 925, 1f);
		ShowSubtitleMacro(1, 44114);
		Character_PlayExpression_Macro("Role_1", 924, 925);
		Character_PlayExpression_Down_Queued("Role_1", 926, 925, 3f);
		ShowSubtitleMacro(1, 44115);
		Character_PlayExpression_Macro("Role_1", 924, 925);
		Character_PlayAnimation_Queued_Macro("Role_1", 103, 1);
		Character_PlayExpression_Down_Queued("Role_1", 926, 925, 3f);
		ShowSubtitleMacro(1, 44116);
		Character_PlayExpression_Macro("Role_1", 924, 925);
		CameraEnable("Camera_24");
		Character_PlayAnimation_Queued_Macro("Role_56", 12, 3);
		Character_PlayExpression_Down_Queued("Role_56", 905, 904, 3f);
		ShowSubtitleMacro(56, 44117);
		Character_PlayExpression_Down_Queued("Role_56", 905, 904, 3f);
		ShowSubtitleMacro(56, 44118);
		Character_PlayExpression_Macro("Role_56", 918, 904);
		Character_PlayExpression_Down_Queued("Role_56", 905, 904, 1.5f);
		ShowSubtitleMacro(56, 44119);
		Character_PlayExpression_Down_Queued("Role_56", 905, 904, 3f);
		ShowSubtitleMacro(56, 44120);
		Character_PlayExpression_Macro("Role_56", 918, 904);
		CameraEnable("Camera_25");
		CameraStartToLookAtPoint("Camera_25", "C25T1");
		MoveCamera("Camera_25", "C25p2", 20f);
		Character_PlayAnimation_Queued_Macro("Role_1", 13, 14);
		Character_PlayExpression_Down_Queued("Role_1", 926, 925, 3f);
		ShowSubtitleMacro(1, 44121);
		Character_PlayExpression_Macro("Role_1", 924, 925);
		Character_PlayAnimation_Queued_Macro("Role_1", 58, 1);
		Character_PlayExpression_Down_Queued("Role_1", 926, 925, 2.5f);
		ShowSubtitleMacro(1, 44122);
		Character_PlayExpression_Down_Queued("Role_1", 926, 925, 2.5f);
		ShowSubtitleMacro(1, 44123);
		Character_PlayExpression_Macro("Role_1", 924, 925);
		CameraEnable("Camera_26");
		CameraStartToLookAtPoint("Camera_26", "C26T1");
		MoveCamera("Camera_26", "C26p2", 20f);
		Character_PlayAnimation_Queued_Macro("Role_56", 52, 53);
		Character_PlayExpression_Up_Queued("Role_56", 919, 918, 1.5f);
		Character_PlayExpression_Down_Queued("Role_56", 905, 904, 2f);
		ShowSubtitleMacro(56, 44124);
		Character_PlayExpression_Macro("Role_56", 918, 904);
		Character_PlayAnimation_Queued_Macro("Role_56", 54, 1);
		Character_PlayExpression_Down_Queued("Role_56", 905, 904, 2f);
		ShowSubtitleMacro(56, 44125);
		Character_PlayExpression_Down_Queued("Role_56", 905, 904, 3f);
		ShowSubtitleMacro(56, 44126);
		Character_PlayExpression_Macro("Role_56", 918, 904);
		Character_PlayExpression_Down_Queued("Role_1", 926, 925, 1f);
		ShowSubtitleMacro(1, 44127);
		Character_PlayExpression_Macro("Role_1", 924, 925);
		Character_PlayAnimation_Queued_Macro("Role_1", 58, 1);
		Character_PlayExpression_Down_Queued("Role_1", 926, 925, 3f);
		ShowSubtitleMacro(1, 44128);
		Character_PlayExpression_Macro("Role_1", 924, 925);
		// Camera_27 is reached by crossfade and only moved, with no look-at call. The Camera_28
		// and Camera_29 shots after it are reached the same way.
		CameraCrossFade("Camera_26", "Camera_27", 1.5f);
		MoveCamera("Camera_27", "C27p2", 20f);
		Character_PlayExpression_Down_Queued("Role_56", 905, 904, 3f);
		ShowSubtitleMacro(56, 44129);
		Character_PlayExpression_Macro("Role_56", 918, 904);
		Character_PlayAnimation_Queued_Macro("Role_56", 52, 53);
		Character_PlayExpression_Up_Queued("Role_56", 919, 918, 1.5f);
		Character_PlayExpression_Down_Queued("Role_56", 905, 904, 2f);
		ShowSubtitleMacro(56, 44130);
		Character_PlayExpression_Macro("Role_56", 918, 904);
		Character_PlayAnimation_Queued_Macro("Role_56", 54, 1);
		Character_PlayExpression_Down_Queued("Role_56", 905, 904, 2f);
		ShowSubtitleMacro(56, 44131);
		Character_PlayExpression_Macro("Role_56", 918, 904);
		Character_PlayExpression_Down_Queued("Role_56", 905, 904, 3f);
		ShowSubtitleMacro(56, 44132);
		Character_PlayExpression_Macro("Role_56", 918, 904);
		Character_PlayExpression_Down_Queued("Role_56", 905, 904, 3f);
		ShowSubtitleMacro(56, 44133);
		Character_PlayExpression_Macro("Role_56", 918, 904);
		Character_PlayExpression_Down_Queued("Role_56", 905, 904, 3f);
		ShowSubtitleMacro(56, 44134);
		Character_PlayExpression_Macro("Role_56", 918, 904);
		// This is the only call of its kind in this method. It sits between Role_56's subtitle
		// 44134 and the crossfade to Camera_28, so everything after it runs only once this call is
		// done.
		BackWaitAnyKey();
		CameraCrossFade("Camera_27", "Camera_28", 1.5f);
		// Camera_28 is the only shot aimed at an object instead of a point, and no MoveCamera is
		// issued for it. Instead C28T1, enabled at the start, is moved to C28T1p2 with 20f, the
		// usual move argument.
		CameraStartToLookAtObject("Camera_28", "C28T1");
		StoryObject_Move("C28T1", "C28T1p2", 20f);
		Character_TurnHead("Role_56", 1, 0.4f, 4f);
		Character_PlayExpression_Down_Queued("Role_56", 905, 904, 3f);
		ShowSubtitleMacro(56, 44136);
		Character_PlayExpression_Down_Queued("Role_56", 905, 904, 3f);
		ShowSubtitleMacro(56, 44137);
		Character_PlayExpression_Down_Queued("Role_56", 905, 904, 3f);
		ShowSubtitleMacro(56, 44138);
		Character_PlayExpression_Macro("Role_56", 918, 904);
		Character_Look_Character("Role_56", "Role_1");
		Character_PlayExpression_Down_Queued("Role_56", 905, 904, 3f);
		ShowSubtitleMacro(56, 44139);
		Character_PlayExpression_Macro("Role_56", 918, 904);
		CharacterPlayAnimation("Role_56", 3);
		CameraCrossFade("Camera_28", "Camera_29", 1.5f);
		MoveCamera("Camera_29", "C29p2", 20f);
		Character_PlayExpression_Down_Queued("Role_56", 905, 904, 3f);
		ShowSubtitleMacro(56, 44140);
		Character_PlayExpression_Macro("Role_56", 918, 904);
		Character_PlayAnimation_Queued_Macro("Role_56", 52, 53);
		Character_PlayExpression_Up_Queued("Role_56", 919, 918, 1.5f);
		Character_PlayExpression_Down_Queued("Role_56", 905, 904, 3f);
		ShowSubtitleMacro(56, 44141);
		Character_PlayExpression_Macro("Role_56", 918, 904);
		Character_PlayAnimation_Queued_Macro("Role_56", 54, 1);
		Character_TurnHead("Role_1", 2, 0.4f, 4f);
		// Subtitle 44135 is shown here, after 44141, with no expression calls before it. A
		// TurnHead and a look call for Role_1 frame it on either side.
		ShowSubtitleMacro(1, 44135);
		Character_Look_Character("Role_1", "Role_56");
		Character_PlayAnimation_Queued_Macro("Role_1", 50, 1);
		Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3f);
		ShowSubtitleMacro(1, 44142);
		Character_PlayExpression_Macro("Role_1", 924, 922);
		Character_PlayAnimation_Queued_Macro("Role_1", 73, 74);
		Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3f);
		ShowSubtitleMacro(1, 44143);
		Character_PlayExpression_Macro("Role_1", 924, 922);
		Character_TurnHead("Role_56", 2, 0.4f, 4f);
		Sleep(1f);
		Character_Look_Character("Role_56", "Role_1");
		Character_PlayExpression_Up("Role_56", 907);
		Character_PlayExpression_Down_Queued("Role_56", 914, 913, 1f);
		ShowSubtitleMacro(56, 44144);
		Character_PlayExpression_Macro("Role_56", 907, 913);
		Character_PlayAnimation_Queued_Macro("Role_56", 10, 11);
		Character_PlayExpression_Down_Queued("Role_56", 914, 913, 3f);
		ShowSubtitleMacro(56, 44145);
		Character_PlayExpression_Macro("Role_56", 907, 913);
		Character_PlayAnimation_Queued_Macro("Role_1", 75, 1);
		Character_PlayExpression_Up("Role_1", 942);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 0.5f);
		ShowSubtitleMacro(1, 44146);
		Character_PlayExpression_Macro("Role_1", 942, 904);
		CameraEnable("Camera_31");
		CameraStartToLookAtPoint("Camera_31", "C31T1");
		MoveCamera("Camera_31", "C31p2", 20f);
		Character_PlayExpression_Down_Queued("Role_56", 914, 913, 3f);
		ShowSubtitleMacro(56, 44147);
		Character_PlayExpression_Down_Queued("Role_56", 914, 913, 3f);
		ShowSubtitleMacro(56, 44148);
		Character_PlayExpression_Down_Queued("Role_56", 914, 913, 3f);
		ShowSubtitleMacro(56, 44149);
		Character_PlayExpression_Macro("Role_56", 907, 913);
		Character_PlayAnimation_Queued_Macro("Role_56", 12, 3);
		Character_PlayExpression_Down_Queued("Role_56", 914, 913, 3f);
		ShowSubtitleMacro(56, 44150);
		Character_PlayExpression_Down_Queued("Role_56", 914, 913, 3f);
		ShowSubtitleMacro(56, 44151);
		Character_PlayExpression_Macro("Role_56", 907, 913);
		CameraEnable("Camera_32");
		MoveCamera("Camera_32", "C32p2", 20f);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 0.5f);
		ShowSubtitleMacro(1, 44152);
		Character_PlayExpression_Macro("Role_1", 942, 904);
		Character_PlayAnimation_Queued_Macro("Role_56", 52, 53);
		Character_PlayExpression_Down_Queued("Role_56", 914, 913, 3f);
		ShowSubtitleMacro(56, 44153);
		Character_PlayExpression_Macro("Role_56", 907, 913);
		Character_PlayAnimation_Queued_Macro("Role_56", 54, 3);
		Character_PlayAnimation_Queued_Macro("Role_1", 113, 1);
		Character_PlayExpression_Up_Queued("Role_1", 919, 918, 1f);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
		ShowSubtitleMacro(1, 44154);
		Character_PlayExpression_Macro("Role_1", 918, 904);
		Character_PlayExpression_Down_Queued("Role_56", 954, 904, 2f);
		Sleep(0.5f);
		Character_PlayExpression_Down_Queued("Role_56", 954, 904, 2f);
		Sleep(0.5f);
		Character_PlayExpression_Up_Queued("Role_56", 903, 901, 1f);
		Character_PlayExpression_Down_Queued("Role_56", 905, 904, 2f);
		ShowSubtitleMacro(56, 44155);
		Character_PlayExpression_Down_Queued("Role_56", 905, 904, 3f);
		ShowSubtitleMacro(56, 44156);
		Character_PlayExpression_Macro("Role_56", 901, 904);
		// Camera_23 is enabled again without a look-at or move call, as at its first use. Role_1's
		// single line, 44157, is shown before the cut to Camera_33.
		CameraEnable("Camera_23");
		Character_PlayExpression_Up("Role_1", 942);
		Character_PlayExpression_Down_Queued("Role_1", 945, 944, 1.5f);
		ShowSubtitleMacro(1, 44157);
		Character_PlayExpression_Macro("Role_1", 942, 944);
		CameraEnable("Camera_33");
		CameraStartToLookAtPoint("Camera_33", "C33T1");
		MoveCamera("Camera_33", "C33p2", 20f);
		Character_PlayExpression_Down_Queued("Role_56", 954, 904, 2f);
		Sleep(1f);
		Character_PlayExpression_Down_Queued("Role_56", 905, 904, 2f);
		ShowSubtitleMacro(56, 44158);
		Character_PlayExpression_Macro("Role_56", 901, 904);
		Character_PlayExpression_Down_Queued("Role_56", 905, 904, 3f);
		ShowSubtitleMacro(56, 44159);
		Character_PlayExpression_Macro("Role_56", 901, 904);
		Character_PlayAnimation_Queued_Macro("Role_1", 97, 1);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 1f);
		ShowSubtitleMacro(1, 44160);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
		ShowSubtitleMacro(1, 44161);
		Character_PlayExpression_Macro("Role_1", 942, 904);
		Character_PlayAnimation_Queued_Macro("Role_56", 52, 53);
		Character_PlayExpression_Down_Queued("Role_56", 905, 904, 2f);
		ShowSubtitleMacro(56, 44162);
		Character_PlayExpression_Macro("Role_56", 901, 904);
		Character_PlayAnimation_Queued_Macro("Role_56", 54, 1);
		Character_PlayExpression_Down_Queued("Role_56", 905, 904, 2f);
		ShowSubtitleMacro(56, 44163);
		Character_PlayExpression_Macro("Role_56", 901, 904);
		CameraEnable("Camera_34");
		CameraStartToLookAtPoint("Camera_34", "C34T1");
		MoveCamera("Camera_34", "C34p2", 20f);
		Character_PlayAnimation_Queued_Macro("Role_1", 57, 1);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		ShowSubtitleMacro(1, 44164);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
		ShowSubtitleMacro(1, 44165);
		Character_PlayExpression_Macro("Role_1", 942, 904);
		// Camera_33 is teleported to C33p2, the target of its earlier move, and then back to
		// C33p1. It is re-enabled, re-aimed at C33T1 and moved to C33p2 again, so this shot
		// repeats the earlier Camera_33 move.
		TeleportCamera("Camera_33", "C33p2");
		TeleportCamera("Camera_33", "C33p1");
		CameraEnable("Camera_33");
		CameraStartToLookAtPoint("Camera_33", "C33T1");
		MoveCamera("Camera_33", "C33p2", 20f);
		Character_PlayExpression_Down_Queued("Role_56", 955, 904, 2f);
		Sleep(1f);
		Character_PlayExpression_Down_Queued("Role_56", 905, 904, 1f);
		ShowSubtitleMacro(56, 44166);
		Character_PlayExpression_Down_Queued("Role_56", 905, 904, 3f);
		ShowSubtitleMacro(56, 44167);
		Character_PlayExpression_Macro("Role_56", 901, 904);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 1f);
		ShowSubtitleMacro(1, 44168);
		Character_PlayExpression_Macro("Role_1", 942, 904);
		// The final fade passes 1f and 1f, while the opening one passed 1f and 0f. The next story
		// is named only by the string "ME42002" together with 18001, so the compiler will not
		// catch a rename of that story.
		CameraFadeTo(1f, 1f);
		PlayStory(18001, "ME42002");
	}
}
