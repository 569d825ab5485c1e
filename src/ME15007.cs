/*
 * Plays one cutscene as a straight run of calls inside the InitStories override. It sets lighting
 * and music, fades in, enables the cast, and then moves through camera shots, character moves,
 * expression changes and subtitle lines in call order. Role_1, Role_2, Role_3 and Role_56 are
 * driven through the Character calls, while Role_6 goes through the StoryObject calls. Some things
 * opened early are closed later with the same arguments: the looping sound 5026, the point effect
 * effect1 and the item on Role_1. The method ends with a fade and a PlayStory call into ME15008.
 */
using UnityEngine;

/// <summary>
/// The class has no fields of its own. All of its work is done by InitStories, which calls the
/// inherited M_StoryBase helpers one after another.
/// </summary>
public class ME15007 : M_StoryBase {
	public ME15007() {
	}
	
	/// <summary>
	/// Each statement is one step, and later steps build on earlier ones. For example, roles are
	/// enabled before they are animated, so moving a call can change what the scene shows.
	/// </summary>
	protected override void InitStories() {
		ChangeAmbientLight(100,97,84);
		Story_Music(189,100,2,2,0.0f,1.0f);
		// The first CameraFadeTo uses 1.0f then 0.0f. The matching call after setup uses 0.0f then
		// 1.0f, so the enable and placement steps sit between the two. The ending reuses 1.0f,1.0f
		// before PlayStory.
		CameraFadeTo(1.0f,0.0f);
		CameraEnable("Camera_1");
		EnableCharacter("Role_1");
		EnableCharacter("Role_2");
		EnableCharacter("Role_3");
		// Role_6 is enabled with StoryObject_Enable rather than EnableCharacter. Every later call
		// that acts on it is a StoryObject_ method, and Role_1 looks at it through
		// Character_Look_StoryObject, so new steps for Role_6 need that family.
		StoryObject_Enable("Role_6");
		EnableCharacter("Role_56");
		CharacterPlayAnimation("Role_2",355);
		CharacterPlayAnimation("Role_3",14);
		CharacterPlayAnimation("Role_56",352);
		Character_TurnHead("Role_56",1,0.4f,6.0f);
		Character_PlayExpression_Macro("Role_1",947,949);
		Character_PlayExpression_Macro("Role_2",929,927);
		Character_PlayExpression_Macro("Role_3",936,937);
		Character_PlayExpression_Macro("Role_56",918,922);
		// Item 13 with tag "wpa" is shown here and later hidden by Character_Hide_Item with the
		// same three arguments, so the two calls must change together.
		Character_Show_Item("Role_1",13,"wpa");
		CharacterPlayAnimation("Role_1",610);
		StoryObject_PlayAnim("Role_6",3012);
		// The looping sound 5026 runs until Stop_SoundEffect(5026) further down. The one-shot 5027
		// follows that stop.
		Play_SoundEffect_Loop(5026);
		// effect1 is created with ID 1036 and later destroyed by a call that names both effect1
		// and 1036, so the name and ID must agree in both places.
		CreateEffect_Point("effect1",1036);
		// Each shot follows the same steps: CameraEnable, an optional CameraStartToLookAtPoint at
		// a CnT1 point, then MoveCamera to a Cnp2 point with a float. The shot index stays in step
		// across the names, for example Camera_2 with C2T1 and C2p2.
		MoveCamera("Camera_1","C1p2",10.0f);
		CameraFadeTo(0.0f,1.0f);
		Sleep(1.0f);
		Sleep(1.0f);
		// Each spoken line follows a pattern. A queued Down expression comes first, then
		// ShowSubtitleMacro with the speaker's number and a text ID, then
		// Character_PlayExpression_Macro to set the pair back. The speaker number matches the role
		// suffix, for example 1 for Role_1, 56 for Role_56 and 6 for Role_6.
		Character_PlayExpression_Down_Queued("Role_1",950,949,3.0f);
		ShowSubtitleMacro(1,8249);
		Character_PlayExpression_Macro("Role_1",947,949);
		Story_Music(131,122,2,2,0.0f,1.0f);
		// CharacterMove and the later WaitCharacterMove name the same role and point, R3p2. The
		// camera switch runs between them, and the look and rotation steps come after the wait.
		CharacterMove("Role_3","R3p2",6,1.0f);
		Sleep(1.0f);
		CameraEnable("Camera_2");
		CameraStartToLookAtPoint("Camera_2","C2T1");
		MoveCamera("Camera_2","C2p2",8.0f);
		WaitCharacterMove("Role_3","R3p2");
		Character_Look_Character("Role_3","Role_56");
		CharacterRotateToAngle("Role_3",150.0f,0.0f);
		Character_Look_Character("Role_1","Role_3");
		Character_PlayAnimation_Queued_Macro("Role_3",58,1);
		Character_PlayExpression_Up("Role_3",936);
		Character_PlayExpression_Down_Queued("Role_3",905,904,3.0f);
		ShowSubtitleMacro(3,8250);
		Character_PlayExpression_Down_Queued("Role_3",905,904,3.0f);
		ShowSubtitleMacro(3,8251);
		Character_PlayExpression_Macro("Role_3",936,904);
		Character_Look_Character("Role_1","Role_56");
		CameraEnable("Camera_2-1");
		CameraStartToLookAtPoint("Camera_2-1","C2-1T1");
		MoveCamera("Camera_2-1","C2-1p2",4.0f);
		Character_PlayExpression_Up("Role_56",903);
		ShowSubtitleMacro(56,8252);
		// Wait_Camera_Stop names Camera_2-1, the camera moved above over 4.0f. The head-turn reset
		// and the next line come after it.
		Wait_Camera_Stop("Camera_2-1");
		Character_TurnHead("Role_56",0);
		Character_PlayExpression_Up("Role_56",901);
		Character_PlayExpression_Down_Queued("Role_56",905,904,3.0f);
		ShowSubtitleMacro(56,8253);
		Character_PlayExpression_Macro("Role_56",901,904);
		// Music, sound and effect change together in this block. The loop 5026 stops, the one-shot
		// 5027 plays, and effect1 is swapped from 1036 to 1037, with one-second sleeps around the
		// swap.
		Story_Music(195,100,2,2,0.0f,1.0f);
		Stop_SoundEffect(5026);
		Play_SoundEffect(5027,1);
		Character_PlayAnimation_Queued_Macro("Role_56",353,1);
		Sleep(1.0f);
		DestroyEffect_Point("effect1",1036);
		CreateEffect_Point("effect1",1037);
		Sleep(1.0f);
		Character_Look_Character("Role_3","Role_1");
		Character_Look_Character("Role_56","Role_1");
		Character_PlayExpression_Macro("Role_2",919,922);
		CharacterPlayAnimation("Role_2",356);
		CharacterPlayAnimation("Role_3",14);
		// The roles are teleported to new points before Camera_3 is enabled, so their positions
		// are set before that shot begins.
		CharacterTeleport("Role_2","R2p2");
		CharacterTeleport("Role_1","R1p2");
		CharacterTeleport("Role_3","R3p3");
		StoryObject_Teleport("Role_6","R6p2");
		DestroyEffect_Point("effect1",1037);
		CameraEnable("Camera_3");
		MoveCamera("Camera_3","C3p2",10.0f);
		Sleep(3.0f);
		Character_Look_Character("Role_56","Role_2");
		Character_Look_Character("Role_3","Role_56");
		StoryObject_Look_Character("Role_6","Role_56");
		Character_PlayExpression_Macro("Role_2",918,922);
		Story_Music(111,3,2,2,0.0f,1.0f);
		Character_TurnHead("Role_56",0);
		Character_PlayAnimation_Queued_Macro("Role_56",52,53);
		Character_PlayExpression_Down_Queued("Role_56",905,904,3.0f);
		ShowSubtitleMacro(56,8254);
		Character_PlayExpression_Macro("Role_56",901,904);
		Character_PlayAnimation_Queued_Macro("Role_56",54,1);
		Character_PlayAnimation_Queued_Macro("Role_1",637,1);
		StoryObject_PlayAnimation_Queued_Macro("Role_6",3013,1);
		Character_PlayExpression_Up_Queued("Role_1",902,924,1.0f);
		Character_PlayExpression_Down_Queued("Role_1",926,925,3.0f);
		ShowSubtitleMacro(1,8255);
		Character_PlayExpression_Macro("Role_1",924,925);
		Play_SoundEffect(6507,1);
		StoryObject_PlayAnimation_Queued_Macro("Role_6",3018,1);
		Sleep(1.0f);
		CharacterPlayAnimation("Role_2",1);
		// Camera_5-1 is enabled for a short cut. Camera_3 is enabled again a few steps later
		// without a new MoveCamera call.
		CameraEnable("Camera_5-1");
		Character_PlayExpression_Up_Queued("Role_56",903,901,2.0f);
		Character_PlayExpression_Down_Queued("Role_56",955,904,2.0f);
		Sleep(1.0f);
		Character_PlayExpression_Down_Queued("Role_56",905,904,3.0f);
		ShowSubtitleMacro(56,8256);
		StoryObject_Look_Character("Role_6","Role_2");
		CameraEnable("Camera_3");
		// Role_2 uses the single call CharacterMoveAndWait here, instead of the CharacterMove and
		// WaitCharacterMove pair used for Role_3.
		CharacterMoveAndWait("Role_2","R2p3",5,0.5f);
		Character_Look_Character("Role_2","Role_56");
		StoryObject_Look_Character("Role_6","Role_56");
		Character_Look_Character("Role_56","Role_2");
		Character_PlayAnimation_Queued_Macro("Role_56",52,53);
		Character_PlayExpression_Down_Queued("Role_56",905,904,3.0f);
		ShowSubtitleMacro(56,8257);
		Character_PlayExpression_Macro("Role_56",901,904);
		Character_PlayAnimation_Queued_Macro("Role_56",54,1);
		Character_PlayExpression_Down_Queued("Role_2",923,922,3.0f);
		ShowSubtitleMacro(2,8258);
		// The -1 points are a second set of positions for the same roles. The item on Role_1 is
		// hidden right after these teleports and before Camera_5 is enabled.
		CharacterTeleport("Role_2","R2p3-1");
		CharacterTeleport("Role_1","R1p2-1");
		CharacterTeleport("Role_3","R3p3-1");
		StoryObject_Teleport("Role_6","R6p2-1");
		Character_Hide_Item("Role_1",13,"wpa");
		CharacterRotateToAngle("Role_56",355.0f,0.0f);
		CameraEnable("Camera_5");
		CameraStartToLookAtPoint("Camera_5","C5T1");
		MoveCamera("Camera_5","C5p2",8.0f);
		Character_TurnHead("Role_56",0);
		Character_PlayExpression_Up_Queued("Role_56",902,901,1.0f);
		Character_PlayExpression_Down_Queued("Role_56",954,904,1.0f);
		Sleep(1.0f);
		Character_PlayAnimation_Queued_Macro("Role_56",56,1);
		Character_PlayExpression_Down_Queued("Role_56",905,904,3.0f);
		ShowSubtitleMacro(56,8259);
		Character_PlayExpression_Down_Queued("Role_56",905,904,3.0f);
		ShowSubtitleMacro(56,8260);
		Character_PlayExpression_Macro("Role_56",901,904);
		Character_Look_Character("Role_56","Role_2");
		Character_Look_Character("Role_1","Role_2");
		Character_Look_Character("Role_3","Role_2");
		StoryObject_Look_Character("Role_6","Role_2");
		CameraEnable("Camera_6");
		CameraStartToLookAtPoint("Camera_6","C6T1");
		MoveCamera("Camera_6","C6p2",8.0f);
		Character_PlayAnimation_Queued_Macro("Role_2",73,74);
		Character_PlayExpression_Down_Queued("Role_2",923,922,3.0f);
		ShowSubtitleMacro(2,8261);
		Character_PlayExpression_Down_Queued("Role_2",923,922,3.0f);
		ShowSubtitleMacro(2,8262);
		Character_PlayExpression_Macro("Role_2",918,922);
		Character_Look_Character("Role_1","Role_56");
		Character_Look_Character("Role_3","Role_56");
		StoryObject_Look_Character("Role_6","Role_56");
		Character_PlayExpression_Down_Queued("Role_56",914,913,3.0f);
		ShowSubtitleMacro(56,8263);
		Character_PlayAnimation_Queued_Macro("Role_56",52,53);
		Character_PlayExpression_Down_Queued("Role_56",914,913,3.0f);
		ShowSubtitleMacro(56,8264);
		Character_PlayExpression_Macro("Role_56",901,904);
		Character_PlayAnimation_Queued_Macro("Role_56",54,1);
		Character_Look_Character("Role_56","Role_1");
		StoryObject_Look_Character("Role_6","Role_1");
		Character_PlayExpression_Up("Role_1",918);
		Character_PlayExpression_Down_Queued("Role_1",923,922,3.0f);
		ShowSubtitleMacro(1,8265);
		Character_PlayExpression_Macro("Role_1",918,922);
		StoryObject_Look_Character("Role_6","Role_56");
		Character_TurnHead("Role_56",0);
		Character_PlayExpression_Up_Queued("Role_56",902,901,1.0f);
		Character_PlayExpression_Down_Queued("Role_56",955,904,1.0f);
		Sleep(1.0f);
		// BackWaitAnyKey sits directly before the Role_56 subtitle 8266, so keep the two together
		// if either one moves.
		BackWaitAnyKey();
		ShowSubtitleMacro(56,8266);
		CharacterRotateToAngle("Role_1",220.0f,0.0f);
		CharacterRotateToAngle("Role_3",200.0f,0.0f);
		CameraEnable("Camera_7");
		MoveCamera("Camera_7","C7p2",8.0f);
		ShowSubtitleMacro(1,8267);
		Character_PlayExpression_Up("Role_1",953);
		ShowSubtitleMacro(1,8268);
		Character_PlayExpression_Down("Role_1",932);
		ShowSubtitleMacro(1,8269);
		Character_PlayExpression_Macro("Role_1",901,904);
		Character_PlayExpression_Macro("Role_3",901,904);
		Character_PlayExpression_Macro("Role_56",901,904);
		Character_Look_Character("Role_56","Role_3");
		Character_Look_Character("Role_3","Role_56");
		CharacterTeleport("Role_2","R2p4");
		CharacterTeleport("Role_1","R1p4");
		StoryObject_Teleport("Role_6","R6p4");
		CharacterRotateToAngle("Role_56",320.0f,0.0f);
		// Role_3 again moves with CharacterMove and waits on R3p4 later, so Camera_8 is enabled
		// and starts its move between the two calls.
		CharacterMove("Role_3","R3p4",5,0.5f);
		CameraEnable("Camera_8");
		MoveCamera("Camera_8","C8p2",10.0f);
		WaitCharacterMove("Role_3","R3p4");
		CharacterRotateToAngle("Role_3",140.0f,0.0f);
		CharacterPlayAnimation("Role_3",2);
		Character_PlayExpression_Up_Queued("Role_3",902,901,3.0f);
		Character_PlayExpression_Down_Queued("Role_3",905,904,3.0f);
		ShowSubtitleMacro(3,8270);
		Character_PlayExpression_Down_Queued("Role_3",914,913,3.0f);
		ShowSubtitleMacro(3,8271);
		Character_PlayExpression_Macro("Role_3",901,904);
		Character_PlayExpression_Up_Queued("Role_56",902,901,1.0f);
		Character_PlayExpression_Down_Queued("Role_56",954,904,1.0f);
		Sleep(1.0f);
		Character_PlayExpression_Down_Queued("Role_56",905,904,3.0f);
		ShowSubtitleMacro(56,8272);
		Character_PlayExpression_Macro("Role_56",901,904);
		ShowSubtitleMacro(1,8273);
		Character_Look_Character("Role_56","Role_1");
		Character_Look_Character("Role_3","Role_1");
		Character_Look_Character("Role_2","Role_1");
		Sleep(1.0f);
		StoryObject_TurnHead("Role_6",0);
		Character_TurnHead("Role_1",0);
		CharacterTeleport("Role_3","R3p4-1");
		StoryObject_Teleport("Role_6","R6p5-1");
		CameraEnable("Camera_9");
		MoveCamera("Camera_9","C9p2",10.0f);
		Character_PlayExpression_Up_Queued("Role_1",903,901,2.0f);
		Character_PlayExpression_Down_Queued("Role_1",905,904,3.0f);
		// This single call carries the animation pair 13,14, speaker 1 and text 8274. It stands in
		// for the separate queued animation and subtitle steps used elsewhere, with the expression
		// steps still set just before it.
		Character_PlayAnimationQueued_Subtitle_Macro("Role_1",13,14,1,8274);
		Character_PlayExpression_Macro("Role_1",901,904);
		StoryObject_PlayAnimation_Queued_Macro("Role_6",3017,1);
		ShowSubtitleMacro(6,8275);
		// Role_6 is a story object, so Role_1 looks at it with Character_Look_StoryObject and
		// Role_6 looks back with StoryObject_Look_Character.
		Character_Look_StoryObject("Role_1","Role_6");
		StoryObject_Look_Character("Role_6","Role_1");
		Character_PlayExpression_Down_Queued("Role_1",905,904,3.0f);
		ShowSubtitleMacro(1,8276);
		Character_PlayExpression_Macro("Role_1",901,904);
		StoryObject_PlayAnimation_Queued_Macro("Role_6",3018,1);
		ShowSubtitleMacro(6,8277);
		Character_Look_Character("Role_1","Role_56");
		StoryObject_Look_Character("Role_6","Role_56");
		Character_PlayExpression_Up_Queued("Role_1",902,901,3.0f);
		Character_PlayExpression_Down_Queued("Role_1",933,932,3.0f);
		ShowSubtitleMacro(1,8278);
		Character_PlayExpression_Macro("Role_1",901,932);
		StoryObject_PlayAnimation_Queued_Macro("Role_6",3006,3007);
		ShowSubtitleMacro(6,8279);
		// All five roles are placed in one block, Role_56 at R56p2 and the rest at their p5
		// points, before Camera_11 is enabled.
		CharacterTeleport("Role_56","R56p2");
		CharacterTeleport("Role_3","R3p5");
		CharacterTeleport("Role_2","R2p5");
		CharacterTeleport("Role_1","R1p5");
		StoryObject_Teleport("Role_6","R6p5");
		Character_PlayExpression_Macro("Role_3",936,937);
		CameraEnable("Camera_11");
		CameraStartToLookAtPoint("Camera_11","C11T1");
		MoveCamera("Camera_11","C11p2",15.0f);
		ShowSubtitleMacro(56,8280);
		Character_Look_Character("Role_1","Role_3");
		Character_Look_Character("Role_2","Role_3");
		StoryObject_Look_Character("Role_6","Role_3");
		Character_PlayAnimation_Queued_Macro("Role_3",13,14);
		Character_PlayExpression_Down_Queued("Role_3",938,937,3.0f);
		ShowSubtitleMacro(3,8281);
		Character_PlayExpression_Macro("Role_3",936,937);
		Character_TurnHead("Role_1",0);
		Character_PlayAnimation_Queued_Macro("Role_1",113,1);
		Character_PlayExpression_Down_Queued("Role_1",923,922,3.0f);
		ShowSubtitleMacro(1,8282);
		Character_PlayExpression_Macro("Role_3",907,913);
		Character_Look_Character("Role_1","Role_56");
		Character_Look_Character("Role_2","Role_56");
		StoryObject_Look_Character("Role_6","Role_56");
		Character_PlayAnimation_Queued_Macro("Role_1",13,14);
		Character_PlayExpression_Down_Queued("Role_1",923,922,3.0f);
		ShowSubtitleMacro(1,8283);
		Character_PlayExpression_Macro("Role_1",918,922);
		// Role_56 moves to R56p3 with a move-and-wait before sound 5103 and effect 1606 are
		// started on it. Role_1 gets effect 1628 after a one-second sleep.
		CharacterMoveAndWait("Role_56","R56p3",5,0.5f);
		Play_SoundEffect(5103,1);
		CreateEffect_Character("Role_56",1606,string.Empty);
		Character_PlayExpression_Macro("Role_56",903,904);
		Character_PlayAnimation_Queued_Macro("Role_56",91,92);
		Character_PlayAnimation_Queued_Macro("Role_1",15,1);
		Sleep(1.0f);
		CreateEffect_Character("Role_1",1628,string.Empty);
		StoryObject_PlayAnimation_Queued_Macro("Role_6",3011,3012);
		Character_PlayExpression_Down_Queued("Role_1",923,922,3.0f);
		ShowSubtitleMacro(1,8284);
		Character_PlayExpression_Macro("Role_1",918,922);
		Sleep(2.0f);
		CharacterRotateToAngle("Role_3",15.0f,0.0f);
		Character_Look_Character("Role_3","Role_56");
		CharacterPlayAnimation("Role_2",2);
		CameraEnable("Camera_12");
		MoveCamera("Camera_12","C12p2",15.0f);
		Character_PlayExpression_Up_Queued("Role_56",902,901,1.0f);
		Character_TurnHead("Role_56",3,0.4f,4.0f);
		Character_PlayAnimation_Queued_Macro("Role_56",93,1);
		Character_PlayExpression_Down_Queued("Role_56",905,904,3.0f);
		ShowSubtitleMacro(56,8285);
		Character_PlayExpression_Down_Queued("Role_56",905,904,3.0f);
		ShowSubtitleMacro(56,8286);
		Character_PlayExpression_Macro("Role_56",901,904);
		StoryObject_PlayAnimation_Queued_Macro("Role_6",3013,1);
		StoryObject_Teleport("Role_6","R6p5");
		CharacterTeleport("Role_3","R3p5-1");
		Character_Look_Character("Role_56","Role_1");
		Character_Look_Character("Role_3","Role_1");
		StoryObject_Look_Character("Role_6","Role_1");
		CharacterTeleport("Role_2","R2p6");
		CameraEnable("Camera_13");
		CameraStartToLookAtPoint("Camera_13","C13T1");
		MoveCamera("Camera_13","C13p2",15.0f);
		Character_PlayAnimation_Queued_Macro("Role_1",113,1);
		Character_PlayExpression_Down_Queued("Role_1",923,922,3.0f);
		ShowSubtitleMacro(1,8287);
		Character_PlayExpression_Macro("Role_1",918,922);
		StoryObject_Look_Character("Role_6","Role_56");
		Play_SoundEffect(6539,1);
		StoryObject_PlayAnimation_Queued_Macro("Role_6",3003,1);
		Character_PlayExpression_Down_Queued("Role_56",905,904,3.0f);
		ShowSubtitleMacro(56,8288);
		Character_PlayExpression_Down_Queued("Role_56",905,904,3.0f);
		ShowSubtitleMacro(56,8289);
		Character_PlayAnimation_Queued_Macro("Role_56",52,53);
		Character_PlayExpression_Down_Queued("Role_56",905,904,3.0f);
		ShowSubtitleMacro(56,8290);
		Character_PlayAnimation_Queued_Macro("Role_56",54,1);
		Character_PlayExpression_Down_Queued("Role_56",905,904,3.0f);
		ShowSubtitleMacro(56,8291);
		Character_PlayExpression_Macro("Role_56",901,904);
		StoryObject_Look_Character("Role_6","Role_1");
		Character_PlayExpression_Down_Queued("Role_1",955,904,2.0f);
		Sleep(1.0f);
		Character_PlayExpression_Up_Queued("Role_1",902,901,3.0f);
		Character_PlayExpression_Down_Queued("Role_1",905,904,3.0f);
		ShowSubtitleMacro(1,8292);
		Character_PlayExpression_Macro("Role_1",901,904);
		Character_PlayExpression_Down_Queued("Role_56",905,904,3.0f);
		ShowSubtitleMacro(56,8293);
		Character_PlayExpression_Macro("Role_56",901,904);
		StoryObject_Teleport("Role_6","R6p5-2");
		StoryObject_Look_Character("Role_6","Role_1");
		CameraEnable("Camera_14");
		Character_TurnHead("Role_1",0);
		// Animation 475 is set on Role_1 with CharacterPlayAnimationClampForever. The next
		// animation set on Role_1 is the plain CharacterPlayAnimation with 1, after the roles look
		// toward Role_3.
		CharacterPlayAnimationClampForever("Role_1",475);
		Character_PlayExpression_Up_Queued("Role_1",942,901,3.0f);
		Character_PlayExpression_Down_Queued("Role_1",945,904,3.0f);
		ShowSubtitleMacro(1,8294);
		Character_PlayExpression_Macro("Role_1",942,904);
		Play_SoundEffect(6539,1);
		Sleep(1.0f);
		StoryObject_Look_Character("Role_6","Role_3");
		Character_TurnHead("Role_56",3,1.0f,4.0f);
		Character_Look_Character("Role_2","Role_3");
		Character_Look_Character("Role_1","Role_3");
		CharacterTeleport("Role_56","R56p4");
		CharacterPlayAnimation("Role_1",1);
		CameraEnable("Camera_15");
		Character_PlayExpression_Up_Queued("Role_1",902,901,3.0f);
		Character_PlayAnimation_Queued_Macro("Role_3",56,2);
		Character_PlayExpression_Down_Queued("Role_3",914,913,3.0f);
		ShowSubtitleMacro(3,8295);
		Character_PlayExpression_Macro("Role_3",907,913);
		Character_PlayExpression_Down_Queued("Role_56",954,904,2.0f);
		Sleep(1.0f);
		// The scene closes with CameraFadeTo(1.0f,1.0f) and a 1.0f sleep. It then calls PlayStory
		// with 7001 and "ME15008", the class that follows in this document.
		CameraFadeTo(1.0f,1.0f);
		Sleep(1.0f);
		PlayStory(7001,"ME15008");
	}
}
