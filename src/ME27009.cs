/// <summary>
/// Plays one scripted scene as a single linear run of inherited M_StoryBase calls inside
/// InitStories, with no fields, branches or loops. It sets the ambient light, calls
/// CameraFadeTo(1f,0f), hides scene objects 256–265, enables and poses the cast, and only then
/// fades back in. The body then alternates camera cuts with dialogue lines: a speaker's queued
/// expressions, a subtitle, then an expression macro. Sleep calls and move-and-wait calls decide
/// what finishes before the next step. It ends with a fade and PlayStory(14001,"ME27010"), which
/// hands off to a script that reuses the same light values.
/// </summary>
public class ME27009:M_StoryBase
{
	public ME27009()
	{
	}
	
	/// <summary>
	/// Call order is the only thing that places each step, so moving a call changes its timing
	/// relative to every dialogue line around it.
	/// </summary>
	protected override void InitStories()
	{
		// ME27010 opens with the same three values, so the ambient light is unchanged across the
		// handoff at the end.
		ChangeAmbientLight(74,97,130);
		// All setup below runs at fade value 1 with zero duration; only CameraFadeTo(0f,2f)
		// further down reverses it.
		CameraFadeTo(1f,0f);
		Story_Music(189,100,2,0,0f,1f);
		// Ten scene ids, 256 to 265, are hidden. Seven same-numbered Role_ names (256, 259, 260,
		// 262–265) are enabled as story objects below, while 257, 258 and 261 stay off for this
		// whole scene.
		HideSceneObject(256,true);
		HideSceneObject(257,true);
		HideSceneObject(258,true);
		HideSceneObject(259,true);
		HideSceneObject(260,true);
		HideSceneObject(261,true);
		HideSceneObject(262,true);
		HideSceneObject(263,true);
		HideSceneObject(264,true);
		HideSceneObject(265,true);
		CameraEnable("Camera_2");
		// Role_1, 2, 3, 5 and 57 are driven through EnableCharacter and the Character_ calls, and
		// Role_6 and the other numbered names through StoryObject_ calls. Each name must stay with
		// its own family of calls.
		EnableCharacter("Role_1");
		EnableCharacter("Role_2");
		EnableCharacter("Role_3");
		EnableCharacter("Role_5");
		StoryObject_Enable("Role_6");
		EnableCharacter("Role_57");
		// C11T2 is only enabled here; it is moved later, after Camera_11 is set up.
		StoryObject_Enable("C11T2");
		StoryObject_Enable("Role_256");
		StoryObject_Enable("Role_259");
		StoryObject_Enable("Role_260");
		StoryObject_Enable("Role_262");
		StoryObject_Enable("Role_263");
		StoryObject_Enable("Role_264");
		StoryObject_Enable("Role_265");
		CharacterPlayAnimation("Role_1",610);
		CharacterPlayAnimation("Role_2",401);
		CharacterPlayAnimation("Role_3",215);
		CharacterPlayAnimation("Role_5",272);
		StoryObject_PlayAnim("Role_6",3012);
		CharacterPlayAnimation("Role_57",608);
		Character_PlayExpression_Macro("Role_5",903,904);
		Character_PlayExpression_Macro("Role_1",947,949);
		Character_PlayExpression_Macro("Role_2",947,949);
		Character_PlayExpression_Macro("Role_3",947,949);
		Character_PlayExpression_Macro("Role_57",918,922);
		// Weapons are shown for Role_1 to Role_3 only. ME27010 shows Role_1's again and hides it
		// partway through.
		Character_Show_Weapon("Role_1");
		Character_Show_Weapon("Role_2");
		Character_Show_Weapon("Role_3");
		// The camera move is issued before the fade-in. The Sleep(2f) below matches the 2f fade
		// duration, so the first subtitle comes after the fade.
		MoveCamera("Camera_2","C2p2",15f);
		CameraFadeTo(0f,2f);
		Sleep(2f);
		// The first argument equals the numeric suffix of a role name (1 for Role_1, 57 for
		// Role_57). Subtitle ids rise through this scene and continue from 26240 in ME27010.
		ShowSubtitleMacro(1,26204);
		// The music change sits between two lines of the same speaker.
		Story_Music(51,51,2,0,0f,1f);
		ShowSubtitleMacro(1,26205);
		CharacterRotateToAngle("Role_57",180f,0f);
		CameraEnable("Camera_3");
		MoveCamera("Camera_3","C3p2",20f);
		Character_Look_Character("Role_57","Role_1");
		// This is the usual line pattern: Up_Queued and Down_Queued expressions for the speaker,
		// then the subtitle.
		Character_PlayExpression_Up_Queued("Role_57",919,918,1f);
		Character_PlayExpression_Down_Queued("Role_57",905,904,3f);
		ShowSubtitleMacro(57,26206);
		Character_PlayExpression_Down_Queued("Role_57",926,925,3f);
		ShowSubtitleMacro(57,26207);
		// The settling macro usually reuses the second id of the last Down_Queued call (925 after
		// 926,925).
		Character_PlayExpression_Macro("Role_57",918,925);
		// Role_5 is teleported to R5p2 and given a new animation before it speaks.
		CharacterTeleport("Role_5","R5p2");
		CharacterPlayAnimation("Role_5",366);
		Character_Look_Character("Role_5","Role_1");
		Character_PlayExpression_Up("Role_5",947);
		Character_PlayExpression_Down_Queued("Role_5",950,949,3f);
		ShowSubtitleMacro(5,26208);
		Character_PlayExpression_Macro("Role_5",947,949);
		Character_Look_Character("Role_1","Role_5");
		Character_Look_Character("Role_2","Role_5");
		Character_TurnHead("Role_57",3,0.3f,3f);
		Character_PlayExpression_Down_Queued("Role_57",905,904,2f);
		ShowSubtitleMacro(57,26209);
		Character_PlayExpression_Macro("Role_57",918,904);
		Character_PlayAnimation_Queued_Macro("Role_57",342,1);
		// Role_1 is repositioned at the same time as the cut to Camera_4, so the jump falls on the
		// camera change.
		CharacterTeleport("Role_1","R1p2");
		Character_Look_Character("Role_57","Role_5");
		CameraEnable("Camera_4");
		// The look-at point is set before MoveCamera, so the camera keeps aiming at C4T1 while it
		// moves toward C4p2.
		CameraStartToLookAtPoint("Camera_4","C4T1");
		MoveCamera("Camera_4","C4p2",20f);
		Character_PlayExpression_Up("Role_5",947);
		Character_PlayExpression_Down_Queued("Role_5",950,949,3f);
		ShowSubtitleMacro(5,26210);
		Character_PlayExpression_Macro("Role_5",947,904);
		Character_Look_Character("Role_1","Role_57");
		Character_Look_Character("Role_2","Role_57");
		Character_PlayExpression_Down_Queued("Role_57",905,904,3f);
		ShowSubtitleMacro(57,26211);
		Character_PlayExpression_Down_Queued("Role_57",905,904,3f);
		ShowSubtitleMacro(57,26212);
		Character_PlayExpression_Macro("Role_57",918,904);
		Character_PlayExpression_Down_Queued("Role_5",950,949,3f);
		ShowSubtitleMacro(5,26213);
		Character_PlayExpression_Macro("Role_5",947,949);
		Character_Look_Character("Role_57","Role_5");
		Character_PlayExpression_Up_Queued("Role_57",903,920,3f);
		Character_PlayExpression_Down_Queued("Role_57",905,904,2f);
		ShowSubtitleMacro(57,26214);
		Character_PlayExpression_Up("Role_57",920);
		Character_PlayExpression_Down_Queued("Role_57",905,904,3f);
		ShowSubtitleMacro(57,26215);
		Character_PlayExpression_Macro("Role_57",920,904);
		Character_Look_Character("Role_5","Role_1");
		// Role_5 keeps looking at Role_1 for one second before turning back to Role_57.
		Sleep(1f);
		Character_Look_Character("Role_5","Role_57");
		Character_PlayExpression_Down_Queued("Role_5",950,949,3f);
		ShowSubtitleMacro(5,26216);
		Character_PlayExpression_Macro("Role_5",947,949);
		CameraEnable("Camera_5");
		MoveCamera("Camera_5","C5p2",25f);
		Character_Look_Character("Role_57","Role_1");
		// The same one-second glance as above, this time by Role_57.
		Sleep(1f);
		Character_Look_Character("Role_57","Role_5");
		Character_PlayAnimation_Queued_Macro("Role_57",13,14);
		Character_PlayExpression_Down_Queued("Role_57",933,932,3f);
		ShowSubtitleMacro(57,26217);
		Character_PlayExpression_Up("Role_57",919);
		Character_TurnHead("Role_57",2,0.4f,4f);
		Character_PlayExpression_Down_Queued("Role_57",905,904,3f);
		ShowSubtitleMacro(57,26218);
		Character_PlayExpression_Up_Queued("Role_57",919,918,0.3f);
		Character_PlayExpression_Down_Queued("Role_57",905,904,3f);
		ShowSubtitleMacro(57,26219);
		Character_Look_Character("Role_57","Role_1");
		Play_SoundEffect(5137,1);
		Character_PlayExpression_Up_Queued("Role_57",919,918,1f);
		Character_PlayAnimation_Queued_Macro("Role_57",341,608);
		Character_Look_Character("Role_57","Role_1");
		Character_PlayExpression_Down_Queued("Role_57",926,925,3f);
		ShowSubtitleMacro(57,26220);
		Character_PlayExpression_Macro("Role_57",918,925);
		// Role_57 is teleported to R57p2 and held on animation 607. The clamp animations 659 and
		// 615 replace it later, before CharacterPlayAnimation(...,1) and the walk to R57p3.
		CharacterTeleport("Role_57","R57p2");
		CharacterPlayAnimationClampForever("Role_57",607);
		CameraEnable("Camera_6");
		// This is the only short camera move in the scene. The Sleep(2f) that follows matches its
		// 2f duration.
		MoveCamera("Camera_6","C6p2",2f);
		Sleep(2f);
		Character_PlayExpression_Macro("Role_3",936,904);
		CharacterRotateToAngle("Role_3",340f,0f);
		// Role_6 starts at R6p2-1, so the StoryObject_Move_PlayAnim below travels from there to
		// R6p2.
		StoryObject_Teleport("Role_6","R6p2-1");
		CameraEnable("Camera_7");
		Character_TurnHead("Role_3",1);
		Character_Look_Character("Role_2","Role_1");
		Character_Look_Character("Role_5","Role_1");
		Character_PlayExpression_Down_Queued("Role_3",945,944,3f);
		// Unlike the macro form, this plain ShowSubtitle is closed by the explicit HideSubtitle
		// after the effect. Both plain ShowSubtitle calls in this scene are paired that way.
		ShowSubtitle(3,26221);
		Sleep(0.5f);
		// This move is not awaited; the Sleep(1f) after it times the sound and the queued
		// animation instead.
		StoryObject_Move_PlayAnim("Role_6","R6p2",1,3f);
		Sleep(1f);
		Play_SoundEffect(6507,1);
		StoryObject_PlayAnimation_Queued_Macro("Role_6",3011,3012);
		CreateEffect_Point("effect",1625);
		Sleep(1f);
		HideSubtitle();
		Character_PlayExpression_Macro("Role_3",936,944);
		// Music id 189 returns with the same arguments used at the start.
		Story_Music(189,100,2,0,0f,1f);
		CharacterPlayAnimation("Role_2",610);
		CharacterPlayAnimation("Role_3",610);
		CameraEnable("Camera_8");
		Play_SoundEffect(5050,1);
		CreateEffect_Point("effectp3",1008);
		Sleep(2f);
		CameraEnable("Camera_9");
		Play_SoundEffect(5051,1);
		// The three clamp animations are spaced by half-second sleeps, with effect point effectp2
		// created between the first two.
		CharacterPlayAnimationClampForever("Role_57",659);
		Sleep(0.5f);
		CreateEffect_Point("effectp2",1010);
		Sleep(0.5f);
		CharacterPlayAnimationClampForever("Role_57",615);
		Sleep(0.5f);
		Character_PlayExpression_Up_Queued("Role_57",919,918,3f);
		CharacterPlayAnimation("Role_57",1);
		// WaitCharacterMove on the same target comes five calls later, so the look, camera and
		// expression calls in between are issued before the wait.
		CharacterMove("Role_57","R57p3",5,0.7f,1);
		Character_Look_Character("Role_1","Role_57");
		Character_Look_Character("Role_57","Role_1");
		CameraEnable("Camera_10");
		CameraStartToLookAtPoint("Camera_10","C10T1");
		Character_PlayExpression_Up_Queued("Role_57",919,918,0.3f);
		WaitCharacterMove("Role_57","R57p3");
		Character_PlayAnimation_Wait_PlayAnimation_Macro("Role_57",122,123);
		Character_PlayExpression_Down_Queued("Role_57",945,944,3f);
		ShowSubtitleMacro(57,26223);
		MoveCamera("Camera_10","C10p2",15f);
		Character_PlayExpression_Down_Queued("Role_57",926,925,3f);
		ShowSubtitleMacro(57,26224);
		Character_PlayExpression_Macro("Role_57",918,925);
		CharacterPlayAnimation("Role_5",610);
		// Role_134 is enabled in the same step and stays enabled until it is disabled near the end
		// of the scene.
		CreateEffect_Character("Role_1",1009);
		StoryObject_Enable("Role_134");
		// Every CameraCrossFade names the most recently active camera as its source (10, then 13,
		// 14, 17, 18), so the source must change when cameras are reordered.
		CameraCrossFade("Camera_10","Camera_11",1.5f);
		CameraStartToLookAtPoint("Camera_11","C11T1");
		Sleep(1f);
		// C11T2 moves over 2f after a one-second pause that follows the crossfade.
		StoryObject_Move("C11T2","C11T2p2",2f);
		MoveCamera("Camera_11","C11p2",15f);
		Character_PlayAnimation_Queued_Macro("Role_57",124,1);
		Character_Look_Character("Role_1","Role_57");
		Character_Look_Character("Role_2","Role_57");
		Character_Look_Character("Role_3","Role_57");
		Character_PlayExpression_Down_Queued("Role_57",905,904,3f);
		ShowSubtitleMacro(57,26225);
		Character_PlayExpression_Macro("Role_57",918,904);
		Character_PlayExpression_Macro("Role_5",901,904);
		Story_Music(191,100,2,0,0f,1f);
		Character_PlayExpression_Macro("Role_5",929,925);
		CameraEnable("Camera_12");
		MoveCamera("Camera_12","C12p2",15f);
		Character_Look_Character("Role_57","Role_5");
		Character_Look_Character("Role_5","Role_57");
		Character_PlayExpression_Down_Queued("Role_5",926,925,3f);
		ShowSubtitleMacro(5,26226);
		Character_PlayExpression_Down_Queued("Role_5",926,925,3f);
		ShowSubtitleMacro(5,26227);
		Character_PlayExpression_Macro("Role_5",929,925);
		CameraEnable("Camera_13");
		CameraStartToLookAtPoint("Camera_13","C13T1");
		MoveCamera("Camera_13","C13p2",20f);
		Story_Music(131,131,2,0,0f,1f);
		Character_PlayExpression_Up_Queued("Role_57",903,920,1f);
		Character_PlayExpression_Down_Queued("Role_57",905,904,3f);
		ShowSubtitleMacro(57,26228);
		Character_PlayExpression_Macro("Role_57",920,904);
		Character_PlayExpression_Down_Queued("Role_5",926,925,3f);
		ShowSubtitleMacro(5,26229);
		Character_PlayExpression_Macro("Role_5",929,925);
		Character_PlayExpression_Macro("Role_57",920,932);
		ShowSubtitleMacro(57,26230);
		// Item 660 with "1006" is hidden again, with identical arguments, after BackWaitAnyKey.
		Character_Show_Item("Role_5",660,"1006");
		CharacterPlayAnimation("Role_5",383);
		CameraCrossFade("Camera_13","Camera_14",0.5f);
		CameraStartToLookAtPoint("Camera_14","C14T1");
		MoveCamera("Camera_14","C14p2",20f);
		Character_Look_Character("Role_5","Role_57");
		Character_PlayExpression_Up("Role_5",930);
		Character_PlayExpression_Down_Queued("Role_5",905,904,3f);
		ShowSubtitleMacro(5,26231);
		Character_PlayExpression_Macro("Role_5",930,904);
		CameraCrossFade("Camera_14","Camera_15",1.5f);
		MoveCamera("Camera_15","C15p2",20f);
		Character_PlayExpression_Down_Queued("Role_57",923,922,1f);
		ShowSubtitleMacro(57,26232);
		Character_PlayExpression_Macro("Role_57",920,922);
		Character_PlayExpression_Up_Queued("Role_5",930,929,0.3f);
		Character_PlayExpression_Down_Queued("Role_5",905,904,3f);
		ShowSubtitleMacro(5,26233);
		Character_PlayExpression_Macro("Role_5",929,904);
		Character_PlayExpression_Up_Queued("Role_57",919,918,1f);
		ShowSubtitleMacro(57,26234);
		Character_Look_Character("Role_1","Role_57");
		Character_Look_Character("Role_2","Role_57");
		Character_Look_Character("Role_3","Role_57");
		CameraEnable("Camera_16");
		CameraStartToLookAtPoint("Camera_16","C16T1");
		MoveCamera("Camera_16","C16p2",20f);
		Character_PlayExpression_Up_Queued("Role_57",919,918,3f);
		Character_TurnHead("Role_57",2,0.4f,4f);
		Sleep(1f);
		Character_PlayExpression_Down_Queued("Role_57",923,922,2f);
		ShowSubtitleMacro(57,26235);
		Character_TurnHead("Role_57",0,0.4f,4f);
		Character_PlayExpression_Down_Queued("Role_57",923,922,3f);
		ShowSubtitleMacro(57,26236);
		Character_PlayExpression_Macro("Role_57",918,922);
		Character_PlayExpression_Up_Queued("Role_5",935,934,2f);
		CameraEnable("Camera_17");
		Character_PlayAnimation_Queued_Macro("Role_5",384,1);
		Story_Music(189,100,2,0,0f,1f);
		Character_PlayExpression_Down_Queued("Role_5",949,937,3f);
		ShowSubtitleMacro(5,26237);
		Character_PlayExpression_Macro("Role_5",934,937);
		// This music change comes right before the only BackWaitAnyKey in either script.
		Story_Music(3,3,2,0,0f,1f);
		// The item hide, the look retargeting and the teleport of Role_5 to R5p3 all follow this
		// call in order.
		BackWaitAnyKey();
		Character_Look_Character("Role_5","Role_1");
		Character_Look_Character("Role_1","Role_5");
		Character_Look_Character("Role_2","Role_5");
		Character_Look_Character("Role_3","Role_5");
		Character_Hide_Item("Role_5",660,"1006");
		CharacterTeleport("Role_5","R5p3");
		CameraCrossFade("Camera_17","Camera_18",0.5f);
		CameraStartToLookAtPoint("Camera_18","C18T1");
		MoveCamera("Camera_18","C18p2",10f);
		// This is the blocking form, so the expression and subtitle after it run only after the
		// call returns, unlike the plain CharacterMove calls.
		CharacterMoveAndWait("Role_5","R5p4",5,0.5f);
		Character_PlayExpression_Up_Queued("Role_5",935,934,2f);
		Character_PlayExpression_Down_Queued("Role_5",938,937,3f);
		ShowSubtitleMacro(5,26238);
		Character_PlayExpression_Macro("Role_5",934,937);
		Character_PlayExpression_Up_Queued("Role_5",935,934,0.3f);
		CameraCrossFade("Camera_18","Camera_18-1",0.5f);
		Character_TurnHead("Role_5",0,0.4f,4f);
		Sleep(1f);
		Character_PlayExpression_Down_Queued("Role_1",945,944,1f);
		// Role_5 is later teleported to R5p6, the same target, so it is placed there from that
		// call on whether or not the walk has finished.
		CharacterMove("Role_5","R5p6",5,0.5f,1);
		Sleep(1f);
		Character_TurnHead("Role_5",0);
		Character_TurnHead("Role_57",0);
		// The Role_134 object enabled earlier is turned off here, before the final repositioning.
		StoryObject_Disable("Role_134");
		CharacterTeleport("Role_5","R5p6");
		// Role_57 is teleported to R57p4 and then moves to R57p5 at the same time as Role_5's walk
		// to R5p7.
		CharacterTeleport("Role_57","R57p4");
		CameraEnable("Camera_19");
		MoveCamera("Camera_19","C19p2",15f);
		CharacterMove("Role_5","R5p7",5,0.5f,1);
		CharacterMove("Role_57","R57p5",5,0.8f,1);
		Character_PlayExpression_Up_Queued("Role_1",935,934,1f);
		Character_PlayExpression_Down_Queued("Role_1",906,904,2f);
		ShowSubtitle(1,26239);
		Sleep(1.5f);
		Character_PlayExpression_Macro("Role_1",934,927);
		// The Sleep(2f) matches the 2f fade, and the open plain subtitle is hidden only after it.
		CameraFadeTo(1f,2f);
		Sleep(2f);
		HideSubtitle();
		// The handoff is the last call, so nothing in this class runs after it.
		PlayStory(14001,"ME27010");
	}
}
