/*
 * Scripts one cutscene as a single straight-line run of calls to helpers inherited from
 * M_StoryBase, all made from the InitStories override. Roles, cameras, path points and effects are
 * named by string keys or numeric ids, and one call can depend on an earlier call using the same
 * key. For example, a destroy call must repeat the role, id and bone that were passed to the
 * create call, and a cross-fade names the camera that was switched to just before it. The sequence
 * sets up the scene behind a fade and alternates camera cuts, moves and subtitled lines. It ends
 * by fading, un-hiding scene object 484 and handing "ME32005" to PlayStory.
 */
using UnityEngine;

/// <summary>
/// Adds only an empty constructor and the InitStories override; the unqualified helpers called
/// below resolve to members of M_StoryBase or its ancestors, since nothing else here declares them.
/// </summary>
public class ME32004 : M_StoryBase
{
	public ME32004()
	{
	}

	/// <summary>
	/// Contains no branches, loops or stored results, so the order of calls is the whole timeline.
	/// Subtitle ids run from 36139 to 36188 in ascending order, each used once. Lines added here
	/// should keep that order and the pairings described below.
	/// </summary>
	override protected void InitStories ()
	{
		// CameraFadeTo(1,0) here pairs with CameraFadeTo(0,1) after the first MoveCamera; every
		// role is enabled and posed between the two calls. The fade near the end passes 1 as its
		// first argument again.
		ChangeAmbientLight(63,82,110);
		// The same argument list (189,100,2,0,0,1) is passed again after the first teleport,
		// following the Story_Music_Off call further down.
		Story_Music(189,100,2,0,0,1);
		CameraFadeTo(1,0);
		CameraEnable("Camera_1");

		// Paired with HideSceneObject(484,false) just before PlayStory at the end; if either call
		// moves, the other must move with it.
		HideSceneObject(484);

		// Role_1, 3, 4, 5 and 56 are driven only through Character_* helpers, while Role_6,
		// effect2 and Role_484 go through StoryObject_* helpers. Every later call on a name uses
		// the family it was enabled with; even Role_1 looking at Role_6 goes through
		// Character_Look_StoryObject.
		EnableCharacter("Role_1");
		EnableCharacter("Role_3");
		EnableCharacter("Role_4");
		EnableCharacter("Role_5");
		StoryObject_Enable("Role_6");
		StoryObject_Enable("effect2");
		StoryObject_Enable("Role_484");

		EnableCharacter("Role_56");

		CharacterPlayAnimation("Role_1",108);
		CharacterPlayAnimation("Role_3",108);
		CharacterPlayAnimation("Role_4",108);
		CharacterPlayAnimation("Role_5",521);

		StoryObject_PlayAnim("Role_6",3012);	
		CharacterPlayAnimation("Role_56",3);

		// All five characters start on the same 918,922 pair; Role_6 gets no expression call
		// anywhere, only StoryObject animations.
		Character_PlayExpression_Macro("Role_1",918,922);
		Character_PlayExpression_Macro("Role_3",918,922);
		Character_PlayExpression_Macro("Role_4",918,922);
		Character_PlayExpression_Macro("Role_5",918,922);
		Character_PlayExpression_Macro("Role_56",918,922);

		// Only Role_1, Role_3 and Role_5 get a weapon shown, and the matching
		// Character_Hide_Weapon calls later name the same three.
		Character_Show_Weapon("Role_1");
		Character_Show_Weapon("Role_3");
		Character_Show_Weapon("Role_5");



		//移动到对话镜头1
		MoveCamera("Camera_1","C1p2",15);
		CameraFadeTo(0,1);

		// The queued animations for all the roles are issued together after one Sleep(1), and a
		// second Sleep(1) follows before the look-at calls.
		Sleep(1);
		Character_PlayAnimation_Queued_Macro("Role_1",109);
		Character_PlayAnimation_Queued_Macro("Role_3",109);
		Character_PlayAnimation_Queued_Macro("Role_4",109);

		Character_PlayAnimation_Queued_Macro("Role_5",342);
		StoryObject_PlayAnimation_Queued_Macro("Role_6",3013);
		Sleep(1);

		Character_Look_Character("Role_3","Role_5");
		Character_Look_Character("Role_4","Role_5");
		StoryObject_Look_Character("Role_6","Role_5");

		// A spoken line follows a fixed triple: Character_PlayExpression_Down_Queued,
		// ShowSubtitleMacro, then Character_PlayExpression_Macro to settle the face.
		// ShowSubtitleMacro's first argument matches the speaking role's suffix, for example 5
		// with Role_5 and 56 with Role_56.
		Character_PlayExpression_Down_Queued("Role_5",923,922,2);
		ShowSubtitleMacro(5,36139);
		Character_PlayExpression_Macro("Role_5",918,922);
		// Music is switched off after the first line and only restarted after the teleport to the
		// p2 points, using the opening argument list.
		Story_Music_Off(1,0);


		


		// Every role, Role_6 included, is turned to look at Role_56 before Role_56's run of lines.
		Character_Look_Character("Role_1","Role_56");
		Character_Look_Character("Role_3","Role_56");
		Character_Look_Character("Role_4","Role_56");
		Character_Look_Character("Role_5","Role_56");
		StoryObject_Look_Character("Role_6","Role_56");

		//izuna对话
		Character_TurnHead("Role_56",3);
		Character_PlayExpression_Down_Queued("Role_56",923,922,3);
		ShowSubtitleMacro(56,36140);
		Character_PlayExpression_Macro("Role_56",918,922);

		Character_PlayExpression_Down_Queued("Role_56",923,922,3);
		ShowSubtitleMacro(56,36141);
		Character_PlayExpression_Macro("Role_56",918,922);

		Character_TurnHead("Role_56",0);

		Character_PlayExpression_Down_Queued("Role_56",954,922,2);
		Sleep(1);

		Character_PlayExpression_Down_Queued("Role_56",923,922,2);
		ShowSubtitleMacro(56,36142);
		Character_PlayExpression_Macro("Role_56",918,922);


		// Effect 1606 on Role_56 is created here, destroyed and recreated in the Camera_2 block,
		// then destroyed for good after the head turns that follow the teleport.
		CharacterPlayAnimation("Role_56",608);
		Play_SoundEffect(5103,1);
		CreateEffect_Character("Role_56",1606);
		Character_PlayAnimation_Queued_Macro("Role_56",659,608);

		Sleep(1);


		//开始跳hover.
		Character_TurnHead("Role_1",0);
		Character_TurnHead("Role_3",0);
		Character_TurnHead("Role_4",0);
		Character_TurnHead("Role_5",0);
		StoryObject_TurnHead("Role_6",0);


		//移动到对话镜头2
		CameraEnable("Camera_2");
		// Effect 1628 on Role_1, 3, 4 and 5 follows create, destroy, create, destroy. Each destroy
		// call names the same role and id as the create before it, so a role added to one list
		// needs adding to all four.
		Play_SoundEffect(5104,1);
		CreateEffect_Character("Role_1",1628);
		CreateEffect_Character("Role_3",1628);
		CreateEffect_Character("Role_4",1628);
		CreateEffect_Character("Role_5",1628);
		Sleep(1);

		// Mirrors Character_Show_Weapon in the opening block for the same three roles; Role_4 and
		// Role_56 are left out of both lists.
		Character_Hide_Weapon("Role_1");
		Character_Hide_Weapon("Role_3");
		Character_Hide_Weapon("Role_5");

		CharacterPlayAnimation("Role_1",1);
		CharacterPlayAnimation("Role_3",2);
		CharacterPlayAnimation("Role_4",3);
		CharacterPlayAnimation("Role_5",1);
		StoryObject_PlayAnim("Role_6",1);
		CharacterPlayAnimation("Role_56",3);

		// From here Role_3, 4, 5 and 56 switch from the 918,922 expression pair to 901,904, while
		// Role_1 takes 921,922.
		Character_PlayExpression_Macro("Role_1",921,922);
		Character_PlayExpression_Macro("Role_3",901,904);
		Character_PlayExpression_Macro("Role_4",901,904);
		Character_PlayExpression_Macro("Role_5",901,904);
		Character_PlayExpression_Macro("Role_56",901,904);

		DestroyEffect_Character("Role_56",1606);

		DestroyEffect_Character("Role_1",1628);
		DestroyEffect_Character("Role_3",1628);
		DestroyEffect_Character("Role_4",1628);
		DestroyEffect_Character("Role_5",1628);
		CreateEffect_Character("Role_56",1606);

		CreateEffect_Character("Role_1",1628);
		CreateEffect_Character("Role_3",1628);
		CreateEffect_Character("Role_4",1628);
		CreateEffect_Character("Role_5",1628);

		//移动到对话镜头3
		CameraEnable("Camera_3");
		// Cameras follow one naming scheme. Camera_N moves to point "CNp2" and, where a look-at is
		// set, aims at "CNT1" before moving; for example, Camera_3 moves to C3p2.
		MoveCamera("Camera_3","C3p2",20);

		Sleep(1);
		//移动角色
		CharacterTeleport("Role_1","R1p2");
		CharacterTeleport("Role_3","R3p2");
		CharacterTeleport("Role_4","R4p2");
		CharacterTeleport("Role_5","R5p2");
		StoryObject_Teleport("Role_6","R6p2");
		CharacterTeleport("Role_56","R56p2");

		Story_Music(189,100,2,0,0,1);


		Sleep(2);
		// Uses the four-argument Character_TurnHead form (1,0.4f,4) on all five characters at
		// once; later only Role_1 repeats it, with 2 as the second argument.
		Character_TurnHead("Role_56",1,0.4f,4);
		Character_TurnHead("Role_1",1,0.4f,4);
		Character_TurnHead("Role_3",1,0.4f,4);
		Character_TurnHead("Role_4",1,0.4f,4);
		Character_TurnHead("Role_5",1,0.4f,4);

		DestroyEffect_Character("Role_1",1628);
		DestroyEffect_Character("Role_3",1628);
		DestroyEffect_Character("Role_4",1628);
		DestroyEffect_Character("Role_5",1628);
		DestroyEffect_Character("Role_56",1606);


		//移动到对话镜头3
		CameraEnable("Camera_4");
		// The look-at point is set before MoveCamera, the same order used for Camera_5, 9, 10-1,
		// 10-2, 13, 16, 18-2 and 19.
		CameraStartToLookAtPoint("Camera_4","C4T1");
		MoveCamera("Camera_4","C4p2",20);


		// A different argument list from the opening music call, started while the 1628 and 1606
		// effects have just been destroyed.
		Story_Music(50,8,2,2,0,1);
		Character_PlayAnimation_Queued_Macro("Role_56",10,11);
		Character_PlayExpression_Down_Queued("Role_56",905,904,3);
		ShowSubtitleMacro(56,36143);
		Character_PlayExpression_Down_Queued("Role_56",905,904,2);
		ShowSubtitleMacro(56,36144);
		Character_PlayExpression_Macro("Role_56",901,904);


		Character_TurnHead("Role_1",2);
		ShowSubtitleMacro(1,36145);


		Character_Look_Character("Role_3","Role_1");

		Character_PlayAnimation_Queued_Macro("Role_3",13,14);
		Character_PlayExpression_Up_Queued("Role_3",935,936,0.5f);
		ShowSubtitleMacro(3,36146);
		Character_PlayExpression_Macro("Role_3",936,937);
		Character_PlayAnimation_Queued_Macro("Role_3",15,2);


		//Izuna听着.
		Character_PlayAnimation_Wait_PlayAnimation_Macro("Role_56",12,3);

		//全体转向.
		CharacterRotateToCharacter("Role_1","Role_56",0);
		CharacterRotateToCharacter("Role_3","Role_56",0);
		CharacterRotateToCharacter("Role_4","Role_56",0);
		CharacterRotateToCharacter("Role_5","Role_56",0);
		StoryObject_RotateTo_Character("Role_6","Role_56",0);
		Character_TurnHead("Role_56",0);


		//移动到对话镜头4
		CameraEnable("Camera_5");
		CameraStartToLookAtPoint("Camera_5","C5T1");
		MoveCamera("Camera_5","C5p2",20);



		// Role_56 is rotated by angle here (235 with 0.5f) and later to 180 with the same 0.5f,
		// rather than toward another character.
		CharacterRotateToAngleMacro("Role_56",235,0.5f);


		Character_Look_Character("Role_1","Role_56");
		Character_Look_Character("Role_3","Role_56");
		Character_Look_Character("Role_4","Role_56");
		Character_Look_Character("Role_5","Role_56");
		StoryObject_Look_Character("Role_6","Role_56");

		Character_PlayAnimation_Queued_Macro("Role_56",52,53);
		Character_PlayExpression_Down_Queued("Role_56",905,904,3);
		ShowSubtitleMacro(56,36147);
		Character_PlayExpression_Macro("Role_56",901,904);
		Character_PlayAnimation_Queued_Macro("Role_56",54);

		// Role_6 switches its look to Role_5 only for Role_5's line, then back to Role_56 once the
		// line's closing expression is set.
		StoryObject_Look_Character("Role_6","Role_5");

		Character_PlayExpression_Up("Role_1",942);
		Character_PlayAnimation_Queued_Macro("Role_5",10,11);
		Character_PlayExpression_Up("Role_5",942);
		Character_PlayExpression_Down_Queued("Role_5",945,944,3);
		ShowSubtitleMacro(5,36148);
		Character_PlayExpression_Macro("Role_5",942,944);

		StoryObject_Look_Character("Role_6","Role_56");

		Character_TurnHead("Role_56",0);
		//移动到对话镜头5
		CameraEnable("Camera_6");
		MoveCamera("Camera_6","C6p2",20);


		Character_PlayExpression_Down_Queued("Role_56",954,904,2);
		Sleep(1);

		Character_PlayAnimation_Queued_Macro("Role_56",56);
		Character_PlayExpression_Up("Role_56",918);
		Character_PlayExpression_Down_Queued("Role_56",923,922,3);
		ShowSubtitleMacro(56,36149);
		Character_PlayExpression_Macro("Role_56",918,922);
		Character_PlayAnimation_Queued_Macro("Role_56",13,14);
		Character_PlayExpression_Down_Queued("Role_56",923,922,3);
		ShowSubtitleMacro(56,36150);
		Character_PlayExpression_Down_Queued("Role_56",923,922,3);
		ShowSubtitleMacro(56,36151);
		Character_PlayExpression_Macro("Role_56",918,922);

		// Camera_5 is enabled again without a new MoveCamera or look-at call, unlike its first
		// use.
		CameraEnable("Camera_5");
		Character_Look_Character("Role_1","Role_56");
		Character_PlayExpression_Down_Queued("Role_1",923,922,3);
		ShowSubtitleMacro(1,36152);
		Character_PlayExpression_Macro("Role_1",942,922);


		Character_PlayAnimation_Queued_Macro("Role_56",15);
		Character_PlayExpression_Down_Queued("Role_56",923,922,3);
		ShowSubtitleMacro(56,36153);
		Character_PlayExpression_Macro("Role_56",918,922);

		Character_PlayAnimation_Queued_Macro("Role_56",52,53);
		Character_PlayExpression_Down_Queued("Role_56",923,922,2);
		ShowSubtitleMacro(56,36154);

		Character_PlayExpression_Macro("Role_56",918,922);
		Character_PlayAnimation_Wait_PlayAnimation_Macro("Role_56",54);





		//Izuna转身走到最前面
		Character_TurnHead("Role_56",0);
		// No WaitCharacterMove follows this move; only the Sleep(1) separates it from teleporting
		// Role_56 to R56p4.
		CharacterMove("Role_56","R56p3",5,0.5f);

		Sleep(1);
		// This reposition sends Role_56 to step p4 while the others go to p3; Role_6 is teleported
		// separately after the effects are started.
		CharacterTeleport("Role_1","R1p3");
		CharacterTeleport("Role_3","R3p3");
		CharacterTeleport("Role_4","R4p3");
		CharacterTeleport("Role_5","R5p3");
		CharacterTeleport("Role_56","R56p4");
		
		CharacterPlayAnimation("Role_1",1);
		CharacterPlayAnimation("Role_3",14);
		CharacterPlayAnimation("Role_4",14);
		CharacterPlayAnimation("Role_5",1);
		CharacterPlayAnimation("Role_56",1);
		StoryObject_PlayAnim("Role_6",2);


		CharacterRotateToCharacter("Role_3","Role_1",0);
		CharacterRotateToCharacter("Role_4","Role_1",0);
		CharacterRotateToCharacter("Role_5","Role_1",0);
		Character_Look_StoryObject("Role_1","Role_6");
		Character_Look_Character("Role_3","Role_1");
		Character_Look_Character("Role_4","Role_1");
		Character_Look_Character("Role_5","Role_1");
		StoryObject_TurnHead("Role_6",0);

		// Point effects take a named marker ("effect1", later "effect3" and "effect4") instead of
		// a role.
		CreateEffect_Point("effect1",1610);


		Play_SoundEffect(5103,1);
		CreateEffect_Character("Role_56",1614);
		
		CharacterPlayAnimation("Role_56",92);

		StoryObject_Teleport("Role_6","R6p3");
		StoryObject_RotateTo_Character("Role_6","Role_1");

		CameraEnable("Camera_7");
		MoveCamera("Camera_7","C7p2",20);
		Sleep(3);


		//5只手手指.
		Character_PlayExpression_Macro("Role_5",921,922);
		ShowSubtitleMacro(5,36155);

		//移动到怪物面前代话
		Character_TurnHead("Role_5",0);

		// The CharacterMove and WaitCharacterMove calls name the same point, R5p4. The subtitle
		// and the Camera_8 switch run between them, so they play while the move is still pending.
		CharacterMove("Role_5","R5p4",5,0.5f);

		ShowSubtitleMacro(5,36156);

		CameraEnable("Camera_8");
		MoveCamera("Camera_8","C8p2",20);


		//寸劲.
		WaitCharacterMove("Role_5","R5p4");
		Character_PlayAnimation_Queued_Macro("Role_5",122,123);
		ShowSubtitleMacro(5,36157);


		Character_TurnHead("Role_5",1);
		ShowSubtitleMacro(5,36158);


		Character_PlayAnimation_Queued_Macro("Role_5",124);

		Character_TurnHead("Role_5",0);
		CharacterPlayAnimation("Role_5",11);
		Character_Look_Character("Role_3","Role_1");
		Character_PlayExpression_Macro("Role_3",936,937);
		Character_Look_Character("Role_4","Role_1");
		Character_PlayExpression_Macro("Role_4",921,904);


		//太郎: 自家制的仙力炸弹
		CameraEnable("Camera_9");
		CameraStartToLookAtPoint("Camera_9","C9T1");
		MoveCamera("Camera_9","C9p2",20);
		Character_PlayExpression_Up("Role_1",936);
		Character_PlayExpression_Down_Queued("Role_1",938,937,3);
		ShowSubtitleMacro(1,36159);
		Character_PlayExpression_Macro("Role_1",936,937);


		// Role_6's lines use ShowSubtitleMacro with 6 and a StoryObject queued animation instead
		// of the expression triple the characters use.
		StoryObject_PlayAnimation_Queued_Macro("Role_6",3003);
		ShowSubtitleMacro(6,36160);

		//担架上炸弹启动.
		Character_TurnHead("Role_1",0);
		Character_PlayAnimation_Queued_Macro("Role_1",52,53);
		Character_PlayExpression_Down_Queued("Role_1",938,937,3);
		ShowSubtitleMacro(1,36161);
		Character_PlayExpression_Down_Queued("Role_1",938,937,2);
		ShowSubtitleMacro(1,36162);
		Character_PlayExpression_Macro("Role_1",936,937);


		//出现蓝色粒子
		StoryObject_PlayAnimation_Queued_Macro("Role_6",3004,2);
		ShowSubtitleMacro(6,36163);


		// The overload with a bone name attaches effects 2009 and 2010 to Role_1; 2017 and 2018 go
		// to the same bones on Role_3 later.
		CreateEffect_Character("Role_1",2009,"FU-Bone002");
		CreateEffect_Character("Role_1",2010,"FU-Bone004");
		//移动到镜头10
		CameraEnable("Camera_10");
		MoveCamera("Camera_10","C10p2",20);


		
		Character_PlayExpression_Up("Role_1",934);
		Character_PlayExpression_Down_Queued("Role_1",938,937,1);
		ShowSubtitleMacro(1,36164);
		Character_TurnHead("Role_1",2,0.4f,4);
		Character_PlayExpression_Down_Queued("Role_1",938,937,3);
		ShowSubtitleMacro(1,36165);
		Character_PlayExpression_Up_Queued("Role_1",935,934,3);
		Character_PlayExpression_Macro("Role_1",934,937);
		Character_Look_StoryObject("Role_1","Role_6");


		//再往前走一步，然后跪地，单手撑剑.
		Character_PlayAnimation_Queued_Macro("Role_1",54);

		StoryObject_PlayAnimation_Queued_Macro("Role_6",3003,2);
		ShowSubtitleMacro(6,36166);
		StoryObject_Look_Character("Role_6","Role_1");

		//这里要等到鼠标点击再继续
		BackWaitAnyKey();
		//金光閃閃!  


		
		Character_PlayExpression_Down_Queued("Role_1",938,937,2);
		// Runs only after BackWaitAnyKey returns.
		ShowSubtitleMacro(1,36167);
		Character_PlayExpression_Macro("Role_1",934,937);

			
		// Face-controller effects 2013 to 2016 are created in pairs with a Sleep(1) inside each
		// pair. All four are destroyed together with the same bone name before Role_1's animation
		// 78 is queued again.
		CreateEffect_Character("Role_1",2013,"Face-controller");
		Sleep(1);
		CreateEffect_Character("Role_1",2014,"Face-controller");

		//跪地炸弹
		//压缩炸弹启动！
		Character_TurnHead("Role_1",0);
		Character_PlayAnimation_Queued_Macro("Role_1",76,77);

		CreateEffect_Character("Role_1",2015,"Face-controller");
		Sleep(1);
		CreateEffect_Character("Role_1",2016,"Face-controller");

		Character_PlayExpression_Up("Role_1",935);
		Character_PlayExpression_Down_Queued("Role_1",938,937,2);
		ShowSubtitleMacro(1,36168);
		


		//单手持剑站立，镜头中放大金光，金光闪闪.
		Character_Look_StoryObject("Role_1","Role_6");
		Character_PlayAnimation_Queued_Macro("Role_1",78);
		Character_PlayExpression_Macro("Role_1",934,937);

		Character_PlayExpression_Down_Queued("Role_1",938,937,2);
		ShowSubtitleMacro(1,36169);
		Character_PlayExpression_Macro("Role_1",934,937);

		
		StoryObject_TurnHead("Role_6",0);

		//移动到镜头10-1
		CameraEnable("Camera_10-1");
		CameraStartToLookAtPoint("Camera_10-1","C10-1T1");
		MoveCamera("Camera_10-1","C10-1p2",20);
		
		ShowSubtitleMacro(6,36170);
		
		StoryObject_PlayAnimation_Queued_Macro("Role_6",3009,2);
		ShowSubtitleMacro(6,36171);
		CreateEffect_Character("Role_3",2017,"FU-Bone002");
		CreateEffect_Character("Role_3",2018,"FU-Bone004");
		//移动到镜头10-2
		CameraEnable("Camera_10-2");
		CameraStartToLookAtPoint("Camera_10-2","C10-2T1");
		MoveCamera("Camera_10-2","C10-2p2",20);


		Character_PlayExpression_Down_Queued("Role_1",938,937,2);
		ShowSubtitleMacro(1,36172);
		Character_PlayExpression_Macro("Role_1",935,937);
		Character_PlayAnimation_Wait_PlayAnimation_Macro("Role_1",76,77);

		// The destroy calls repeat the bone argument from the create calls, so the role, id and
		// bone all have to match.
		DestroyEffect_Character("Role_1",2013,"Face-controller");
		DestroyEffect_Character("Role_1",2014,"Face-controller");
		DestroyEffect_Character("Role_1",2015,"Face-controller");
		DestroyEffect_Character("Role_1",2016,"Face-controller");



		
		
		Character_PlayAnimation_Queued_Macro("Role_1",78);
		Character_PlayExpression_Up("Role_1",934);
		Character_PlayExpression_Down_Queued("Role_1",914,913,2);
		ShowSubtitleMacro(1,36173);
		Character_PlayExpression_Macro("Role_1",934,913);
		StoryObject_Look_Character("Role_6","Role_1");

		
		ShowSubtitleMacro(6,36174);
		StoryObject_PlayAnimation_Queued_Macro("Role_6",3006,3007);
		ShowSubtitleMacro(6,36175);

		Character_PlayExpression_Down_Queued("Role_1",938,937,2);
		ShowSubtitleMacro(1,36176);
		Character_PlayExpression_Macro("Role_1",934,937);
		StoryObject_PlayAnimation_Queued_Macro("Role_6",3005,3007);
		ShowSubtitleMacro(6,36177);


		StoryObject_TurnHead("Role_6",0);
		//移动到镜头10-3
		CameraEnable("Camera_10-3");
		MoveCamera("Camera_10-3","C10-3p2",20);

		
		// Moves Role_6 to R6p3-1 while playing 3007, the same id given as the second argument of
		// the queued Role_6 animations around it.
		StoryObject_Move_PlayAnim("Role_6","R6p3-1",3007,2.0f);
		StoryObject_Look_Character("Role_6","Role_3");



		Character_PlayAnimation_Queued_Macro("Role_1",122,123);

		Sleep(1);
		Character_PlayExpression_Up("Role_1",936);
		Character_PlayExpression_Down_Queued("Role_1",938,937,2);
		ShowSubtitleMacro(1,36178);
		Character_PlayExpression_Down_Queued("Role_1",938,937,3);
		ShowSubtitleMacro(1,36179);
		Character_PlayExpression_Down_Queued("Role_1",938,937,2);
		ShowSubtitleMacro(1,36180);
		Character_PlayExpression_Macro("Role_1",936,937);

		StoryObject_PlayAnimation_Queued_Macro("Role_6",3002,3007);
		ShowSubtitleMacro(6,36181);

		StoryObject_PlayAnimation_Queued_Macro("Role_6",3005,3007);
		// Teleports Role_6 to R6p3-2 right after queuing 3005,3007, with no sleep in between.
		StoryObject_Teleport("Role_6","R6p3-2");


		//移动到镜头11
		CameraCrossFade("Camera_10-3","Camera_11",0.5f);
		MoveCamera("Camera_11","C11p2",20);



		//4男:太郎，揭露考试内容可不是好事啊
		Character_Look_Character("Role_4","Role_3");
		Character_PlayExpression_Macro("Role_3",935,937);
		ShowSubtitleMacro(3,36182);

		//太郎没有反应
		Character_PlayExpression_Macro("Role_1",934,937);
		Character_TurnHead("Role_4",2);



		// Removes effect 1614, which was created on Role_56 together with sound 5103 before the
		// Camera_7 cut.
		DestroyEffect_Character("Role_56",1614);

		
		
		


		//移动到镜头12

		CharacterPlayAnimation("Role_56",1);
		CameraEnable("Camera_12");

		Character_Look_Character("Role_4","Role_56");
		Character_Look_Character("Role_1","Role_56");
		Character_Look_Character("Role_5","Role_56");
		Character_PlayExpression_Macro("Role_3",934,937);
		CharacterRotateToAngleMacro("Role_56",180,0.5f);
		Character_PlayExpression_Down_Queued("Role_56",923,922,2);
		ShowSubtitleMacro(56,36183);
		Character_PlayExpression_Macro("Role_56",918,922);

		Character_PlayAnimation_Queued_Macro("Role_1",124);
		Character_PlayAnimation_Queued_Macro("Role_5",12);
		Character_PlayAnimation_Queued_Macro("Role_56",52,53);
		Character_PlayExpression_Down_Queued("Role_56",923,922,2);
		ShowSubtitleMacro(56,36184);
		Character_PlayExpression_Macro("Role_56",918,922);
		// The wait-style macro is used on Role_56 before the scene moves on to Role_6 and
		// Camera_13.
		Character_PlayAnimation_Wait_PlayAnimation_Macro("Role_56",54,3);



		//移动到镜头13
		//StoryObject playanimation
		StoryObject_Teleport("Role_6","R6p4");
		StoryObject_PlayAnimation_Queued_Macro("Role_6",3008);
		StoryObject_TurnHead("Role_6",0);
		CameraEnable("Camera_13");
		CameraStartToLookAtPoint("Camera_13","C13T1");
		MoveCamera("Camera_13","C13p2",20);


		Character_Look_StoryObject("Role_1","Role_6");
		Character_PlayExpression_Down_Queued("Role_1",938,937,2);
		ShowSubtitleMacro(1,36185);
		Character_PlayExpression_Macro("Role_1",934,937);
		
		Character_PlayAnimation_Queued_Macro("Role_1",16,17);

		//镜头旋转,阿修罗下跪
		StoryObject_RotateTo_Angle("Role_6",275,1);
		Sleep(1);

		StoryObject_PlayAnimation_Queued_Macro("Role_6",3014,3015);
		
		// Camera_13-1 and Camera_13-2 are switched with only a Sleep(2) between them and no
		// MoveCamera for either.
		CameraEnable("Camera_13-1");
		Sleep(2);
		CameraEnable("Camera_13-2");

		Character_PlayExpression_Down_Queued("Role_1",938,937,2);
		ShowSubtitleMacro(1,36186);

		Character_TurnHead("Role_1",2,0.4f,4);
		Character_PlayExpression_Macro("Role_1",935,937);
		ShowSubtitleMacro(6,36187);
		ShowSubtitleMacro(6,36188);


		//转身走向不同方向，倒数走出
		CharacterPlayAnimation("Role_1",1);
		CharacterPlayAnimation("Role_3",14);
		CharacterPlayAnimation("Role_4",14);
		CharacterPlayAnimation("Role_5",1);
		CharacterPlayAnimation("Role_56",1);
		StoryObject_PlayAnim("Role_6",2);
		Character_TurnHead("Role_1",0);
		Character_TurnHead("Role_3",0);
		Character_TurnHead("Role_4",0);
		Character_TurnHead("Role_5",0);


		// The final reposition uses step numbers that differ by role (R1p5, R3p4, R5p5), so each
		// point name has to exist separately.
		CharacterTeleport("Role_1","R1p5");
		CharacterTeleport("Role_3","R3p4");
		CharacterTeleport("Role_4","R4p4");
		CharacterTeleport("Role_5","R5p5");
		StoryObject_Teleport("Role_6","R6p5");
		CharacterTeleport("Role_56","R56p5");


		CameraCrossFade("Camera_13-2","Camera_14",1.5f);
		MoveCamera("Camera_14","C14p2",20);
		// Both moves start before either wait, so Role_1 and Role_5 walk at the same time. The two
		// waits then return only after each role has reached its own point.
		CharacterMove("Role_1","R1p6",5,0.5f);
		CharacterMove("Role_5","R5p6",5,0.5f);
		WaitCharacterMove("Role_1","R1p6");
		WaitCharacterMove("Role_5","R5p6");

		//太郎出现动画.
		Character_PlayAnimation_Queued_Macro("Role_56",91,92);
		Play_SoundEffect(5103,1);
		CreateEffect_Character("Role_56",1101);
		Sleep(2);

		//查克拉光环放大-手捏印
		CameraCrossFade("Camera_14","Camera_15",1.5f);
		MoveCamera("Camera_15","C15p2",20);
		// Two sounds are issued back to back before effect 1613 goes on Role_1 and Role_5, and
		// neither role's 1613 is destroyed later in this method.
		Play_SoundEffect(4508,1);
		Play_SoundEffect(5109,1);
		CreateEffect_Character("Role_1",1613);
		CreateEffect_Character("Role_5",1613);

		Character_PlayExpression_Up("Role_1",903);
		Character_PlayExpression_Up("Role_5",903);
		Sleep(2);


		//移动到镜头15-1
		CameraCrossFade("Camera_15","Camera_15-1",0.5f);
		MoveCamera("Camera_15-1","C15-1p2",3);
		
		Sleep(2);

		Play_SoundEffect(5144,1);
		// Effect 1012 goes on the effect2 story object enabled in the opening block. effect2 is
		// then rotated, moved and teleported, and 1012 is destroyed in the Camera_17 block.
		CreateEffect_StoryObject("effect2",1012);
		Sleep(2);


		//查克拉护罩从太郎眼底放射而出，向外扩展形成一道查克拉波

		CameraEnable("Camera_15-2");
		StoryObject_RotateTo_Angle("effect2",270,2);
		Sleep(3);
		// The move is followed by a plain Sleep(2) rather than a wait call, after which effect2 is
		// teleported to effect2p3.
		StoryObject_Move("effect2","effect2p2",3);
		//向前方扩展
		Sleep(2);

		StoryObject_Teleport("effect2","effect2p3");



		CameraEnable("Camera_15-3");
		MoveCamera("Camera_15-3","C15-3p2",3);
		Sleep(2);



		CameraCrossFade("Camera_15-3","Camera_16",1.5f);
		CameraStartToLookAtPoint("Camera_16","C16T1");
		MoveCamera("Camera_16","C16p2",20);
		
		//镜头7 关门动画播放完毕.
		StoryObject_PlayAnim("Role_484",2007);
		Wait_StoryObject_AnimationStop("Role_484",2007);
		
		StoryObject_Enable("Role_485");
		Sleep(8);



		//移动到镜头18
		CameraCrossFade("Camera_16","Camera_18",0.5f);
		Character_PlayExpression_Macro("Role_1",934,937);
		Character_PlayAnimation_Queued_Macro("Role_1",44,45);
		Sleep(2);
		//阿修罗跪下

		StoryObject_PlayAnimation_Queued_Macro("Role_6",3001);
		
		//太郎震惊
		CameraEnable("Camera_18-1");
		MoveCamera("Camera_18-1","C18-1p2",10);

		Sleep(2);

		// The last call on Role_6; no StoryObject helper names it after it is disabled.
		StoryObject_Disable("Role_6");
		CreateEffect_Point("effect4",1039);
		CameraCrossFade("Camera_18-1","Camera_18-2",0.5f);
		CameraStartToLookAtPoint("Camera_18-2","C18-2T1");
		MoveCamera("Camera_18-2","C18-2p2",10);
		Character_PlayExpression_Macro("Role_1",942,944);


		//移动到镜头17
		Sleep(2);
		CameraEnable("Camera_17");
		//隐藏护罩

		DestroyEffect_StoryObject("effect2",1012);
		CreateEffect_Point("effect3",1015);

		//移动到镜头19
		Sleep(2);
		CameraEnable("Camera_19");
		CameraStartToLookAtPoint("Camera_19","C19T1");
		MoveCamera("Camera_19","C19p2",10);
		//fade out white
		Sleep(2);

		// Same first argument as the fade in the opening block, given 1 as its second argument
		// here, with a Sleep(1) before scene object 484 is restored.
		CameraFadeTo(1,1);
		Sleep(1);

		//close raksha
		HideSceneObject(484,false);

		// The last call in the sequence, passing 18001 and the story name "ME32005".
		PlayStory(18001,"ME32005");
		
	}
}
