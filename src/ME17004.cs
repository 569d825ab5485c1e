/*
 * Scripts one cutscene as a single linear sequence of calls inherited from M_StoryBase, all inside
 * InitStories, with no branching and no fields. Fade calls divide it into four blocks: a setup
 * that enables, poses, equips and faces the roles; a dialogue block that alternates camera shots
 * with subtitle lines; a reset block that removes three roles, hides items and walks the rest to
 * new points; and a closing exchange that ends by naming ME17005 in PlayStory. Most lines follow
 * one order: a queued expression for the speaker, then the subtitle, then an expression call that
 * repeats the queued call's second number.
 */
using UnityEngine;

public class  ME17004 : M_StoryBase
{
	public ME17004()
	{
	}
	#region 故事初始化方法
	/// <summary>
	/// Calls run top to bottom in one pass, and the Sleep and Wait calls between them mark what
	/// comes before and after each pause, so moving a call across one of them changes where it
	/// falls in the scene.
	/// </summary>
	protected override void  InitStories ()
	{
		ChangeAmbientLight(78,87,100);
		Story_Music(189,100,2,2,0,1);
		Scene_Sound(173,1,0.2f);
		// This fade call pairs with the one after the setup block, so every enable, pose, item and
		// facing call in between comes before that second fade call.
		CameraFadeTo(1,0);
		CameraEnable("Camera_1");
		EnableCharacter("Role_1");
		EnableCharacter("Role_2");
		EnableCharacter("Role_3");
		EnableCharacter("Role_4");
		EnableCharacter("Role_5");
		// Role_6 is always addressed through StoryObject_ methods in this script, never through
		// the Character ones.
		StoryObject_Enable("Role_6");
		EnableCharacter("Role_118");
		EnableCharacter("Role_119");
		EnableCharacter("Role_120");
		CharacterPlayAnimation("Role_1",108);
		CharacterPlayAnimation("Role_2",108);
		CharacterPlayAnimation("Role_3",108);
		CharacterPlayAnimation("Role_4",108);
		CharacterPlayAnimation("Role_5",366);
		StoryObject_PlayAnim("Role_6",3012);
		Character_PlayExpression_Macro("Role_1",918,922);
		Character_PlayExpression_Macro("Role_2",918,922);
		Character_PlayExpression_Macro("Role_3",918,922);
		Character_PlayExpression_Macro("Role_4",918,922);
		Character_PlayExpression_Macro("Role_5",930,949);
		// Role_2 receives the same item on two slot names, and each of these four calls is matched
		// by a Character_Hide_Item call with identical arguments in the reset block.
		Character_Show_Item("Role_1",13,"wpa");
		Character_Show_Item("Role_2",33,"wpa");
		Character_Show_Item("Role_2",33,"wpb");
		Character_Show_Item("Role_3",53,"wpb");
		CharacterRotateToCharacter("Role_1","Role_118",0);
		CharacterRotateToCharacter("Role_2","Role_118",0);
		CharacterRotateToCharacter("Role_3","Role_118",0);
		CharacterRotateToCharacter("Role_4","Role_118",0);
		CharacterRotateToCharacter("Role_118","Role_1",0);
		CharacterRotateToCharacter("Role_119","Role_1",0);
		CharacterRotateToCharacter("Role_120","Role_1",0);
		Character_Look_Character("Role_1","Role_118");
		Character_Look_Character("Role_2","Role_118");
		Character_Look_Character("Role_3","Role_118");
		Character_Look_Character("Role_4","Role_118");
		CharacterPlayAnimation("Role_118",608);
		CharacterPlayAnimation("Role_119",613);
		// Role_120 starts the same animation as Role_119 only after this short sleep, so the two
		// start at different moments.
		Sleep(0.3f);
		CharacterPlayAnimation("Role_120",613);
		MoveCamera("Camera_1","C1p2",15);

		// The Sleep(1) after this second fade call holds back the first dialogue line by one
		// second.
		CameraFadeTo(0,1);
		Sleep(1);
		// From here each shot is an enable followed by a MoveCamera to the point named after that
		// camera: Camera_2 goes to C2p2, Camera_3 to C3p2, and so on up to Camera_6.
		Character_PlayAnimation_Queued_Macro("Role_1",636,608);
		Character_PlayExpression_Down_Queued("Role_1",926,925,3f);
		// The subtitle's first argument equals the speaker's role suffix, such as 1 for Role_1 and
		// 118 for Role_118, and the ids run consecutively from 12090 here to 12115 at the end.
		ShowSubtitleMacro(1,12090);
		Character_PlayExpression_Macro("Role_1",918,925);
		// Role_118 speaks with no expression calls around its lines; only Role_1 to Role_5 receive
		// expression calls in this script.
		ShowSubtitleMacro(118,12091);
		Character_PlayExpression_Down_Queued("Role_1",926,925,3f);
		ShowSubtitleMacro(1,12092);
		Character_PlayExpression_Macro("Role_1",918,925);
		Story_Music(125,125,2,2,0,1);
		ShowSubtitleMacro(118,12093);
		CameraEnable("Camera_2");
		MoveCamera("Camera_2","C2p2",20);
		Character_PlayExpression_Down_Queued("Role_1",933,932,3f);
		ShowSubtitleMacro(1,12094);
		Character_PlayAnimation_Queued_Macro("Role_1",637,608);
		Character_PlayExpression_Down_Queued("Role_1",933,932,3f);
		ShowSubtitleMacro(1,12095);
		Character_PlayExpression_Macro("Role_1",918,932);
		ShowSubtitleMacro(118,12096);
		ShowSubtitleMacro(118,12097);
		Character_PlayExpression_Down_Queued("Role_1",923,922,3f);
		ShowSubtitleMacro(1,12098);
		Character_PlayExpression_Macro("Role_1",918,922);
		CharacterPlayAnimation("Role_5",610);
		CameraEnable("Camera_3");
		MoveCamera("Camera_3","C3p2",15);
		Character_PlayExpression_Up_Queued("Role_5",902,929,1);
		Character_PlayExpression_Down_Queued("Role_5",950,949,3f);
		ShowSubtitleMacro(5,12099);
		Character_PlayExpression_Down_Queued("Role_5",950,949,3f);
		ShowSubtitleMacro(5,12100);
		Character_PlayExpression_Macro("Role_5",929,949);
		Character_PlayAnimation_Queued_Macro("Role_2",109,1);
		Character_Look_Character("Role_118","Role_5");
		CameraEnable("Camera_4");
		MoveCamera("Camera_4","C4p2",20);
		ShowSubtitleMacro(118,12101);
		ShowSubtitleMacro(118,12102);
		Character_PlayExpression_Down_Queued("Role_5",950,949,3f);
		ShowSubtitleMacro(5,12103);
		Character_PlayExpression_Macro("Role_5",929,949);
		ShowSubtitleMacro(118,12104);
		Character_PlayExpression_Down_Queued("Role_5",950,949,3f);
		ShowSubtitleMacro(5,12105);
		// Role_2's head turn takes extra arguments the others do not; all four turned here are
		// reset to 0, along with Role_5, in the reset block.
		Character_TurnHead("Role_3",3);
		Character_TurnHead("Role_4",3);
		Character_TurnHead("Role_1",4);
		Character_TurnHead("Role_2",4,1,4);
		Character_PlayExpression_Down_Queued("Role_5",950,949,3f);
		ShowSubtitleMacro(5,12106);
		Character_PlayExpression_Macro("Role_5",929,949);
		// Role_2 is moved to R2p1-1 just before the Camera_5 shot and is put back on R2p1 in the
		// reset block.
		CharacterTeleport("Role_2","R2p1-1");
		CameraEnable("Camera_5");
		// Unlike cameras 1 to 4, Camera_5 is given a look-at point before its move starts.
		CameraStartToLookAtPoint("Camera_5","C5T1");
		MoveCamera("Camera_5","C5p2",20);
		Character_PlayAnimation_Queued_Macro("Role_2",88,89);
		Character_PlayExpression_Down_Queued("Role_2",923,922,3f);
		ShowSubtitleMacro(2,12107);
		Character_PlayExpression_Down_Queued("Role_2",923,922,3f);
		ShowSubtitleMacro(2,12108);
		Character_PlayExpression_Macro("Role_2",918,922);
		Character_PlayAnimation_Queued_Macro("Role_2",90,1);
		Character_PlayExpression_Down_Queued("Role_5",950,949,3f);
		ShowSubtitleMacro(5,12109);
		Character_PlayExpression_Macro("Role_5",929,949);
		// These look targets match the setup, with Role_118 looking back at Role_1, before the
		// three extra roles leave.
		Character_Look_Character("Role_1","Role_118");
		Character_Look_Character("Role_2","Role_118");
		Character_Look_Character("Role_3","Role_118");
		Character_Look_Character("Role_4","Role_118");
		Character_Look_Character("Role_118","Role_1");
		Character_PlayAnimation_Queued_Macro("Role_1",637,1);
		Character_PlayExpression_Down_Queued("Role_1",926,925,3f);
		ShowSubtitleMacro(1,12110);
		Character_PlayExpression_Macro("Role_1",918,925);
		Character_TurnHead("Role_118",0);
		// All three head for the same point R118p2 with no WaitCharacterMove; after one second the
		// fade call runs and all three are disabled, so their arrival is never checked.
		CharacterMove("Role_119","R118p2",6,1);
		CharacterMove("Role_120","R118p2",6,1);
		CharacterMove("Role_118","R118p2",6,1);
		Sleep(1);

		// Reset block: removes the three extra roles, hides the four setup items, and resets
		// expressions, head turns, positions and animations before new moves start.
		CameraFadeTo(1,0);
		DisableCharacter("Role_118");
		DisableCharacter("Role_119");
		DisableCharacter("Role_120");
		Character_Hide_Item("Role_1",13,"wpa");
		Character_Hide_Item("Role_2",33,"wpa");
		Character_Hide_Item("Role_2",33,"wpb");
		Character_Hide_Item("Role_3",53,"wpb");
		Character_PlayExpression_Macro("Role_1",918,904);
		Character_PlayExpression_Macro("Role_2",918,904);
		Character_PlayExpression_Macro("Role_3",934,904);
		Character_PlayExpression_Macro("Role_4",934,904);
		Character_PlayExpression_Macro("Role_5",930,949);
		StoryObject_Teleport("Role_6","R6p2-1");
		Character_TurnHead("Role_1",0);
		Character_TurnHead("Role_2",0);
		Character_TurnHead("Role_3",0);
		Character_TurnHead("Role_4",0);
		Character_TurnHead("Role_5",0);
		CharacterTeleport("Role_2","R2p1");
		CharacterPlayAnimation("Role_1",1);
		CharacterPlayAnimation("Role_2",2);
		CharacterPlayAnimation("Role_3",2);
		CharacterPlayAnimation("Role_4",2);
		CharacterPlayAnimation("Role_5",366);
		StoryObject_PlayAnim("Role_6",1);
		Character_Look_Character("Role_1","Role_5");
		Character_Look_Character("Role_2","Role_5");
		Character_Look_Character("Role_3","Role_5");
		Character_Look_Character("Role_4","Role_5");
		// The four moves start together, and the waits further down collect them in the order
		// Role_1, Role_4, Role_2, Role_3; only Role_1 and Role_4 are rotated toward Role_5, each
		// after its own wait returns.
		CharacterMove("Role_1","R1p2",5,0.5f,1);
		CharacterMove("Role_2","R2p2",5,0.5f,1);
		CharacterMove("Role_3","R3p2",5,0.5f,1);
		CharacterMove("Role_4","R4p2",5,0.5f,1);
		StoryObject_Move_PlayAnim("Role_6","R6p2-2",1,1f);
		CameraEnable("Camera_6");
		MoveCamera("Camera_6","C6p2",20);
		// The fade and the half-second sleep run while the four roles may still be walking,
		// because the waits come after them.
		CameraFadeTo(0,0.5f);
		Sleep(0.5f);
		WaitCharacterMove("Role_1","R1p2");
		CharacterRotateToCharacter("Role_1","Role_5",0);
		WaitCharacterMove("Role_4","R4p2");
		CharacterRotateToCharacter("Role_4","Role_5",0);
		WaitCharacterMove("Role_2","R2p2");
		WaitCharacterMove("Role_3","R3p2");
		StoryObject_Look_Character("Role_6","Role_5");
		Character_PlayExpression_Down_Queued("Role_5",950,949,3f);
		ShowSubtitleMacro(5,12111);
		Character_PlayExpression_Macro("Role_5",930,949);
		StoryObject_Look_Character("Role_6","Role_3");
		Character_Look_Character("Role_1","Role_3");
		Character_Look_Character("Role_2","Role_3");
		Character_Look_Character("Role_4","Role_3");
		// Role_3 speaks two lines after its move to R3p3 starts, and the WaitCharacterMove after
		// those lines holds the sequence until it arrives.
		CharacterMove("Role_3","R3p3",5,0.5f,1);
		Character_PlayExpression_Up("Role_3",936);
		Character_PlayExpression_Down_Queued("Role_3",905,904,3f);
		ShowSubtitleMacro(3,12112);
		Character_PlayExpression_Down_Queued("Role_3",905,904,3f);
		ShowSubtitleMacro(3,12113);
		Character_PlayExpression_Macro("Role_3",936,904);
		WaitCharacterMove("Role_3","R3p3");
		Character_TurnHead("Role_3",0);
		// The wait on 326 holds the sequence until that animation stops, so 327, the two sound
		// effects and the three effects all start together after it.
		Character_PlayAnimation_Wait_PlayAnimation_Macro("Role_3",25,326);
		WaitCharacterAnimationStop("Role_3",326);
		CharacterPlayAnimation("Role_3",327);
		Play_SoundEffect(5104,1);
		Play_SoundEffect(4508,1);
		CreateEffect_Character("Role_3",1305,"");
		CreateEffect_Character("Role_5",1604,"");
		CreateEffect_Point("effectp1",1613);
		Sleep(1);

		Character_PlayExpression_Macro("Role_3",903,904);
		StoryObject_Look_Character("Role_6","Role_1");
		Character_Look_Character("Role_1","Role_5");
		Character_Look_Character("Role_2","Role_5");
		Character_Look_Character("Role_4","Role_5");
		Character_PlayAnimation_Queued_Macro("Role_1",73,74);
		Character_PlayExpression_Down_Queued("Role_1",923,922,3f);
		ShowSubtitleMacro(1,12114);
		Character_PlayExpression_Macro("Role_1",918,922);
		StoryObject_Look_Character("Role_6","Role_5");
		// Repeats the sound effect and character effect from Role_3's action, this time only for
		// Role_5 before its final line.
		Play_SoundEffect(4508,1);
		CreateEffect_Character("Role_5",1604,"");
		Character_PlayExpression_Up_Queued("Role_5",929,930,3f);
		Character_PlayExpression_Down_Queued("Role_5",950,949,3f);
		ShowSubtitleMacro(5,12115);
		Character_PlayExpression_Macro("Role_5",930,949);
		// The closing fade and one-second sleep come before PlayStory, which names ME17005 as the
		// next script.
		CameraFadeTo(1,1);
		Sleep(1);
		PlayStory(3001,"ME17005");
	}
	#endregion
}
