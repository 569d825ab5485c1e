/// <summary>
/// Continues the scene started by ME27009 as one linear InitStories sequence, opening with the same
/// ambient light and nearly the same hidden scene ids. Only Role_1 to Role_3 are enabled as
/// characters here, along with the Role_6 story object and the numbered objects. The body
/// alternates dialogue, camera cuts and awaited Role_6 moves. It closes by fading, unhiding all ten
/// scene ids 256–265, and calling ChangeMapToExplore.
/// </summary>
public class ME27010:M_StoryBase
{
	public ME27010()
	{
	}
	
	/// <summary>
	/// There are no branches, so the order of calls alone sets the timing of every step.
	/// </summary>
	protected override void InitStories()
	{
		// These values match ME27009, so the light does not change at the handoff.
		ChangeAmbientLight(74,97,130);
		CameraFadeTo(1f,0f);
		// Scene id 257 is not hidden here, unlike in ME27009. Role_257, 258 and 261 are enabled as
		// story objects midway through, and all ten ids are unhidden at the end.
		HideSceneObject(256,true);
		HideSceneObject(258,true);
		HideSceneObject(259,true);
		HideSceneObject(260,true);
		HideSceneObject(261,true);
		HideSceneObject(262,true);
		HideSceneObject(263,true);
		HideSceneObject(264,true);
		HideSceneObject(265,true);
		CameraEnable("Camera_1");
		// Role_5 and Role_57 from ME27009 are not enabled in this scene.
		EnableCharacter("Role_1");
		EnableCharacter("Role_2");
		EnableCharacter("Role_3");
		StoryObject_Enable("Role_6");
		StoryObject_Enable("Role_256");
		StoryObject_Enable("Role_259");
		StoryObject_Enable("Role_260");
		StoryObject_Enable("Role_262");
		StoryObject_Enable("Role_263");
		StoryObject_Enable("Role_264");
		StoryObject_Enable("Role_265");
		CharacterPlayAnimation("Role_1",608);
		CharacterPlayAnimation("Role_2",2);
		CharacterPlayAnimation("Role_3",14);
		StoryObject_PlayAnim("Role_6",2);
		// Only Role_1's weapon is shown; it is hidden again just before Role_1 is teleported to
		// R1p2.
		Character_Show_Weapon("Role_1");
		Character_PlayExpression_Macro("Role_1",924,922);
		Character_PlayExpression_Macro("Role_2",918,904);
		Character_PlayExpression_Macro("Role_3",934,937);
		Character_Look_Character("Role_2","Role_1");
		Character_Look_Character("Role_3","Role_1");
		CameraStartToLookAtPoint("Camera_1","C1T1");
		MoveCamera("Camera_1","C1p2",20f);
		// The Sleep(1f) matches the 1f fade-in before the first sound and line.
		CameraFadeTo(0f,1f);
		Sleep(1f);
		// The sound, animation and sound triple is repeated identically before the second line.
		Play_SoundEffect(5118,1);
		Character_PlayAnimation_Queued_Macro("Role_1",654,608);
		Play_SoundEffect(6542,1);
		Character_PlayExpression_Down_Queued("Role_1",923,922,3f);
		ShowSubtitleMacro(1,26240);
		Character_PlayExpression_Macro("Role_1",924,922);
		Play_SoundEffect(5118,1);
		Character_PlayAnimation_Queued_Macro("Role_1",654,608);
		Play_SoundEffect(6542,1);
		Character_PlayExpression_Down_Queued("Role_1",905,904,3f);
		ShowSubtitleMacro(1,26241);
		Character_PlayExpression_Macro("Role_1",934,904);
		CharacterPlayAnimation("Role_1",108);
		CharacterPlayAnimation("Role_2",1);
		CameraEnable("Camera_2");
		MoveCamera("Camera_2","C2p2",20f);
		Character_PlayExpression_Up_Queued("Role_2",919,918,1f);
		Character_PlayExpression_Down_Queued("Role_2",905,904,3f);
		ShowSubtitleMacro(2,26242);
		Character_TurnHead("Role_2",3,0.4f,4f);
		Character_PlayExpression_Down_Queued("Role_2",905,904,3f);
		ShowSubtitleMacro(2,26243);
		Character_TurnHead("Role_2",0,0.4f,4f);
		Character_PlayAnimation_Queued_Macro("Role_2",56,1);
		Character_PlayExpression_Up_Queued("Role_2",919,918,0.3f);
		Character_PlayExpression_Down_Queued("Role_2",905,904,3f);
		ShowSubtitleMacro(2,26244);
		Character_PlayExpression_Macro("Role_2",918,904);
		CameraEnable("Camera_3");
		CameraStartToLookAtPoint("Camera_3","C3T1");
		MoveCamera("Camera_3","C3p2",20f);
		Character_PlayAnimation_Queued_Macro("Role_1",109,1);
		Character_PlayExpression_Up_Queued("Role_1",919,918,1f);
		Character_PlayExpression_Down_Queued("Role_1",905,904,2f);
		ShowSubtitleMacro(1,26245);
		Character_TurnHead("Role_1",2,0.4f,4f);
		Character_PlayExpression_Up_Queued("Role_1",935,934,1f);
		Character_PlayExpression_Down_Queued("Role_1",905,904,2f);
		ShowSubtitleMacro(1,26246);
		Character_PlayExpression_Macro("Role_1",934,904);
		// The weapon is hidden and the teleport happens just before the cut to Camera_4-1.
		Character_Hide_Weapon("Role_1");
		Character_PlayExpression_Up("Role_1",935);
		CharacterTeleport("Role_1","R1p2");
		CameraEnable("Camera_4-1");
		CameraStartToLookAtPoint("Camera_4-1","C4-1T1");
		MoveCamera("Camera_4-1","C4-1p2",20f);
		Character_Look_Character("Role_3","Role_2");
		Character_PlayAnimation_Queued_Macro("Role_2",10,11);
		Character_PlayExpression_Up_Queued("Role_2",903,901,1f);
		Character_PlayExpression_Down_Queued("Role_2",905,904,3f);
		ShowSubtitleMacro(2,26247);
		Character_Look_Character("Role_2","Role_1");
		Character_PlayExpression_Down_Queued("Role_2",905,904,3f);
		ShowSubtitleMacro(2,26248);
		Character_PlayExpression_Down_Queued("Role_2",905,904,3f);
		ShowSubtitleMacro(2,26249);
		Character_PlayExpression_Macro("Role_2",901,904);
		Character_PlayExpression_Up_Queued("Role_1",935,934,0.3f);
		Character_Look_Character("Role_3","Role_1");
		Character_PlayAnimation_Queued_Macro("Role_3",15,1);
		Character_PlayExpression_Up_Queued("Role_3",910,909,1f);
		Character_PlayExpression_Down_Queued("Role_3",914,913,3f);
		ShowSubtitleMacro(3,26250);
		Character_PlayExpression_Down_Queued("Role_3",914,913,3f);
		ShowSubtitleMacro(3,26251);
		Character_PlayExpression_Up_Queued("Role_1",935,934,0.3f);
		Character_TurnHead("Role_1",3,0.4f,4f);
		Character_PlayAnimation_Queued_Macro("Role_3",103,1);
		Character_PlayExpression_Down_Queued("Role_3",914,913,3f);
		ShowSubtitleMacro(3,26252);
		Character_PlayExpression_Macro("Role_3",909,913);
		Character_PlayAnimation_Queued_Macro("Role_2",12,1);
		Character_TurnHead("Role_1",2,0.4f,4f);
		Character_PlayExpression_Up_Queued("Role_1",903,901,1f);
		Character_PlayAnimation_Queued_Macro("Role_1",112,1);
		Sleep(1f);
		Character_PlayExpression_Down_Queued("Role_1",905,904,2f);
		ShowSubtitleMacro(1,26253);
		Character_PlayExpression_Macro("Role_1",901,904);
		Character_TurnHead("Role_1",0);
		CameraEnable("Camera_5-1");
		CameraStartToLookAtPoint("Camera_5-1","C5-1T1");
		MoveCamera("Camera_5-1","C5-1p2",20f);
		// Unlike the zero-duration rotations in ME27009, this one passes 0.5f and an extra
		// argument, 5.
		CharacterRotateToAngleMacro("Role_1",180f,0.5f,5);
		Character_PlayAnimation_Queued_Macro("Role_1",52,53);
		Character_PlayExpression_Down_Queued("Role_1",905,904,3f);
		ShowSubtitleMacro(1,26254);
		Character_PlayAnimation_Queued_Macro("Role_1",54,1);
		Character_PlayExpression_Macro("Role_1",901,904);
		// This is the _Wait form, so the sound and queued animation follow the move; ME27009 times
		// a similar move with Sleep instead.
		StoryObject_Move_PlayAnim_Wait("Role_6","R6p2",5,3f);
		Play_SoundEffect(6546,1);
		StoryObject_PlayAnimation_Queued_Macro("Role_6",3003,1);
		// Speaker id 6 follows the suffix rule, here for the Role_6 story object.
		ShowSubtitleMacro(6,26255);
		// Role_6 is a story object, so Role_1's look uses Character_Look_StoryObject rather than
		// Character_Look_Character.
		Character_Look_StoryObject("Role_1","Role_6");
		CameraEnable("Camera_6");
		MoveCamera("Camera_6","C6p2",20f);
		Character_PlayExpression_Up_Queued("Role_1",902,901,1f);
		Character_PlayExpression_Down_Queued("Role_1",954,904,1f);
		Sleep(1f);
		Character_PlayExpression_Down_Queued("Role_1",905,904,3f);
		ShowSubtitleMacro(1,26256);
		Character_PlayAnimation_Queued_Macro("Role_1",102,1);
		Character_PlayExpression_Down_Queued("Role_1",905,904,3f);
		ShowSubtitleMacro(1,26257);
		Character_PlayExpression_Macro("Role_1",901,904);
		StoryObject_Move_PlayAnim_Wait("Role_6","R6p3",5,3f);
		StoryObject_PlayAnimation_Queued_Macro("Role_6",3014,3015);
		ShowSubtitleMacro(6,26258);
		Character_TurnHead("Role_1",0);
		// The three objects left off until now are enabled after Role_6's second move.
		StoryObject_Enable("Role_257");
		StoryObject_Enable("Role_258");
		StoryObject_Enable("Role_261");
		CameraEnable("Camera_7");
		MoveCamera("Camera_7","C7p2",20f);
		Character_Look_Character("Role_1","Role_2");
		Character_Look_Character("Role_3","Role_2");
		// The two head turns are each held for one second before Role_2 looks back at Role_1.
		Character_TurnHead("Role_2",3,0.4f,4f);
		Sleep(1f);
		Character_TurnHead("Role_2",4,0.4f,4f);
		Sleep(1f);
		Character_Look_Character("Role_2","Role_1");
		StoryObject_PlayAnimation_Queued_Macro("Role_6",3016,1);
		Character_PlayAnimation_Queued_Macro("Role_2",56,1);
		Character_PlayExpression_Down_Queued("Role_2",905,904,2f);
		ShowSubtitleMacro(2,26259);
		Character_PlayExpression_Down_Queued("Role_2",905,904,2f);
		ShowSubtitleMacro(2,26260);
		Character_PlayExpression_Macro("Role_2",901,904);
		Character_PlayAnimation_Queued_Macro("Role_1",69,1);
		Character_PlayExpression_Down_Queued("Role_1",905,904,3f);
		ShowSubtitleMacro(1,26261);
		Character_PlayExpression_Macro("Role_1",901,904);
		// The fade and its matching one-second sleep come before the scene ids are unhidden.
		CameraFadeTo(1f,1f);
		Sleep(1f);
		// All ten ids are unhidden, including 257, which this script never hid.
		HideSceneObject(256,false);
		HideSceneObject(257,false);
		HideSceneObject(258,false);
		HideSceneObject(259,false);
		HideSceneObject(260,false);
		HideSceneObject(261,false);
		HideSceneObject(262,false);
		HideSceneObject(263,false);
		HideSceneObject(264,false);
		HideSceneObject(265,false);
		// This is the last call; it changes the map to exploration, and nothing after it runs.
		ChangeMapToExplore(1000,624f,18.7f,823.5f,230f);
	}
}
