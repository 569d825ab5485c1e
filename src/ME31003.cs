/// <summary>
/// Plays the cutscene that ME31002 starts by name, as one InitStories override whose call order is
/// the whole timeline. It reuses the opening light, music and fade bracket, and adds Role_5,
/// Role_1592 and the scene object C15T2 to the cast. The dialogue uses ids from 34125 up to 34181,
/// shown as speaker-keyed ShowSubtitleMacro calls with cuts between numbered cameras. Midway it
/// fades out, gives every Role_ name a head value of 0 and a new point, fades back in and calls
/// BackWaitAnyKey before the second half. It ends with a fade, a pause and ChangeMapToExplore
/// instead of PlayStory.
/// </summary>
public class ME31003 : M_StoryBase {

	protected override void InitStories() {
		ChangeAmbientLight(68, 89, 120);//修改默认环境光
		Story_Music(265, 265, 2, 0, 0, 1);//背景音乐


		CameraFadeTo(1, 0);//摄像机淡入淡出设置
		
		CameraEnable("Camera_1");//摄像机活动

		EnableCharacter("Role_1");//角色开启

		EnableCharacter("Role_3");//角色开启

		EnableCharacter("Role_4");//角色开启

		EnableCharacter("Role_5");//角色开启

		StoryObject_Enable("Role_6");//开启场景物体

		EnableCharacter("Role_56");//角色开启

		EnableCharacter("Role_1592");//角色开启

		// C15T2 is enabled here but untouched until the Camera_15 shot near the end, where
		// StoryObject_Move sends it to C15T2p2.
		StoryObject_Enable("C15T2");//开启场景物体

		CharacterPlayAnimation("Role_1",1);//角色动作

		CharacterPlayAnimation("Role_3",2);//角色动作

		CharacterPlayAnimation("Role_4",14);//角色动作

		CharacterPlayAnimation("Role_5",26);//角色动作

		StoryObject_PlayAnim("Role_6",1);//场景物体播放动作

		CharacterPlayAnimation("Role_56",1);//角色动作

		CharacterPlayAnimation("Role_1592",1);//角色动作

		Character_PlayExpression_Macro("Role_1",901,904);//播放角色表情(自动取消结束了的表情)

		Character_PlayExpression_Macro("Role_3",901,904);//播放角色表情(自动取消结束了的表情)

		Character_PlayExpression_Macro("Role_4",901,904);//播放角色表情(自动取消结束了的表情)

		Character_PlayExpression_Macro("Role_5",901,904);//播放角色表情(自动取消结束了的表情)

		Character_PlayExpression_Macro("Role_56",901,904);//播放角色表情(自动取消结束了的表情)

		// Role_56 starts the animation pair 52, 53 before the fade lifts. Every time this script
		// gives Role_56 that pair, a later call with 54 as first value follows, as the next
		// Role_56 animation after its dialogue line.
		Character_PlayAnimation_Queued_Macro("Role_56",52,53);

		MoveCamera("Camera_1","C1p2",20);//移动摄影机到指定路径点



		CameraFadeTo(0,1);//摄像机淡入淡出设置

		Sleep(1);//暂停

		// Every spoken line has the same shape. A Down_Queued expression goes to the speaker, then
		// ShowSubtitleMacro takes the speaker's suffix (Role_56 gives 56), then a
		// Character_PlayExpression_Macro whose second argument equals the Down_Queued one, here
		// 904.
		Character_PlayExpression_Down_Queued("Role_56",905, 904, 3);//(展开)播放角色表情(过了时间自动取消)，队列实行,当前动作结束后播放

		ShowSubtitleMacro(56,34125);//对话显示

		Character_PlayExpression_Macro("Role_56",901,904);//播放角色表情(自动取消结束了的表情)

		Character_PlayAnimation_Queued_Macro("Role_56",54,3);

		// Point names carry the role's suffix, as R1592p2 for Role_1592. Role_1592 walks there and
		// turns before its animation and first line.
		CharacterMoveAndWait("Role_1592","R1592p2",5,0.8f);//角色移动到指定位置

		CharacterRotateToAngleMacro("Role_1592",270,0.5f,5);

		Character_PlayAnimation_Queued_Macro("Role_1592",7,8);

		CameraEnable("Camera_2");//摄像机活动

		// Each camera that gets a look-at target receives CameraStartToLookAtPoint before its
		// MoveCamera call. The names match the camera number: Camera_2 uses C2T1 and C2p2, and the
		// same holds for 3, 5, 6, 8, 9, 11 and 12.
		CameraStartToLookAtPoint("Camera_2","C2T1");//start to camera look at

		MoveCamera("Camera_2","C2p2",20);//移动摄影机到指定路径点

		Character_PlayExpression_Down_Queued("Role_1592",905, 904, 2);//(展开)播放角色表情(过了时间自动取消)，队列实行,当前动作结束后播放

		ShowSubtitleMacro(1592,34126);//对话显示

		Character_PlayExpression_Down_Queued("Role_1592",905, 904, 3);//(展开)播放角色表情(过了时间自动取消)，队列实行,当前动作结束后播放

		ShowSubtitleMacro(1592,34127);//对话显示

		Character_PlayExpression_Macro("Role_1592",901,904);//播放角色表情(自动取消结束了的表情)

		CameraEnable("Camera_3");//摄像机活动

		CameraStartToLookAtPoint("Camera_3","C3T1");//start to camera look at

		MoveCamera("Camera_3","C3p2",20);//移动摄影机到指定路径点

		Character_PlayAnimation_Queued_Macro("Role_5",28,26);

		// Role_5's blocks open with Character_PlayExpression_Up on the value the closing Macro
		// restores. Up 920 goes with 933/932 lines closed by Macro(920, 932), and Up 918 with
		// 923/922 lines closed by Macro(918, 922).
		Character_PlayExpression_Up("Role_5",920);//取消角色表情

		Character_PlayExpression_Down_Queued("Role_5",933, 932, 2);//(展开)播放角色表情(过了时间自动取消)，队列实行,当前动作结束后播放

		ShowSubtitleMacro(5,34128);//对话显示

		Character_PlayExpression_Down_Queued("Role_5",933, 932, 2);//(展开)播放角色表情(过了时间自动取消)，队列实行,当前动作结束后播放

		ShowSubtitleMacro(5,34129);//对话显示

		Character_PlayExpression_Macro("Role_5",920,932);//播放角色表情(自动取消结束了的表情)

		Character_PlayAnimation_Wait_PlayAnimation_Macro("Role_5",27,1);

		CharacterPlayAnimation("Role_1592",1);//角色动作

		// These teleports to R5p2 and R1592p3 happen while Camera_3 is still active, just before
		// the switch to Camera_4, with no fade around them.
		CharacterTeleport("Role_5","R5p2");//角色瞬移

		CharacterTeleport("Role_1592","R1592p3");//角色瞬移

		// Role_1592 is sent to R1592p4 with plain CharacterMove, while Role_5 further on uses
		// CharacterMoveAndWait.
		CharacterMove("Role_1592","R1592p4",5,1,1);//角色移动到指定位置

		CameraEnable("Camera_4");//摄像机活动

		MoveCamera("Camera_4","C4p2",20);//移动摄影机到指定路径点

		CharacterMoveAndWait("Role_5","R5p3",6,1.5f);//角色移动到指定位置

		Character_Look_Character("Role_1592","Role_1");

		Character_Look_Character("Role_5","Role_1");

		Character_PlayAnimation_Queued_Macro("Role_5",7,8);

		Character_PlayExpression_Up("Role_5",918);//取消角色表情

		Character_PlayExpression_Down_Queued("Role_5",923, 922, 2);//(展开)播放角色表情(过了时间自动取消)，队列实行,当前动作结束后播放

		ShowSubtitleMacro(5,34130);//对话显示

		Character_PlayExpression_Macro("Role_5",918,922);//播放角色表情(自动取消结束了的表情)

		Character_Look_Character("Role_1","Role_5");

		Character_Look_Character("Role_56","Role_5");

		Character_Look_Character("Role_3","Role_5");

		Character_Look_Character("Role_4","Role_5");

		StoryObject_Look_Character("Role_6","Role_5");

		// The music changes twice mid-scene, first to 189, 100 and later to 125, 125. Each change
		// is a new Story_Music call that keeps the last four arguments 2, 0, 0, 1 of the opening
		// call.
		Story_Music(189, 100, 2, 0, 0, 1);//背景音乐 

		Character_PlayAnimation_Queued_Macro("Role_5",9,74);

		Character_PlayExpression_Down_Queued("Role_5",923, 922, 3);//(展开)播放角色表情(过了时间自动取消)，队列实行,当前动作结束后播放

		ShowSubtitleMacro(5,34131);//对话显示

		Character_PlayExpression_Macro("Role_5",918,922);//播放角色表情(自动取消结束了的表情)

		CharacterPlayAnimation("Role_4",2);//角色动作

		Character_PlayAnimation_Queued_Macro("Role_3",13,14);

		Character_Look_Character("Role_5","Role_56");

		Character_PlayExpression_Down_Queued("Role_5",923, 922, 3);//(展开)播放角色表情(过了时间自动取消)，队列实行,当前动作结束后播放

		ShowSubtitleMacro(5,34132);//对话显示

		Character_PlayExpression_Macro("Role_5",918,922);//播放角色表情(自动取消结束了的表情)

		Character_Look_Character("Role_5","Role_1");

		Story_Music(125, 125, 2, 0, 0, 1);//背景音乐 

		Character_PlayAnimation_Queued_Macro("Role_5",16,17);

		Character_PlayExpression_Down_Queued("Role_5",923, 922, 2);//(展开)播放角色表情(过了时间自动取消)，队列实行,当前动作结束后播放

		ShowSubtitleMacro(5,34133);//对话显示

		Character_PlayExpression_Macro("Role_5",918,922);//播放角色表情(自动取消结束了的表情)

		Character_PlayAnimation_Queued_Macro("Role_5",18,1);

		Character_Look_Character("Role_1","Role_5");

		Character_PlayAnimation_Queued_Macro("Role_1",57,1);

		Character_PlayExpression_Down_Queued("Role_1",905, 904, 2);//(展开)播放角色表情(过了时间自动取消)，队列实行,当前动作结束后播放

		ShowSubtitleMacro(1,34134);//对话显示

		Character_PlayExpression_Macro("Role_1",901,904);//播放角色表情(自动取消结束了的表情)

		// Show_Weapon and the animation pair 341, 521 appear together twice for Role_5. Each show
		// is matched by a Character_Hide_Weapon further on, and new steps should keep that
		// pairing.
		Character_Show_Weapon("Role_5");//角色显示武器绑定

		Character_PlayAnimation_Queued_Macro("Role_5",341,521);

		// Camera_4-1 is switched on without a MoveCamera call, unlike the cameras around it.
		// Camera_6-1 follows the same form.
		CameraEnable("Camera_4-1");//摄像机活动

		Character_PlayExpression_Down_Queued("Role_5",923, 922, 2);//(展开)播放角色表情(过了时间自动取消)，队列实行,当前动作结束后播放

		ShowSubtitleMacro(5,34135);//对话显示

		Character_PlayExpression_Down_Queued("Role_5",923, 922, 3);//(展开)播放角色表情(过了时间自动取消)，队列实行,当前动作结束后播放

		ShowSubtitleMacro(5,34136);//对话显示

		Character_PlayExpression_Macro("Role_5",918,922);//播放角色表情(自动取消结束了的表情)

		CameraEnable("Camera_5");//摄像机活动

		CameraStartToLookAtPoint("Camera_5","C5T1");//start to camera look at

		MoveCamera("Camera_5","C5p2",20);//移动摄影机到指定路径点

		StoryObject_Look_Character("Role_6","Role_1");

		Character_Look_Character("Role_1","Role_56");

		Character_Look_Character("Role_3","Role_1");

		Character_Look_Character("Role_4","Role_1");

		Character_PlayExpression_Down_Queued("Role_1",905, 904, 2);//(展开)播放角色表情(过了时间自动取消)，队列实行,当前动作结束后播放

		ShowSubtitleMacro(1,34137);//对话显示

		Character_Look_Character("Role_1","Role_56");

		Character_Look_Character("Role_3","Role_56");

		Character_Look_Character("Role_4","Role_56");

		Character_PlayExpression_Down_Queued("Role_1",905, 904, 3);//(展开)播放角色表情(过了时间自动取消)，队列实行,当前动作结束后播放

		ShowSubtitleMacro(1,34138);//对话显示

		Character_PlayExpression_Macro("Role_1",901,904);//播放角色表情(自动取消结束了的表情)

		Character_Look_Character("Role_1","Role_5");

		Character_Look_Character("Role_3","Role_5");

		Character_Look_Character("Role_4","Role_5");

		StoryObject_Look_Character("Role_6","Role_5");

		Character_PlayExpression_Up_Queued("Role_56",903,901,1);

		// A Down_Queued with 954 and a Sleep(1) come before Role_56's first subtitle here. Later
		// Role_56 and Role_3 lines use the same lead-in with 955.
		Character_PlayExpression_Down_Queued("Role_56",954, 904, 2);//(展开)播放角色表情(过了时间自动取消)，队列实行,当前动作结束后播放

		Sleep(1);//暂停

		Character_PlayExpression_Down_Queued("Role_56",905, 904, 1);//(展开)播放角色表情(过了时间自动取消)，队列实行,当前动作结束后播放

		ShowSubtitleMacro(56,34139);//对话显示

		Character_PlayExpression_Down_Queued("Role_56",905, 904, 2);//(展开)播放角色表情(过了时间自动取消)，队列实行,当前动作结束后播放

		ShowSubtitleMacro(56,34140);//对话显示

		Character_PlayExpression_Macro("Role_56",901,904);//播放角色表情(自动取消结束了的表情)

		Character_Look_Character("Role_56","Role_5");

		Character_PlayAnimation_Queued_Macro("Role_3",15,2);

		// This places Role_1592 straight at R1592p4, the same point the earlier CharacterMove
		// headed for.
		CharacterTeleport("Role_1592","R1592p4");

		CharacterPlayAnimation("Role_1592",1);//角色动作

		CameraEnable("Camera_6");//摄像机活动

		CameraStartToLookAtPoint("Camera_6","C6T1");//start to camera look at

		MoveCamera("Camera_6","C6p2",20);//移动摄影机到指定路径点

		Character_PlayAnimation_Queued_Macro("Role_56",52,53);

		Character_PlayExpression_Down_Queued("Role_56",905, 904, 3);//(展开)播放角色表情(过了时间自动取消)，队列实行,当前动作结束后播放

		ShowSubtitleMacro(56,34141);//对话显示

		Character_PlayExpression_Macro("Role_56",901,904);//播放角色表情(自动取消结束了的表情)

		Character_PlayAnimation_Queued_Macro("Role_56",54,3);

		ShowSubtitleMacro(5,34142);//对话显示

		CharacterRotateToAngle("Role_5",280,0);

		CameraEnable("Camera_6-1");//摄像机活动

		Character_Look_Character("Role_1592","Role_5");

		CharacterRotateToCharacterMacro("Role_1592","Role_5",0.3f,5);

		Character_PlayAnimation_Queued_Macro("Role_1592",56,1);

		Character_PlayExpression_Down_Queued("Role_1592",905, 904, 3);//(展开)播放角色表情(过了时间自动取消)，队列实行,当前动作结束后播放

		ShowSubtitleMacro(1592,34143);//对话显示

		Character_PlayExpression_Macro("Role_1592",901,904);//播放角色表情(自动取消结束了的表情)

		Character_Look_Character("Role_5","Role_1592");

		Character_PlayExpression_Down_Queued("Role_5",923, 922, 1);//(展开)播放角色表情(过了时间自动取消)，队列实行,当前动作结束后播放

		ShowSubtitleMacro(5,34144);//对话显示

		// Role_5's head turn to 2 is undone after the next subtitle by TurnHead to 0, with the
		// same 0.4f and 4 arguments.
		Character_TurnHead("Role_5",2,0.4f,4);

		Character_PlayExpression_Macro("Role_5",918,922);//播放角色表情(自动取消结束了的表情)

		ShowSubtitleMacro(5,34145);//对话显示

		Character_TurnHead("Role_5",0,0.4f,4);

		Character_PlayAnimation_Queued_Macro("Role_5",342,1);

		Character_PlayExpression_Down_Queued("Role_5",923, 922, 2);//(展开)播放角色表情(过了时间自动取消)，队列实行,当前动作结束后播放

		ShowSubtitleMacro(5,34146);//对话显示

		Character_PlayExpression_Macro("Role_5",918,922);//播放角色表情(自动取消结束了的表情)

		// The mid-scene reset runs between this CameraFadeTo(1, 1) and the CameraFadeTo(0, 1)
		// after Camera_7. In that span the weapon is hidden, heads are set to 0, animations and
		// expressions restart and every Role_ name is teleported to a new point, mostly named p2.
		CameraFadeTo(1,1);//摄像机淡入淡出设置

		Sleep(1);//暂停

		Character_Hide_Weapon("Role_5");//角色隐藏武器绑定

		// Role_6 gets its head value through StoryObject_TurnHead, like the others in this reset.
		// This two-argument TurnHead form leaves out the 0.4f and 4 used by the turns during
		// dialogue.
		Character_TurnHead("Role_1",0);

		Character_TurnHead("Role_3",0);

		Character_TurnHead("Role_4",0);

		Character_TurnHead("Role_5",0);

		Character_TurnHead("Role_56",0);

		Character_TurnHead("Role_1592",0);

		StoryObject_TurnHead("Role_6",0);

		CharacterPlayAnimation("Role_1",1);//角色动作

		CharacterPlayAnimation("Role_3",2);//角色动作

		CharacterPlayAnimation("Role_4",3);//角色动作

		CharacterPlayAnimation("Role_5",14);//角色动作

		CharacterPlayAnimation("Role_56",3);//角色动作

		CharacterTeleport("Role_1","R1p2");//角色瞬移

		CharacterTeleport("Role_3","R3p2");//角色瞬移

		CharacterTeleport("Role_4","R4p2");//角色瞬移

		CharacterTeleport("Role_5","R5p4");//角色瞬移

		StoryObject_Teleport("Role_6","R6p2");//场景物体瞬间移动

		CharacterTeleport("Role_56","R56p2");//角色瞬移

		CharacterTeleport("Role_1592","R1592p2");//角色瞬移

		// Role_1, Role_3 and Role_4 now start from 921/904 and Role_5 from 918/922. These are the
		// values their later Macro calls return them to.
		Character_PlayExpression_Macro("Role_1",921,904);//播放角色表情(自动取消结束了的表情)

		Character_PlayExpression_Macro("Role_3",921,904);//播放角色表情(自动取消结束了的表情)

		Character_PlayExpression_Macro("Role_4",921,904);//播放角色表情(自动取消结束了的表情)

		Character_PlayExpression_Macro("Role_5",918,922);//播放角色表情(自动取消结束了的表情)

		Character_PlayExpression_Macro("Role_56",901,904);//播放角色表情(自动取消结束了的表情)

		Character_Look_Character("Role_1","Role_3");

		Character_Look_Character("Role_3","Role_1");

		Character_Look_Character("Role_4","Role_3");

		Character_Look_Character("Role_5","Role_3");

		CameraEnable("Camera_7");//摄像机活动

		MoveCamera("Camera_7","C7p2",20);//移动摄影机到指定路径点



		CameraFadeTo(0,1);//摄像机淡入淡出设置

		Sleep(1);//暂停

		// BackWaitAnyKey is called once, after the second fade-in and pause and before the second
		// half's dialogue resumes.
		BackWaitAnyKey();

		Character_PlayAnimation_Queued_Macro("Role_56",56,3);

		Character_PlayExpression_Down_Queued("Role_56",905, 904, 3);//(展开)播放角色表情(过了时间自动取消)，队列实行,当前动作结束后播放

		ShowSubtitleMacro(56,34147);//对话显示

		Character_PlayExpression_Macro("Role_56",901,904);//播放角色表情(自动取消结束了的表情)

		Character_PlayAnimation_Queued_Macro("Role_5",58,1);

		Character_PlayExpression_Down_Queued("Role_5",923, 922, 3);//(展开)播放角色表情(过了时间自动取消)，队列实行,当前动作结束后播放

		ShowSubtitleMacro(5,34148);//对话显示

		Character_PlayExpression_Macro("Role_5",918,922);//播放角色表情(自动取消结束了的表情)

		Character_Look_Character("Role_1","Role_5");

		Character_Look_Character("Role_5","Role_1");

		// Role_1 and Role_5 look at each other, and Role_1 is rotated by angle. Role_5 turns
		// toward Role_1 through the Macro rotation after the cut to Camera_8.
		CharacterRotateToAngle("Role_1",275,0);

		CameraEnable("Camera_8");//摄像机活动

		CameraStartToLookAtPoint("Camera_8","C8T1");//start to camera look at

		MoveCamera("Camera_8","C8p2",20);//移动摄影机到指定路径点

		CharacterRotateToCharacterMacro("Role_5","Role_1",0.5f,5); 

		Character_PlayAnimation_Queued_Macro("Role_5",16,17);

		Character_PlayExpression_Down_Queued("Role_5",923, 922, 3);//(展开)播放角色表情(过了时间自动取消)，队列实行,当前动作结束后播放

		ShowSubtitleMacro(5,34149);//对话显示

		Character_PlayExpression_Macro("Role_5",918,922);//播放角色表情(自动取消结束了的表情)

		Character_PlayAnimation_Queued_Macro("Role_5",18,1);

		Character_PlayExpression_Down_Queued("Role_5",923, 922, 3);//(展开)播放角色表情(过了时间自动取消)，队列实行,当前动作结束后播放

		ShowSubtitleMacro(5,34150);//对话显示

		Character_PlayExpression_Macro("Role_5",918,922);//播放角色表情(自动取消结束了的表情)

		Character_Look_Character("Role_3","Role_5");

		Character_Look_Character("Role_4","Role_5");

		// Role_3 and Role_4 react together with the same animation pair 7, 8 and the same
		// expression 942/944. Both are set back to 921/904 after the cut to Camera_9.
		Character_PlayAnimation_Queued_Macro("Role_3",7,8);

		Character_PlayAnimation_Queued_Macro("Role_4",7,8);

		Character_PlayExpression_Macro("Role_3",942,944);//播放角色表情(自动取消结束了的表情)

		Character_PlayExpression_Macro("Role_4",942,944);//播放角色表情(自动取消结束了的表情)

		Character_Show_Weapon("Role_5");//角色显示武器绑定

		Character_PlayAnimation_Queued_Macro("Role_5",341,521);

		Character_PlayExpression_Down_Queued("Role_5",923, 922, 3);//(展开)播放角色表情(过了时间自动取消)，队列实行,当前动作结束后播放

		ShowSubtitleMacro(5,34151);//对话显示

		Character_PlayExpression_Macro("Role_5",918,922);//播放角色表情(自动取消结束了的表情)

		Character_PlayAnimation_Queued_Macro("Role_3",9,1);

		Character_PlayAnimation_Queued_Macro("Role_4",9,2);

		// This subtitle for speaker 1 has no expression call around it, unlike most lines in this
		// script.
		ShowSubtitleMacro(1,34152);//对话显示

		CameraEnable("Camera_9");//摄像机活动

		CameraStartToLookAtPoint("Camera_9","C9T1");//start to camera look at

		MoveCamera("Camera_9","C9p2",20);//移动摄影机到指定路径点

		Character_PlayExpression_Macro("Role_3",921,904);//播放角色表情(自动取消结束了的表情)

		Character_PlayExpression_Macro("Role_4",921,904);//播放角色表情(自动取消结束了的表情)

		Character_Look_Character("Role_3","Role_56");

		Character_Look_Character("Role_4","Role_56");

		Character_PlayExpression_Down_Queued("Role_56",905, 904, 3);//(展开)播放角色表情(过了时间自动取消)，队列实行,当前动作结束后播放

		ShowSubtitleMacro(56,34153);//对话显示

		Character_PlayExpression_Macro("Role_56",901,904);//播放角色表情(自动取消结束了的表情)

		Character_PlayAnimation_Queued_Macro("Role_56",52,53);

		Character_PlayExpression_Down_Queued("Role_56",905, 904, 3);//(展开)播放角色表情(过了时间自动取消)，队列实行,当前动作结束后播放

		ShowSubtitleMacro(56,34154);//对话显示

		Character_PlayExpression_Macro("Role_56",901,904);//播放角色表情(自动取消结束了的表情)

		Character_PlayAnimation_Queued_Macro("Role_56",54,1);

		Character_Look_Character("Role_3","Role_5");

		Character_Look_Character("Role_4","Role_5");

		Character_Look_Character("Role_5","Role_56");

		Character_PlayExpression_Down_Queued("Role_5",923, 922, 2);//(展开)播放角色表情(过了时间自动取消)，队列实行,当前动作结束后播放

		ShowSubtitleMacro(5,34155);//对话显示

		Character_PlayExpression_Macro("Role_5",918,922);//播放角色表情(自动取消结束了的表情)

		Character_Look_Character("Role_3","Role_56");

		Character_Look_Character("Role_4","Role_56");

		CameraEnable("Camera_10");//摄像机活动

		MoveCamera("Camera_10","C10p2",20);//移动摄影机到指定路径点

		Character_PlayAnimation_Queued_Macro("Role_56",10,11);

		Character_PlayExpression_Down_Queued("Role_56",905, 904, 3);//(展开)播放角色表情(过了时间自动取消)，队列实行,当前动作结束后播放

		ShowSubtitleMacro(56,34156);//对话显示

		Character_PlayExpression_Down_Queued("Role_56",905, 904, 3);//(展开)播放角色表情(过了时间自动取消)，队列实行,当前动作结束后播放

		ShowSubtitleMacro(56,34157);//对话显示

		Character_PlayExpression_Down_Queued("Role_56",905, 904, 3);//(展开)播放角色表情(过了时间自动取消)，队列实行,当前动作结束后播放

		ShowSubtitleMacro(56,34158);//对话显示

		Character_PlayExpression_Down_Queued("Role_56",905, 904, 3);//(展开)播放角色表情(过了时间自动取消)，队列实行,当前动作结束后播放

		ShowSubtitleMacro(56,34159);//对话显示

		Character_PlayExpression_Macro("Role_56",901,904);//播放角色表情(自动取消结束了的表情)

		CharacterRotateToAngle("Role_1",310,0); 

		CharacterPlayAnimation("Role_1",2);//角色动作

		CameraEnable("Camera_11");//摄像机活动

		CameraStartToLookAtPoint("Camera_11","C11T1");//start to camera look at

		MoveCamera("Camera_11","C11p2",20);//移动摄影机到指定路径点

		Character_PlayExpression_Macro("Role_1",921,904);//播放角色表情(自动取消结束了的表情)

		ShowSubtitleMacro(1,34160);//对话显示

		ShowSubtitleMacro(1,34161);//对话显示

		Character_Look_Character("Role_3","Role_5");

		Character_Look_Character("Role_4","Role_5");

		Character_PlayAnimation_Queued_Macro("Role_5",342,1);

		// This block opens with Up 944 and closes with Macro(942, 944), the values Role_3 and
		// Role_4 had just before. Its lines use 905/904, as Role_56's do.
		Character_PlayExpression_Up("Role_5",944);//取消角色表情

		Character_PlayExpression_Down_Queued("Role_5",905, 904, 3);//(展开)播放角色表情(过了时间自动取消)，队列实行,当前动作结束后播放

		ShowSubtitleMacro(5,34162);//对话显示

		Character_Look_Character("Role_5","Role_1");

		Character_PlayExpression_Down_Queued("Role_5",905, 904, 3);//(展开)播放角色表情(过了时间自动取消)，队列实行,当前动作结束后播放

		ShowSubtitleMacro(5,34163);//对话显示

		Character_PlayExpression_Macro("Role_5",942,944);//播放角色表情(自动取消结束了的表情)

		Character_Look_Character("Role_5","Role_56");

		Character_Look_Character("Role_3","Role_56");

		Character_Look_Character("Role_4","Role_56");

		// The second weapon show ends here, before Role_5 is rotated and the cut to Camera_12.
		Character_Hide_Weapon("Role_5");//角色隐藏武器绑定

		CharacterRotateToAngle("Role_5",15,0);

		CameraEnable("Camera_12");//摄像机活动

		CameraStartToLookAtPoint("Camera_12","C12T1");//start to camera look at

		MoveCamera("Camera_12","C12p2",20);//移动摄影机到指定路径点

		Character_Look_Character("Role_1","Role_56");

		Character_PlayAnimation_Queued_Macro("Role_56",12,3);

		Character_PlayExpression_Down_Queued("Role_56",905, 904, 2);//(展开)播放角色表情(过了时间自动取消)，队列实行,当前动作结束后播放

		ShowSubtitleMacro(56,34164);//对话显示

		Character_PlayAnimation_Queued_Macro("Role_56",52,53);

		Character_PlayExpression_Down_Queued("Role_56",905, 904, 3);//(展开)播放角色表情(过了时间自动取消)，队列实行,当前动作结束后播放

		ShowSubtitleMacro(56,34165);//对话显示

		Character_PlayAnimation_Queued_Macro("Role_56",54,3);

		Character_PlayExpression_Down_Queued("Role_56",905, 904, 3);//(展开)播放角色表情(过了时间自动取消)，队列实行,当前动作结束后播放

		ShowSubtitleMacro(56,34166);//对话显示

		Character_PlayExpression_Macro("Role_56",901,904);//播放角色表情(自动取消结束了的表情)

		CharacterPlayAnimation("Role_1",1);//角色动作

		CameraEnable("Camera_13");//摄像机活动

		MoveCamera("Camera_13","C13p2",20);//移动摄影机到指定路径点

		Character_PlayAnimation_Queued_Macro("Role_5",10,11);

		Character_PlayExpression_Up("Role_5",920);//取消角色表情

		Character_PlayExpression_Down_Queued("Role_5",933, 932, 3);//(展开)播放角色表情(过了时间自动取消)，队列实行,当前动作结束后播放

		ShowSubtitleMacro(5,34167);//对话显示

		Character_PlayExpression_Down_Queued("Role_5",933, 932, 3);//(展开)播放角色表情(过了时间自动取消)，队列实行,当前动作结束后播放

		ShowSubtitleMacro(5,34168);//对话显示

		Character_PlayExpression_Macro("Role_5",920,932);//播放角色表情(自动取消结束了的表情)

		CharacterPlayAnimation("Role_4",1);//角色动作

		CameraEnable("Camera_14");//摄像机活动

		MoveCamera("Camera_14","C14p2",20);//移动摄影机到指定路径点

		Character_Look_Character("Role_3","Role_56");

		Character_Look_Character("Role_4","Role_56");

		Character_PlayExpression_Down_Queued("Role_56",955, 904, 2);//(展开)播放角色表情(过了时间自动取消)，队列实行,当前动作结束后播放

		Sleep(1);//暂停

		Character_PlayExpression_Down_Queued("Role_56",905, 904, 2);//(展开)播放角色表情(过了时间自动取消)，队列实行,当前动作结束后播放

		ShowSubtitleMacro(56,34169);//对话显示

		Character_PlayExpression_Macro("Role_56",901,904);//播放角色表情(自动取消结束了的表情)

		Character_PlayAnimation_Queued_Macro("Role_5",12,1);

		Character_PlayExpression_Down_Queued("Role_56",905, 904, 32);//(展开)播放角色表情(过了时间自动取消)，队列实行,当前动作结束后播放

		ShowSubtitleMacro(56,34171);//对话显示

		Character_PlayExpression_Macro("Role_56",901,904);//播放角色表情(自动取消结束了的表情)

		Character_PlayAnimation_Queued_Macro("Role_56",56,1);

		Character_PlayExpression_Down_Queued("Role_56",905, 904, 3);//(展开)播放角色表情(过了时间自动取消)，队列实行,当前动作结束后播放

		ShowSubtitleMacro(56,34172);//对话显示

		Character_PlayExpression_Macro("Role_56",901,904);//播放角色表情(自动取消结束了的表情)

		Character_PlayAnimation_Queued_Macro("Role_56",52,53);

		Character_PlayExpression_Down_Queued("Role_56",905, 904, 2);//(展开)播放角色表情(过了时间自动取消)，队列实行,当前动作结束后播放

		ShowSubtitleMacro(56,34173);//对话显示

		Character_PlayExpression_Macro("Role_56",901,904);//播放角色表情(自动取消结束了的表情)

		Character_PlayAnimation_Queued_Macro("Role_56",54,3);

		Character_Look_Character("Role_3","Role_5");

		Character_Look_Character("Role_4","Role_5");

		Character_PlayAnimation_Queued_Macro("Role_4",13,14);

		Character_PlayExpression_Down_Queued("Role_5",933, 932, 2);//(展开)播放角色表情(过了时间自动取消)，队列实行,当前动作结束后播放

		ShowSubtitleMacro(5,34174);//对话显示

		Character_PlayExpression_Macro("Role_5",920,932);//播放角色表情(自动取消结束了的表情)

		Character_PlayAnimation_Queued_Macro("Role_5",55,3);

		Character_PlayExpression_Down_Queued("Role_5",933, 932, 3);//(展开)播放角色表情(过了时间自动取消)，队列实行,当前动作结束后播放

		ShowSubtitleMacro(5,34175);//对话显示

		Character_PlayExpression_Macro("Role_5",920,932);//播放角色表情(自动取消结束了的表情)

		ShowSubtitleMacro(1,34176);//对话显示

		// From Camera_14 on, shots change with CameraCrossFade instead of CameraEnable, 14 to 15
		// and then 15 to 16, each with 0.5f.
		CameraCrossFade("Camera_14","Camera_15",0.5f);//摄像机交叉淡入淡出设置

		MoveCamera("Camera_15","C15p2",10);//移动摄影机到指定路径点

		Sleep(1);//暂停

		// C15T2 is moved only after the cross-fade to Camera_15 and a Sleep(1).
		StoryObject_Move("C15T2","C15T2p2",1);//场景物体移动到

		Character_Look_Character("Role_3","Role_56");

		Character_PlayAnimation_Queued_Macro("Role_3",13,14);

		ShowSubtitleMacro(3,34177);//对话显示

		CameraCrossFade("Camera_15","Camera_16",0.5f);//摄像机交叉淡入淡出设置

		MoveCamera("Camera_16","C16p2",15);//移动摄影机到指定路径点

		Character_TurnHead("Role_3",2,0.4f,4);

		Character_PlayExpression_Macro("Role_3",910,913);//播放角色表情(自动取消结束了的表情)

		ShowSubtitleMacro(3,34178);//对话显示

		Character_Look_Character("Role_3","Role_5");

		Character_PlayExpression_Down_Queued("Role_3",955, 904, 2);//(展开)播放角色表情(过了时间自动取消)，队列实行,当前动作结束后播放

		Sleep(1);//暂停

		// Up with 921 follows Role_3's 955 lead-in. 921 is the base value Role_3 got in the
		// mid-scene reset.
		Character_PlayExpression_Up("Role_3",921);//取消角色表情

		ShowSubtitleMacro(3,34179);//对话显示

		// Role_1 and Role_5 are teleported to R1p3 and R5p5 while Camera_16 is still the active
		// shot, before Camera_17 is enabled.
		CharacterTeleport("Role_1","R1p3");

		CharacterTeleport("Role_5","R5p5");

		Character_Look_Character("Role_3","Role_56");

		CameraEnable("Camera_17");//摄像机活动

		MoveCamera("Camera_17","C17p2",20);//移动摄影机到指定路径点

		CharacterPlayAnimation("Role_56",1);//角色动作

		Character_PlayExpression_Down_Queued("Role_56",905, 904, 3);//(展开)播放角色表情(过了时间自动取消)，队列实行,当前动作结束后播放

		ShowSubtitleMacro(56,34180);//对话显示

		Character_PlayAnimation_Queued_Macro("Role_56",56,1);

		Character_PlayExpression_Down_Queued("Role_56",905, 904, 3);//(展开)播放角色表情(过了时间自动取消)，队列实行,当前动作结束后播放

		ShowSubtitleMacro(56,34181);//对话显示

		Character_PlayExpression_Macro("Role_56",901,904);//播放角色表情(自动取消结束了的表情)



		// The closing CameraFadeTo(1, 1) and Sleep(1) match the end of ME31002.
		CameraFadeTo(1,1);//摄像机淡入淡出设置

		Sleep(1);//暂停

		// ChangeMapToExplore is the last call and takes five numeric arguments. No story step runs
		// after it in this method.
		ChangeMapToExplore(1000,264,19.1f,584,137);//切换场景大地图并且设置坐标

	}

}
