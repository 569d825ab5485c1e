/*
 * Defines one scripted cutscene as a subclass of M_StoryBase. InitStories makes a single fixed,
 * linear run of inherited calls that set lighting and music, switch and move cameras, show, place
 * and animate characters and one story object, queue expressions, show subtitles and finally start
 * another story. The class keeps no state of its own. Calls pass string tags such as "Role_3",
 * "Camera_4" or "C4p3" and numeric ids straight into the base class, and nothing in this class
 * checks them, so a misspelt tag is not caught here. The call order is the timeline: moving a line
 * changes what plays together or in sequence.
 */
using System;
using UnityEngine;

/// <summary>
/// Adds no fields and no members beyond the constructor and the InitStories override, so all
/// behaviour comes from inherited methods. Speakers keep a fixed number throughout. In most cases
/// ShowSubtitleMacro's first argument equals the number of the Role_ tag whose expression calls
/// surround it; for example, ShowSubtitleMacro(57, 12228) runs while Role_57 is on stage. Subtitle
/// ids run consecutively from 12186 to 12243 in call order. Role_6 is driven only through
/// StoryObject_ calls and Character_Look_StoryObject, never through Character_ calls, despite its
/// Role_ tag. BackWaitAnyKey is the one step that waits on input.
/// </summary>
public class ME17007 : M_StoryBase
{
	/// <summary>
	/// Only forwards to the parameterless M_StoryBase constructor; the scene content is built in
	/// InitStories, not here.
	/// </summary>
	public ME17007() : base()
	{
	}
	
	/// <summary>
	/// Most spoken lines use three steps: a queued Down expression for the speaker,
	/// ShowSubtitleMacro, then Character_PlayExpression_Macro for that speaker, so a moved subtitle
	/// should take its expression calls along. Each awaited CharacterMove is later matched by
	/// WaitCharacterMove with the same role and point (Role_2/R2p4, Role_57/R57p2, Role_57/R57p4);
	/// the final Role_57 move instead gets Sleep(1) before DisableCharacter. Each repeat MoveCamera
	/// on Camera_2, Camera_4 or Camera_8 comes right after Wait_Camera_Stop on that camera.
	/// CameraFadeTo(1, 0) and PlayStory(7001, "ME17008") are the last two calls.
	/// </summary>
	protected override void InitStories()
	{
		/*0*///淡黑色
		ChangeAmbientLight( 57,  74,  100) ;
		/*1*///摄像机 - 屏幕颜色渐变过渡
		CameraFadeTo( 1.000000f,  0.000000f) ;
		/*2*///关闭音效
		Story_Music_Off( 1,  0.000000f) ;
		/*3*///指定摄像机
		CameraEnable( "Camera_1") ;
		/*4*///依据Tag来显示角色
		EnableCharacter( "Role_1") ;
		/*5*///依据Tag来显示角色
		EnableCharacter( "Role_2") ;
		/*6*///依据Tag来显示角色
		EnableCharacter( "Role_3") ;
		/*7*///依据Tag来显示角色
		EnableCharacter( "Role_4") ;
		/*8*///依据Tag来显示物件
		StoryObject_Enable( "Role_6") ;
		/*9*///角色播放动作
		CharacterPlayAnimation( "Role_1",  1) ;
		/*10*///角色播放动作
		CharacterPlayAnimation( "Role_2",  14) ;
		/*11*///角色播放动作
		CharacterPlayAnimation( "Role_3",  3) ;
		/*12*///角色播放动作
		CharacterPlayAnimation( "Role_4",  1) ;
		/*13*/
		StoryObject_PlayAnim( "Role_6",  1) ;
		/*14*///宏--角色播放常规表情，分为表情（固定表情或表情三联），对话时表情。对话时表情通常会播放3次
		Character_PlayExpression_Macro( "Role_1",  901,  904) ;
		/*15*///宏--角色播放常规表情，分为表情（固定表情或表情三联），对话时表情。对话时表情通常会播放3次
		Character_PlayExpression_Macro( "Role_2",  901,  904) ;
		/*16*///宏--角色播放常规表情，分为表情（固定表情或表情三联），对话时表情。对话时表情通常会播放3次
		Character_PlayExpression_Macro( "Role_3",  901,  904) ;
		/*17*///宏--角色播放常规表情，分为表情（固定表情或表情三联），对话时表情。对话时表情通常会播放3次
		Character_PlayExpression_Macro( "Role_4",  901,  904) ;
		/*18*///角色看向另一角色
		Character_Look_Character( "Role_1",  "Role_3") ;
		/*19*///角色看向另一角色
		Character_Look_Character( "Role_2",  "Role_1") ;
		/*20*///角色看向另一角色
		Character_Look_Character( "Role_3",  "Role_1") ;
		/*21*///角色看向另一角色
		Character_Look_Character( "Role_4",  "Role_1") ;
		/*22*///屏幕颜色渐变过渡
		CameraFadeTo( 0.000000f,  1.000000f) ;
		/*23*///游戏内时间经过 单位：秒
		Sleep( 1.000000f) ;
		/*24*///延时播放角色播放表情
		Character_PlayExpression_Down_Queued( "Role_1",  905,  904,  3.000000f) ;
		/*25*///字幕：
		//表现：亚诺斯扯着嗓子抱怨道
		ShowSubtitleMacro( 1,  12186) ;
		/*26*///宏--角色播放常规表情，分为表情（固定表情或表情三联），对话时表情。对话时表情通常会播放3次
		Character_PlayExpression_Macro( "Role_1",  901,  904) ;
		/*27*///角色看向另一角色
		Character_Look_Character( "Role_2",  "Role_3") ;
		/*28*///角色看向另一角色
		Character_Look_Character( "Role_4",  "Role_3") ;
		/*29*///角色播放动作后，继续播放动作
		Character_PlayAnimation_Queued_Macro( "Role_3",  57,  1) ;
		/*30*///延时播放角色播放表情
		Character_PlayExpression_Down_Queued( "Role_3",  905,  904,  3.000000f) ;
		/*31*///字幕：
		//表现：范尼也跟着发牢骚
		ShowSubtitleMacro( 3,  12187) ;
		/*32*///宏--角色播放常规表情，分为表情（固定表情或表情三联），对话时表情。对话时表情通常会播放3次
		Character_PlayExpression_Macro( "Role_3",  901,  904) ;
		/*33*///摄像机 - 屏幕颜色渐变过渡
		CameraFadeTo( 1.000000f,  1.000000f) ;
		/*34*///游戏内时间经过 单位：秒
		Sleep( 1.000000f) ;
		/*35*///角色方向回正 0-向前  1-左45 2-右45
		Character_TurnHead( "Role_1",  0) ;
		/*36*///角色方向回正 0-向前  1-左45 2-右45
		Character_TurnHead( "Role_2",  0) ;
		/*37*///角色方向回正 0-向前  1-左45 2-右45
		Character_TurnHead( "Role_3",  0) ;
		/*38*///角色方向回正 0-向前  1-左45 2-右45
		Character_TurnHead( "Role_4",  0) ;
		/*39*///依据Tag来显示角色
		EnableCharacter( "Role_5") ;
		/*40*///角色播放动作
		CharacterPlayAnimation( "Role_5",  272) ;
		/*41*///宏--角色播放常规表情，分为表情（固定表情或表情三联），对话时表情。对话时表情通常会播放3次
		Character_PlayExpression_Macro( "Role_5",  903,  904) ;
		/*42*///角色瞬移至指定坐标点
		CharacterTeleport( "Role_1",  "R1p2") ;
		/*43*///角色瞬移至指定坐标点
		CharacterTeleport( "Role_2",  "R2p2") ;
		/*44*///角色瞬移至指定坐标点
		CharacterTeleport( "Role_3",  "R3p2") ;
		/*45*///角色瞬移至指定坐标点
		CharacterTeleport( "Role_4",  "R4p2") ;
		/*46*///角色瞬移至指定坐标点
		CharacterTeleport( "Role_5",  "R5p2") ;
		/*47*///物件瞬移至指定坐标点
		StoryObject_Teleport( "Role_6",  "R6p2") ;
		/*48*///角色看向另一角色
		Character_Look_Character( "Role_3",  "Role_1") ;
		/*49*///角色方向回正 0-向前  1-左45 2-右45
		Character_TurnHead( "Role_1",  2,  0.400000f,  6.000000f) ;
		/*50*///角色播放动作
		CharacterPlayAnimation( "Role_1",  32) ;
		/*51*///角色播放动作
		CharacterPlayAnimation( "Role_2",  32) ;
		/*52*///角色播放动作
		CharacterPlayAnimation( "Role_3",  2) ;
		/*53*///角色播放循环动作
		CharacterPlayAnimationClampForever( "Role_4",  117) ;
		/*54*///物件播放循环动作
		StoryObject_PlayAnim_Loop( "Role_6",  551) ;
		/*55*///指定摄像机
		CameraEnable( "Camera_2") ;
		/*56*///摄像机开始看向指定点
		CameraStartToLookAtPoint( "Camera_2",  "C2T1") ;
		/*57*///摄像机移至指定坐标点
		MoveCamera( "Camera_2",  "C2p2",  8.000000f) ;
		/*58*///摄像机 - 屏幕颜色渐变过渡
		CameraFadeTo( 0.000000f,  1.000000f) ;
		/*59*///游戏内时间经过 单位：秒
		Sleep( 1.000000f) ;
		/*60*///游戏内时间经过 单位：秒
		Sleep( 1.000000f) ;
		/*61*///角色移动到坐标并等待移动结束
		CharacterMoveAndWait( "Role_3",  "R3p3",  5,  0.5f) ;
		/*62*///角色转向指定角度 0默认从A-B的矢量方向 1左 2右
		CharacterRotateToAngle( "Role_3",  45.000000f,  0.000000f) ;
		/*63*///延时播放角色播放表情
		Character_PlayExpression_Down_Queued( "Role_3",  938,  937,  3.000000f) ;
		/*64*///字幕：
		//表现：范尼　哎呀！
		ShowSubtitleMacro( 3,  12188) ;
		/*65*///角色播放动作后，继续播放动作
		Character_PlayAnimation_Queued_Macro( "Role_3",  31,  32) ;
		/*66*///延时播放角色播放表情
		Character_PlayExpression_Down_Queued( "Role_3",  938,  937,  3.000000f) ;
		/*67*///字幕：
		//表现： “喂，亚诺斯，你瞧这个！”
		ShowSubtitleMacro( 3,  12189) ;
		/*68*///宏--角色播放常规表情，分为表情（固定表情或表情三联），对话时表情。对话时表情通常会播放3次
		Character_PlayExpression_Macro( "Role_3",  934,  937) ;
		/*69*///角色方向回正 0-向前  1-左45 2-右45
		Character_TurnHead( "Role_1",  3,  1.000000f,  4.000000f) ;
		/*70*///角色播放动作后，继续播放动作
		Character_PlayAnimation_Queued_Macro( "Role_1",  33,  32) ;
		/*71*///角色持续播放表情
		Character_PlayExpression_Up( "Role_1",  918) ;
		/*72*///延时播放角色播放表情
		Character_PlayExpression_Down_Queued( "Role_1",  923,  922,  3.000000f) ;
		/*73*///字幕：
		//表现：
		//*亚诺斯忍不住有点冲动

//【话轮转换】
		ShowSubtitleMacro( 1,  12190) ;
		/*74*///宏--角色播放常规表情，分为表情（固定表情或表情三联），对话时表情。对话时表情通常会播放3次
		Character_PlayExpression_Macro( "Role_1",  918,  922) ;
		/*75*///角色方向回正 0-向前  1-左45 2-右45
		Character_TurnHead( "Role_1",  2,  0.400000f,  4.000000f) ;
		/*76*///等待摄像机看向结束
		Wait_Camera_Stop( "Camera_2") ;
		/*77*///摄像机移至指定坐标点
		MoveCamera( "Camera_2",  "C2p3",  8.000000f) ;
		/*78*///角色方向回正 0-向前  1-左45 2-右45
		Character_TurnHead( "Role_3",  2,  0.200000f,  2.000000f) ;
		/*79*///角色持续播放表情，在上一个表情之后播放
		Character_PlayExpression_Up_Queued( "Role_3",  935,  934,  2.000000f) ;
		/*80*///延时后角色将返回上一个表情
		Character_PlayExpression_Down_Queued( "Role_3",  955,  937,  2.000000f) ;
		/*81*///游戏内时间经过 单位：秒
		Sleep( 2.000000f) ;
		/*82*///角色播放动作后，继续播放动作
		Character_PlayAnimation_Queued_Macro( "Role_3",  33,  32) ;
		/*83*///宏--角色播放常规表情，分为表情（固定表情或表情三联），对话时表情。对话时表情通常会播放3次
		Character_PlayExpression_Macro( "Role_3",  934,  937) ;
		/*84*///字幕：
		//表现：“……”
		ShowSubtitleMacro( 3,  12191) ;
		/*85*///角色看向另一角色
		Character_Look_Character( "Role_3",  "Role_1") ;
		/*86*///角色播放动作后，继续播放动作
		Character_PlayAnimation_Queued_Macro( "Role_3",  33,  32) ;
		/*87*///延时播放角色播放表情
		Character_PlayExpression_Down_Queued( "Role_3",  938,  937,  3.000000f) ;
		/*88*///字幕：
		//表现：方尼忧郁地说
		ShowSubtitleMacro( 3,  12192) ;
		/*89*///宏--角色播放常规表情，分为表情（固定表情或表情三联），对话时表情。对话时表情通常会播放3次
		Character_PlayExpression_Macro( "Role_3",  934,  937) ;
		/*90*///角色看向另一角色
		Character_Look_Character( "Role_1",  "Role_3") ;
		/*91*///延时播放角色播放表情
		Character_PlayExpression_Down_Queued( "Role_1",  905,  904,  3.000000f) ;
		/*92*///字幕：
		ShowSubtitleMacro( 1,  12193) ;
		/*93*///宏--角色播放常规表情，分为表情（固定表情或表情三联），对话时表情。对话时表情通常会播放3次
		Character_PlayExpression_Macro( "Role_1",  918,  904) ;
		/*94*///物件播放动作后，播放下一个动作
		StoryObject_PlayAnimation_Queued_Macro( "Role_6",  3017,  1) ;
		/*95*///指定摄像机
		CameraEnable( "Camera_3") ;
		/*96*///摄像机开始看向指定点
		CameraStartToLookAtPoint( "Camera_3",  "C3T1") ;
		/*97*///摄像机移至指定坐标点
		MoveCamera( "Camera_3",  "C3p2",  10.000000f) ;
		/*98*///角色播放动作后，继续播放动作
		Character_PlayAnimation_Queued_Macro( "Role_3",  34,  32) ;
		/*99*///延时播放角色播放表情
		Character_PlayExpression_Down_Queued( "Role_3",  938,  937,  3.000000f) ;
		/*100*///字幕：
		//表现：“亚诺斯……我……”
		ShowSubtitleMacro( 3,  12194) ;
		/*101*///角色播放动作后，继续播放动作
		Character_PlayAnimation_Queued_Macro( "Role_3",  33,  32) ;
		/*102*///延时播放角色播放表情
		Character_PlayExpression_Down_Queued( "Role_3",  938,  937,  3.000000f) ;
		/*103*///字幕：
		//表现：“安静点！”
		ShowSubtitleMacro( 3,  12195) ;
		/*104*///宏--角色播放常规表情，分为表情（固定表情或表情三联），对话时表情。对话时表情通常会播放3次
		Character_PlayExpression_Macro( "Role_3",  934,  937) ;
		/*105*///角色持续播放表情，在上一个表情之后播放
		Character_PlayExpression_Up_Queued( "Role_1",  919,  918,  2.000000f) ;
		/*106*///角色方向回正 0-向前  1-左45 2-右45
		Character_TurnHead( "Role_1",  2,  0.400000f,  3.000000f) ;
		/*107*///字幕：
		//表现： 亚诺斯大声吼道，接着降低音量说
		ShowSubtitleMacro( 1,  12196) ;
		/*108*///游戏内时间经过 单位：秒
		Sleep( 2.000000f) ;
		/*109*///角色看向另一角色
		Character_Look_Character( "Role_1",  "Role_3") ;
		/*110*///角色播放动作后，继续播放动作
		Character_PlayAnimation_Queued_Macro( "Role_1",  34,  32) ;
		/*111*///延时播放角色播放表情
		Character_PlayExpression_Down_Queued( "Role_1",  905,  904,  3.000000f) ;
		/*112*///字幕：
		//表现：亚诺斯耸耸肩，咕哝着说
		ShowSubtitleMacro( 1,  12197) ;
		/*113*///宏--角色播放常规表情，分为表情（固定表情或表情三联），对话时表情。对话时表情通常会播放3次
		Character_PlayExpression_Macro( "Role_1",  918,  904) ;
		/*114*///延时播放角色播放表情
		Character_PlayExpression_Down_Queued( "Role_3",  938,  937,  3.000000f) ;
		/*115*///字幕：
		//表现：方尼继续忧郁地说
		ShowSubtitleMacro( 3,  12198) ;
		/*116*///宏--角色播放常规表情，分为表情（固定表情或表情三联），对话时表情。对话时表情通常会播放3次
		Character_PlayExpression_Macro( "Role_3",  934,  937) ;
		/*117*///角色方向回正 0-向前  1-左45 2-右45
		Character_TurnHead( "Role_3",  2,  0.200000f,  2.000000f) ;
		/*118*///角色持续播放表情，在上一个表情之后播放
		Character_PlayExpression_Up_Queued( "Role_3",  903,  901,  2.000000f) ;
		/*119*///延时后角色将返回上一个表情
		Character_PlayExpression_Down_Queued( "Role_3",  954,  904,  2.000000f) ;
		/*120*///游戏内时间经过 单位：秒
		Sleep( 2.000000f) ;
		/*121*///角色方向回正 0-向前  1-左45 2-右45
		Character_TurnHead( "Role_1",  2,  0.400000f,  6.000000f) ;
		/*122*///宏--角色播放常规表情，分为表情（固定表情或表情三联），对话时表情。对话时表情通常会播放3次
		Character_PlayExpression_Macro( "Role_1",  901,  904) ;
		/*123*///角色持续播放动作
		CharacterPlayAnimation( "Role_2",  1) ;
		/*124*///角色瞬移至指定坐标点
		CharacterTeleport( "Role_2",  "R2p3") ;
		/*125*///角色朝向
		CharacterRotateToCharacter( "Role_2",  "Role_3",  0.000000f) ;
		/*126*///角色朝向
		CharacterRotateToCharacter( "Role_2",  "Role_3",  0.000000f) ;
		/*127*///物件播放循环动作
		StoryObject_PlayAnim_Loop( "Role_6",  551) ;
		/*128*///指定摄像机
		CameraEnable( "Camera_4") ;
		/*129*///摄像机移至指定坐标点
		MoveCamera( "Camera_4",  "C4p2",  10.000000f) ;
		/*130*///角色方向回正 0-向前  1-左45 2-右45
		Character_TurnHead( "Role_3",  0) ;
		/*131*///角色移动到坐标并等待移动结束
		CharacterMoveAndWait( "Role_3",  "R3p4",  5,  0.5f) ;
		/*132*///角色朝向
		CharacterRotateToCharacter( "Role_3",  "Role_2",  0.000000f) ;
		/*133*///角色持续播放表情
		Character_PlayExpression_Up_Queued( "Role_3",  935,  934,  2.000000f) ;
		/*134*///角色播放动作后，继续播放动作并等待播放结束
		Character_PlayAnimation_Wait_PlayAnimation_Macro( "Role_3",  111,  1) ;
		/*135*///角色移动到坐标
		CharacterMove( "Role_2",  "R2p4",  5,  0.5f,  11) ;
		/*136*///游戏内时间经过 单位：秒
		Sleep( 1.000000f) ;
		/*137*///角色持续播放表情，在上一个表情之后播放
		Character_PlayExpression_Up_Queued( "Role_2",  902,  901,  1.000000f) ;
		/*138*///延时播放角色播放表情
		Character_PlayExpression_Down_Queued( "Role_2",  914,  913,  3.000000f) ;
		/*139*///字幕：
		//表现： “喂！”
		ShowSubtitleMacro( 2,  12199) ;
		/*140*///角色朝向
		CharacterRotateToCharacter( "Role_3",  "Role_2",  0.000000f) ;
		/*141*///延时播放角色播放表情
		Character_PlayExpression_Down_Queued( "Role_2",  914,  913,  3.000000f) ;
		/*142*///字幕：
		//表现：安东尼大吼一声
		ShowSubtitleMacro( 2,  12200) ;
		/*143*///宏--角色播放常规表情，分为表情（固定表情或表情三联），对话时表情。对话时表情通常会播放3次
		Character_PlayExpression_Macro( "Role_2",  901,  913) ;
		/*144*///等待角色移动结束
		WaitCharacterMove( "Role_2",  "R2p4") ;
		/*145*///角色朝向
		CharacterRotateToCharacter( "Role_2",  "Role_3",  0.000000f) ;
		/*146*///角色持续播放表情，在上一个表情之后播放
		Character_PlayExpression_Up_Queued( "Role_3",  935,  934,  3.000000f) ;
		/*147*///角色播放动作后，继续播放动作
		Character_PlayAnimation_Queued_Macro( "Role_3",  113,  2) ;
		/*148*///延时播放角色播放表情
		Character_PlayExpression_Down_Queued( "Role_3",  938,  937,  3.000000f) ;
		/*149*///字幕：
		//表现：方尼哭丧着脸，抗议道
		ShowSubtitleMacro( 3,  12201) ;
		/*150*///角色方向回正 0-向前  1-左45 2-右45
		Character_TurnHead( "Role_3",  2,  0.400000f,  4.000000f) ;
		/*151*///角色持续播放表情
		Character_PlayExpression_Up( "Role_3",  934) ;
		/*152*///延时播放角色播放表情
		Character_PlayExpression_Down_Queued( "Role_3",  938,  937,  3.000000f) ;
		/*153*///字幕：
		//表现： “说实话，我真不想这样丧气。”
		ShowSubtitleMacro( 3,  12202) ;
		/*154*///角色持续播放表情，在上一个表情之后播放
		Character_PlayExpression_Up_Queued( "Role_3",  935,  934,  3.000000f) ;
		/*155*///角色持续播放表情
		Character_PlayExpression_Down( "Role_3",  937) ;
		/*156*///等待摄像机看向结束
		Wait_Camera_Stop( "Camera_4") ;
		/*157*///摄像机开始看向指定点
		CameraStartToLookAtPoint( "Camera_4",  "C4T1") ;
		/*158*///摄像机移至指定坐标点
		MoveCamera( "Camera_4",  "C4p3",  15.000000f) ;
		/*159*///角色播放动作后，继续播放动作
		Character_PlayAnimation_Queued_Macro( "Role_2",  12,  1) ;
		/*160*///角色持续播放表情，在上一个表情之后播放
		Character_PlayExpression_Up_Queued( "Role_2",  912,  913,  3.000000f) ;
		/*161*///延时播放角色播放表情
		Character_PlayExpression_Down_Queued( "Role_2",  915,  913,  3.000000f) ;
		/*162*///字幕：
		//表现：安东尼大声说
		ShowSubtitleMacro( 2,  12203) ;
		/*163*///角色播放动作后，继续播放动作
		Character_PlayAnimation_Queued_Macro( "Role_2",  56,  1) ;
		/*164*///延时播放角色播放表情
		Character_PlayExpression_Down_Queued( "Role_2",  914,  913,  3.000000f) ;
		/*165*///字幕：
		//表现：“怎么了？没空跟人握手吗？”
		ShowSubtitleMacro( 2,  12204) ;
		/*166*///宏--角色播放常规表情，分为表情（固定表情或表情三联），对话时表情。对话时表情通常会播放3次
		Character_PlayExpression_Macro( "Role_2",  901,  913) ;
		/*167*///角色看向另一角色
		Character_Look_Character( "Role_3",  "Role_2") ;
		/*168*///角色持续播放表情，在上一个表情之后播放
		Character_PlayExpression_Up_Queued( "Role_3",  902,  942,  1.000000f) ;
		/*169*///延时后角色将返回上一个表情
		Character_PlayExpression_Down_Queued( "Role_3",  944,  904,  2.000000f) ;
		/*170*///字幕：
		//表现：范尼突然意识到自己的失礼，赶紧客气地伸出手
		ShowSubtitleMacro( 3,  12205) ;
		/*171*///宏--角色播放常规表情，分为表情（固定表情或表情三联），对话时表情。对话时表情通常会播放3次
		Character_PlayExpression_Macro( "Role_3",  942,  904) ;
		/*172*///角色持续播放动作
		CharacterPlayAnimation( "Role_3",  1) ;
		/*173*///指定摄像机
		CameraEnable( "Camera_5") ;
		/*174*///摄像机开始看向指定点
		CameraStartToLookAtPoint( "Camera_5",  "C5T1") ;
		/*175*///摄像机移至指定坐标点
		MoveCamera( "Camera_5",  "C5p2",  10.000000f) ;
		/*176*///角色持续播放表情，在上一个表情之后播放
		Character_PlayExpression_Up_Queued( "Role_3",  902,  901,  3.000000f) ;
		/*177*///角色播放动作后，继续播放动作
		Character_PlayAnimation_Queued_Macro( "Role_2",  13,  14) ;
		/*178*///角色持续播放表情，在上一个表情之后播放
		Character_PlayExpression_Up_Queued( "Role_2",  952,  901,  3.000000f) ;
		/*179*///延时播放角色播放表情
		Character_PlayExpression_Down_Queued( "Role_2",  905,  904,  3.000000f) ;
		/*180*///字幕：
		//表现：
		//*安东尼　握紧手
		ShowSubtitleMacro( 2,  12206) ;
		/*181*///延时播放角色播放表情
		Character_PlayExpression_Down_Queued( "Role_2",  933,  932,  3.000000f) ;
		/*182*///字幕：
		//表现：“谢谢……”
		ShowSubtitleMacro( 2,  12207) ;
		/*183*///宏--角色播放常规表情，分为表情（固定表情或表情三联），对话时表情。对话时表情通常会播放3次
		Character_PlayExpression_Macro( "Role_2",  901,  932) ;
		/*184*///角色播放动作后，继续播放动作
		Character_PlayAnimation_Queued_Macro( "Role_3",  7,  8) ;
		/*185*///角色持续播放表情，在上一个表情之后播放
		Character_PlayExpression_Up_Queued( "Role_3",  902,  942,  1.000000f) ;
		/*186*///延时后角色将返回上一个表情
		Character_PlayExpression_Down_Queued( "Role_3",  944,  904,  2.000000f) ;
		/*187*///字幕：
		//表现：
		//*方尼一脸惊讶，但随即恢复过来
		ShowSubtitleMacro( 3,  12208) ;
		/*188*///延时后角色将返回上一个表情
		Character_PlayExpression_Down_Queued( "Role_3",  944,  904,  2.000000f) ;
		/*189*///角色播放动作后，继续播放动作
		Character_PlayAnimation_Queued_Macro( "Role_2",  15,  1) ;
		/*190*///延时播放角色播放表情
		Character_PlayExpression_Down_Queued( "Role_2",  914,  913,  3.000000f) ;
		/*191*///字幕：
		//表现：
		//♪“范尼，你没全忘记。”
		ShowSubtitleMacro( 2,  12209) ;
		/*192*///角色持续播放表情，在上一个表情之后播放
		Character_PlayExpression_Up_Queued( "Role_3",  902,  901,  3.000000f) ;
		/*193*///角色播放动作后，继续播放动作
		Character_PlayAnimation_Queued_Macro( "Role_3",  9,  2) ;
		/*194*///角色播放动作后，继续播放动作
		Character_PlayAnimation_Queued_Macro( "Role_2",  56,  1) ;
		/*195*///延时播放角色播放表情
		Character_PlayExpression_Down_Queued( "Role_2",  933,  932,  3.000000f) ;
		/*196*///字幕：
		//表现：范尼抬起头
		ShowSubtitleMacro( 2,  12210) ;
		/*197*///宏--角色播放常规表情，分为表情（固定表情或表情三联），对话时表情。对话时表情通常会播放3次
		Character_PlayExpression_Macro( "Role_2",  901,  932) ;
		/*198*///物件播放动作后，播放下一个动作
		StoryObject_PlayAnimation_Queued_Macro( "Role_6",  3017,  1) ;
		/*199*///角色瞬移至指定坐标点
		CharacterTeleport( "Role_3",  "R3p4-1") ;
		/*200*///指定摄像机
		CameraEnable( "Camera_6") ;
		/*201*///摄像机移至指定坐标点
		MoveCamera( "Camera_6",  "C6p2",  10.000000f) ;
		/*202*///角色方向回正 0-向前  1-左45 2-右45
		Character_TurnHead( "Role_3",  0) ;
		/*203*///角色持续播放表情，在上一个表情之后播放
		Character_PlayExpression_Up_Queued( "Role_3",  902,  934,  1.000000f) ;
		/*204*///角色播放动作后，继续播放动作
		Character_PlayAnimation_Queued_Macro( "Role_3",  41,  42) ;
		/*205*///延时播放角色播放表情
		Character_PlayExpression_Down_Queued( "Role_3",  905,  904,  3.000000f) ;
		/*206*///字幕：
		//表现：方尼叹了口气
		ShowSubtitleMacro( 3,  12211) ;
		/*207*///宏--角色播放常规表情，分为表情（固定表情或表情三联），对话时表情。对话时表情通常会播放3次
		Character_PlayExpression_Macro( "Role_3",  934,  904) ;
		/*208*///角色看向另一角色
		Character_Look_Character( "Role_2",  "Role_1") ;
		/*209*///延时播放角色播放表情
		Character_PlayExpression_Down_Queued( "Role_2",  914,  913,  3.000000f) ;
		/*210*///字幕：
		//表现：范尼看着亚诺斯和涅夫
		ShowSubtitleMacro( 2,  12212) ;
		/*211*///延时播放角色播放表情
		Character_PlayExpression_Down_Queued( "Role_2",  914,  913,  3.000000f) ;
		/*212*///字幕：
		//表现：“你呢？你也跟涅夫一样了吗？”
		ShowSubtitleMacro( 2,  12213) ;
		/*213*///宏--角色播放常规表情，分为表情（固定表情或表情三联），对话时表情。对话时表情通常会播放3次
		Character_PlayExpression_Macro( "Role_2",  901,  913) ;
		/*214*///字幕：
		//表现：“可我不想……”
		ShowSubtitleMacro( 3,  12214) ;
		/*215*///角色持续播放表情，在上一个表情之后播放
		Character_PlayExpression_Up_Queued( "Role_3",  903,  901,  2.000000f) ;
		/*216*///延时后角色将返回上一个表情
		Character_PlayExpression_Down_Queued( "Role_3",  954,  904,  2.000000f) ;
		/*217*///游戏内时间经过 单位：秒
		Sleep( 2.000000f) ;
		/*218*///物件播放循环动作
		StoryObject_PlayAnim_Loop( "Role_6",  551) ;
		/*219*///角色瞬移至指定坐标点
		CharacterTeleport( "Role_3",  "R3p4") ;
		/*220*///指定摄像机
		CameraEnable( "Camera_6-1") ;
		/*221*///摄像机开始看向指定点
		CameraStartToLookAtPoint( "Camera_6-1",  "C6-1T1") ;
		/*222*///摄像机移至指定坐标点
		MoveCamera( "Camera_6-1",  "C6-1p2",  10.000000f) ;
		/*223*///角色看向另一角色
		Character_Look_Character( "Role_2",  "Role_3") ;
		/*224*///角色方向回正 0-向前  1-左45 2-右45
		Character_TurnHead( "Role_3",  0) ;
		/*225*///角色播放动作后，继续播放动作
		Character_PlayAnimation_Queued_Macro( "Role_3",  43,  1) ;
		/*226*///延时播放角色播放表情
		Character_PlayExpression_Down_Queued( "Role_3",  905,  904,  3.000000f) ;
		/*227*///字幕：
		//表现：方尼吸了口气
		ShowSubtitleMacro( 3,  12215) ;
		/*228*///角色看向另一角色
		Character_Look_Character( "Role_3",  "Role_2") ;
		/*229*///角色播放动作后，继续播放动作
		Character_PlayAnimation_Queued_Macro( "Role_3",  52,  53) ;
		/*230*///延时播放角色播放表情
		Character_PlayExpression_Down_Queued( "Role_3",  905,  904,  3.000000f) ;
		/*231*///字幕：
		//表现：“如果我不喝这些药水的话，事情会不会好一点？”
		ShowSubtitleMacro( 3,  12216) ;
		/*232*///宏--角色播放常规表情，分为表情（固定表情或表情三联），对话时表情。对话时表情通常会播放3次
		Character_PlayExpression_Macro( "Role_3",  901,  904) ;
		/*233*///角色播放动作后，继续播放动作
		Character_PlayAnimation_Queued_Macro( "Role_3",  54,  1) ;
		/*234*///字幕：
		//表现：安东尼不说话
		ShowSubtitleMacro( 2,  12217) ;
		/*235*///角色播放动作后，继续播放动作
		Character_PlayAnimation_Queued_Macro( "Role_3",  56,  1) ;
		/*236*///延时播放角色播放表情
		Character_PlayExpression_Down_Queued( "Role_3",  905,  904,  3.000000f) ;
		/*237*///字幕：
		//表现：“你知道吧，药水只对喝的人有作用，”
		ShowSubtitleMacro( 3,  12218) ;
		/*238*///宏--角色播放常规表情，分为表情（固定表情或表情三联），对话时表情。对话时表情通常会播放3次
		Character_PlayExpression_Macro( "Role_3",  901,  904) ;
		/*239*///指定摄像机
		CameraEnable( "Camera_7") ;
		/*240*///摄像机围绕看向点进行不停旋转移动
		CameraRotateAroundReferencePoint( "Camera_7",  "C7T1",  -10.000000f,  -1.500000f) ;
		/*241*///游戏内时间经过 单位：秒
		Sleep( 2.000000f) ;
		/*242*///字幕：
		//表现：灵魂吸引你喝的精华酒。
		ShowSubtitleMacro( 2,  12219) ;
		/*243*///角色方向回正 0-向前  1-左45 2-右45
		Character_TurnHead( "Role_2",  2,  0.400000f,  6.000000f) ;
		/*244*///角色持续播放表情，在上一个表情之后播放
		Character_PlayExpression_Up_Queued( "Role_2",  903,  901,  2.000000f) ;
		/*245*///延时播放角色播放表情
		Character_PlayExpression_Down_Queued( "Role_2",  914,  913,  3.000000f) ;
		/*246*///字幕：
		//表现：范尼认命地叹了口气
		ShowSubtitleMacro( 2,  12220) ;
		/*247*///宏--角色播放常规表情，分为表情（固定表情或表情三联），对话时表情。对话时表情通常会播放3次
		Character_PlayExpression_Macro( "Role_2",  901,  913) ;
		/*248*///角色看向另一角色
		Character_Look_Character( "Role_2",  "Role_3") ;
		/*249*///角色持续播放循环动作
		CharacterPlayAnimationClampForever( "Role_4",  117) ;
		/*250*///指定摄像机
		CameraEnable( "Camera_8") ;
		/*251*///摄像机开始看向指定点
		CameraStartToLookAtPoint( "Camera_8",  "C8T1") ;
		/*252*///摄像机移至指定坐标点
		MoveCamera( "Camera_8",  "C8p2",  8.000000f) ;
		/*253*///角色播放动作后，继续播放动作
		Character_PlayAnimation_Queued_Macro( "Role_3",  52,  53) ;
		/*254*///角色持续播放表情，在上一个表情之后播放
		Character_PlayExpression_Up_Queued( "Role_3",  903,  901,  2.000000f) ;
		/*255*///延时播放角色播放表情
		Character_PlayExpression_Down_Queued( "Role_3",  914,  913,  3.000000f) ;
		/*256*///字幕：
		//表现：“是吗”
		ShowSubtitleMacro( 3,  12221) ;
		/*257*///宏--角色播放常规表情，分为表情（固定表情或表情三联），对话时表情。对话时表情通常会播放3次
		Character_PlayExpression_Macro( "Role_3",  901,  913) ;
		/*258*///角色播放动作后，继续播放动作
		Character_PlayAnimation_Queued_Macro( "Role_3",  54,  2) ;
		/*259*///角色播放动作后，继续播放动作
		Character_PlayAnimation_Queued_Macro( "Role_2",  70,  71) ;
		/*260*///延时播放角色播放表情
		Character_PlayExpression_Down_Queued( "Role_2",  915,  904,  1.000000f) ;
		/*261*///字幕：
		//表现：安东尼咧嘴笑
		ShowSubtitleMacro( 2,  12222) ;
		/*262*///延时播放角色播放表情
		Character_PlayExpression_Down_Queued( "Role_2",  914,  913,  3.000000f) ;
		/*263*///字幕：
		//表现：“范尼可以喝药水。”
		ShowSubtitleMacro( 2,  12223) ;
		/*264*///等待摄像机看向结束
		Wait_Camera_Stop( "Camera_8") ;
		/*265*///摄像机移至指定坐标点
		MoveCamera( "Camera_8",  "C8p3",  10.000000f) ;
		/*266*///角色持续播放循环动作
		CharacterPlayAnimationClampForever( "Role_4",  117) ;
		/*267*///角色方向回正 0-向前  1-左45 2-右45
		Character_TurnHead( "Role_2",  3,  1.000000f,  4.000000f) ;
		/*268*///角色播放动作后，继续播放动作
		Character_PlayAnimation_Queued_Macro( "Role_2",  72,  1) ;
		/*269*///角色持续播放表情
		Character_PlayExpression_Up( "Role_2",  918) ;
		/*270*///延时播放角色播放表情
		Character_PlayExpression_Down_Queued( "Role_2",  923,  922,  3.000000f) ;
		/*271*///字幕：
		//表现：安东尼咧嘴笑，并点了点头
		ShowSubtitleMacro( 2,  12224) ;
		/*272*///宏--角色播放常规表情，分为表情（固定表情或表情三联），对话时表情。对话时表情通常会播放3次
		Character_PlayExpression_Macro( "Role_2",  918,  922) ;
		/*273*///角色播放动作后，继续播放动作
		Character_PlayAnimation_Queued_Macro( "Role_3",  56,  2) ;
		/*274*///角色持续播放表情，在上一个表情之后播放
		Character_PlayExpression_Up_Queued( "Role_3",  902,  901,  1.000000f) ;
		/*275*///延时播放角色播放表情
		Character_PlayExpression_Down_Queued( "Role_3",  905,  904,  3.000000f) ;
		/*276*///字幕：
		//表现：范尼撇撇嘴
		ShowSubtitleMacro( 3,  12225) ;
		/*277*///宏--角色播放常规表情，分为表情（固定表情或表情三联），对话时表情。对话时表情通常会播放3次
		Character_PlayExpression_Macro( "Role_3",  901,  904) ;
		/*278*///角色持续播放循环动作
		CharacterPlayAnimationClampForever( "Role_4",  117) ;
		/*279*///角色看向另一角色
		Character_Look_Character( "Role_2",  "Role_3") ;
		/*280*///角色播放动作后，继续播放动作
		Character_PlayAnimation_Queued_Macro( "Role_2",  56,  1) ;
		/*281*///延时播放角色播放表情
		Character_PlayExpression_Down_Queued( "Role_2",  923,  922,  3.000000f) ;
		/*282*///字幕：
		//表现：“你服用药水并不会怎么样，
		ShowSubtitleMacro( 2,  12226) ;
		/*283*///宏--角色播放常规表情，分为表情（固定表情或表情三联），对话时表情。对话时表情通常会播放3次
		Character_PlayExpression_Macro( "Role_2",  918,  922) ;
		/*284*///背景音乐
		Story_Music( 189,  100,  2,  2,  0.000000f,  1.000000f) ;
		/*285*///物件瞬移至指定坐标点
		StoryObject_Teleport( "Role_6",  "R6p2-1") ;
		/*286*///指定摄像机
		CameraEnable( "Camera_9") ;
		/*287*///摄像机移至指定坐标点
		MoveCamera( "Camera_9",  "C9p2",  0.500000f) ;
		/*288*///播放音效
		Play_SoundEffect( 6552,  1) ;
		/*289*///&GC story 17007:物件播放动作，等待播放结束然后继续播放动作
		StoryObject_PlayAnimation_Wait_PlayAnimation_Macro( "Role_6",  3011,  3012) ;
		/*290*///角色看向另一角色
		Character_Look_StoryObject( "Role_1",  "Role_6") ;
		/*291*///延时播放角色播放表情
		Character_PlayExpression_Down_Queued( "Role_1",  905,  904,  3.000000f) ;
		/*292*///字幕：
		//表现：亚诺斯嗤之以鼻地说，
		ShowSubtitleMacro( 1,  12227) ;
		/*293*///宏--角色播放常规表情，分为表情（固定表情或表情三联），对话时表情。对话时表情通常会播放3次
		Character_PlayExpression_Macro( "Role_1",  901,  904) ;
		/*294*///角色方向回正 0-向前  1-左45 2-右45
		Character_TurnHead( "Role_1",  0) ;
		/*295*///角色方向回正 0-向前  1-左45 2-右45
		Character_TurnHead( "Role_2",  0) ;
		/*296*///角色方向回正 0-向前  1-左45 2-右45
		Character_TurnHead( "Role_3",  0) ;
		/*297*///角色方向回正 0-向前  1-左45 2-右45
		Character_TurnHead( "Role_4",  0) ;
		/*298*///依据Tag来显示角色
		EnableCharacter( "Role_57") ;
		/*299*///角色持续播放动作
		CharacterPlayAnimation( "Role_57",  1) ;
		/*300*///宏--角色播放常规表情，分为表情（固定表情或表情三联），对话时表情。对话时表情通常会播放3次
		Character_PlayExpression_Macro( "Role_57",  918,  922) ;
		/*301*///角色瞬移至指定坐标点
		CharacterTeleport( "Role_1",  "R1p3") ;
		/*302*///角色瞬移至指定坐标点
		CharacterTeleport( "Role_2",  "R2p5") ;
		/*303*///角色瞬移至指定坐标点
		CharacterTeleport( "Role_3",  "R3p5") ;
		/*304*///角色瞬移至指定坐标点
		CharacterTeleport( "Role_4",  "R4p3") ;
		/*305*///角色瞬移至指定坐标点
		CharacterTeleport( "Role_5",  "R5p3") ;
		/*306*///物件瞬移至指定坐标点
		StoryObject_Teleport( "Role_6",  "R6p3") ;
		/*307*///角色持续播放动作
		CharacterPlayAnimation( "Role_1",  1) ;
		/*308*///角色持续播放动作
		CharacterPlayAnimation( "Role_2",  14) ;
		/*309*///角色持续播放动作
		CharacterPlayAnimation( "Role_3",  2) ;
		/*310*///角色持续播放动作
		CharacterPlayAnimation( "Role_4",  2) ;
		/*311*/
		StoryObject_PlayAnim( "Role_6",  1) ;
		/*312*///宏--角色播放常规表情，分为表情（固定表情或表情三联），对话时表情。对话时表情通常会播放3次
		Character_PlayExpression_Macro( "Role_1",  918,  922) ;
		/*313*///宏--角色播放常规表情，分为表情（固定表情或表情三联），对话时表情。对话时表情通常会播放3次
		Character_PlayExpression_Macro( "Role_2",  918,  922) ;
		/*314*///宏--角色播放常规表情，分为表情（固定表情或表情三联），对话时表情。对话时表情通常会播放3次
		Character_PlayExpression_Macro( "Role_3",  918,  922) ;
		/*315*///宏--角色播放常规表情，分为表情（固定表情或表情三联），对话时表情。对话时表情通常会播放3次
		Character_PlayExpression_Macro( "Role_4",  934,  904) ;
		/*316*///角色移动到坐标
		CharacterMove( "Role_57",  "R57p2",  5,  0.8f,  1) ;
		/*317*///指定摄像机
		CameraEnable( "Camera_10") ;
		/*318*///摄像机移至指定坐标点
		MoveCamera( "Camera_10",  "C10p2",  5.000000f) ;
		/*319*///字幕：
		//表现：涅夫喃喃自语。
		ShowSubtitleMacro( 57,  12228) ;
		/*320*///背景音乐
		Story_Music( 51,  51,  2,  2,  0.000000f,  1.000000f) ;
		/*321*///字幕：
		//表现：
		//* 涅夫突然出现，吓了范尼一跳。
		ShowSubtitleMacro( 57,  12229) ;
		/*322*///等待角色移动结束
		WaitCharacterMove( "Role_57",  "R57p2") ;
		/*323*///角色方向回正 0-向前  1-左45 2-右45
		Character_TurnHead( "Role_57",  4,  0.600000f,  4.000000f) ;
		/*324*///角色持续播放表情，在上一个表情之后播放
		Character_PlayExpression_Up_Queued( "Role_57",  902,  901,  1.000000f) ;
		/*325*///字幕：
		//表现：“你吓着我啦。”
		ShowSubtitleMacro( 57,  12230) ;
		/*326*///字幕：
		//表现：范尼说。
		ShowSubtitleMacro( 57,  12231) ;
		/*327*///字幕：
		//表现：“你们的大厅里应该有时钟才对。”
		ShowSubtitleMacro( 57,  12232) ;
		/*328*///角色方向回正 0-向前  1-左45 2-右45
		Character_TurnHead( "Role_57",  0) ;
		/*329*///角色瞬移至指定坐标点
		CharacterTeleport( "Role_57",  "R57p3") ;
		/*330*///角色朝向
		CharacterRotateToCharacter( "Role_1",  "Role_57",  0.000000f) ;
		/*331*///角色朝向
		CharacterRotateToCharacter( "Role_2",  "Role_57",  0.000000f) ;
		/*332*///角色朝向
		CharacterRotateToCharacter( "Role_3",  "Role_57",  0.000000f) ;
		/*333*///角色朝向
		CharacterRotateToCharacter( "Role_4",  "Role_57",  0.000000f) ;
		/*334*///角色移动到坐标
		CharacterMove( "Role_57",  "R57p4",  5,  0.8f,  1) ;
		/*335*///指定摄像机
		CameraEnable( "Camera_11") ;
		/*336*///摄像机开始看向指定点
		CameraStartToLookAtPoint( "Camera_11",  "C11T1") ;
		/*337*///摄像机移至指定坐标点
		MoveCamera( "Camera_11",  "C11p2",  8.000000f) ;
		/*338*///游戏内时间经过 单位：秒
		Sleep( 1.000000f) ;
		/*339*///等待角色移动结束
		WaitCharacterMove( "Role_57",  "R57p4") ;
		/*340*///角色转向指定角度 0默认从A-B的矢量方向 1左 2右
		CharacterRotateToAngle( "Role_57",  280.000000f,  0.000000f) ;
		/*341*///字幕：
		//表现：涅夫说，
		ShowSubtitleMacro( 57,  12233) ;
		/*342*///字幕：
		//表现：“我就是专门来陪人的。”
		ShowSubtitleMacro( 57,  12234) ;
		/*343*///字幕：
		//表现：涅夫说。
		ShowSubtitleMacro( 57,  12235) ;
		/*344*///字幕：
		//表现：“我只是在帮他们。”
		ShowSubtitleMacro( 57,  12236) ;
		/*345*///角色移动到坐标
		CharacterMove( "Role_57",  "R57p5",  5,  1.000000f,  1) ;
		/*346*///游戏内时间经过 单位：秒
		Sleep( 1.000000f) ;
		/*347*///依据Tag来隐藏角色
		DisableCharacter( "Role_57") ;
		/*348*///角色朝向
		CharacterRotateToAngle( "Role_1",  110.000000f,  0.000000f) ;
		/*349*///角色朝向
		CharacterRotateToAngle( "Role_2",  130.000000f,  0.000000f) ;
		/*350*///角色朝向
		CharacterRotateToAngle( "Role_3",  85.000000f,  0.000000f) ;
		/*351*///角色朝向
		CharacterRotateToAngle( "Role_4",  70.000000f,  0.000000f) ;
		/*352*///物件朝向
		StoryObject_RotateTo_Angle( "Role_6",  100.000000f,  0.000000f) ;
		/*353*///角色方向回正 0-向前  1-左45 2-右45
		Character_TurnHead( "Role_1",  4,  0.400000f,  4.000000f) ;
		/*354*///角色方向回正 0-向前  1-左45 2-右45
		Character_TurnHead( "Role_2",  4,  0.400000f,  4.000000f) ;
		/*355*///角色方向回正 0-向前  1-左45 2-右45
		Character_TurnHead( "Role_3",  4,  0.400000f,  4.000000f) ;
		/*356*///角色方向回正 0-向前  1-左45 2-右45
		Character_TurnHead( "Role_4",  4,  0.400000f,  4.000000f) ;
		/*357*///指定摄像机
		CameraEnable( "Camera_12") ;
		/*358*///摄像机移至指定坐标点
		MoveCamera( "Camera_12",  "C12p2",  15.000000f) ;
		/*359*///延时播放角色播放表情
		Character_PlayExpression_Down_Queued( "Role_1",  905,  904,  3.000000f) ;
		/*360*///字幕：
		//表现：“失礼了。”
		ShowSubtitleMacro( 1,  12237) ;
		/*361*///宏--角色播放常规表情，分为表情（固定表情或表情三联），对话时表情。对话时表情通常会播放3次
		Character_PlayExpression_Macro( "Role_1",  918,  904) ;
		/*362*///角色看向另一角色
		Character_Look_Character( "Role_1",  "Role_2") ;
		/*363*///角色看向另一角色
		Character_Look_Character( "Role_3",  "Role_2") ;
		/*364*///角色看向另一角色
		Character_Look_Character( "Role_4",  "Role_2") ;
		/*365*///物件看向另一角色
		StoryObject_Look_Character( "Role_6",  "Role_2") ;
		/*366*///延时播放角色播放表情
		Character_PlayExpression_Down_Queued( "Role_2",  905,  904,  3.000000f) ;
		/*367*///字幕：
		ShowSubtitleMacro( 2,  12238) ;
		/*368*///宏--角色播放常规表情，分为表情（固定表情或表情三联），对话时表情。对话时表情通常会播放3次
		Character_PlayExpression_Macro( "Role_2",  918,  904) ;
		/*369*///强制暂停并等待屏幕按下继续
		BackWaitAnyKey() ;
		/*370*///指定摄像机
		CameraEnable( "Camera_12-1") ;
		/*371*///摄像机开始看向指定点
		CameraStartToLookAtPoint( "Camera_12-1",  "C12-1T1") ;
		/*372*///摄像机移至指定坐标点
		MoveCamera( "Camera_12-1",  "C12-1p2",  8.000000f) ;
		/*373*///角色看向另一角色
		Character_Look_Character( "Role_2",  "Role_3") ;
		/*374*///角色持续播放表情，在上一个表情之后播放
		Character_PlayExpression_Up_Queued( "Role_2",  902,  901,  1.000000f) ;
		/*375*///延时播放角色播放表情
		Character_PlayExpression_Down_Queued( "Role_2",  914,  913,  3.000000f) ;
		/*376*///字幕：
		//表现：“还有约会……”
		ShowSubtitleMacro( 2,  12239) ;
		/*377*///宏--角色播放常规表情，分为表情（固定表情或表情三联），对话时表情。对话时表情通常会播放3次
		Character_PlayExpression_Macro( "Role_2",  901,  913) ;
		/*378*///角色看向另一角色
		Character_Look_Character( "Role_2",  "Role_1") ;
		/*379*///角色看向另一角色
		Character_Look_Character( "Role_3",  "Role_1") ;
		/*380*///角色看向另一角色
		Character_Look_Character( "Role_4",  "Role_1") ;
		/*381*///角色方向回正 0-向前  1-左45 2-右45
		Character_TurnHead( "Role_1",  4,  0.400000f,  8.000000f) ;
		/*382*///角色持续播放表情
		Character_PlayExpression_Up( "Role_1",  924) ;
		/*383*///延时播放角色播放表情
		Character_PlayExpression_Down_Queued( "Role_1",  923,  922,  3.000000f) ;
		/*384*///角色播放动作后，继续播放动作
		Character_PlayAnimation_Queued_Macro( "Role_1",  69,  1) ;
		/*385*///字幕：
		//表现：亚诺斯看着地板
		ShowSubtitleMacro( 1,  12240) ;
		/*386*///宏--角色播放常规表情，分为表情（固定表情或表情三联），对话时表情。对话时表情通常会播放3次
		Character_PlayExpression_Macro( "Role_1",  924,  922) ;
		/*387*///指定摄像机
		CameraEnable( "Camera_12-2") ;
		/*388*///摄像机开始看向指定点
		CameraStartToLookAtPoint( "Camera_12-2",  "C12-2T1") ;
		/*389*///摄像机移至指定坐标点
		MoveCamera( "Camera_12-2",  "C12-2p2",  8.000000f) ;
		/*390*///角色持续播放表情，在上一个表情之后播放
		Character_PlayExpression_Up_Queued( "Role_2",  903,  901,  1.000000f) ;
		/*391*///延时后角色将返回上一个表情
		Character_PlayExpression_Down_Queued( "Role_2",  955,  904,  1.000000f) ;
		/*392*///游戏内时间经过 单位：秒
		Sleep( 1.000000f) ;
		/*393*///角色持续播放表情，在上一个表情之后播放
		Character_PlayExpression_Up_Queued( "Role_1",  902,  901,  1.000000f) ;
		/*394*///宏--角色播放常规表情，分为表情（固定表情或表情三联），对话时表情。对话时表情通常会播放3次
		Character_PlayExpression_Macro( "Role_3",  901,  904) ;
		/*395*///宏--角色播放常规表情，分为表情（固定表情或表情三联），对话时表情。对话时表情通常会播放3次
		Character_PlayExpression_Macro( "Role_4",  901,  904) ;
		/*396*///角色看向另一角色
		Character_Look_Character( "Role_1",  "Role_2") ;
		/*397*///角色看向另一角色
		Character_Look_Character( "Role_3",  "Role_2") ;
		/*398*///角色看向另一角色
		Character_Look_Character( "Role_4",  "Role_2") ;
		/*399*///延时播放角色播放表情
		Character_PlayExpression_Down_Queued( "Role_2",  905,  904,  3.000000f) ;
		/*400*///字幕：
		//表现：“再见。”
		ShowSubtitleMacro( 2,  12241) ;
		/*401*///宏--角色播放常规表情，分为表情（固定表情或表情三联），对话时表情。对话时表情通常会播放3次
		Character_PlayExpression_Macro( "Role_2",  901,  904) ;
		/*402*///角色看向另一角色
		Character_Look_Character( "Role_2",  "Role_1") ;
		/*403*///角色看向另一角色
		Character_Look_Character( "Role_3",  "Role_1") ;
		/*404*///角色看向另一角色
		Character_Look_Character( "Role_4",  "Role_1") ;
		/*405*///角色方向回正 0-向前  1-左45 2-右45
		Character_TurnHead( "Role_1",  0) ;
		/*406*///角色持续播放表情，在上一个表情之后播放
		Character_PlayExpression_Up_Queued( "Role_1",  903,  901,  3.000000f) ;
		/*407*///延时播放角色播放表情
		Character_PlayExpression_Down_Queued( "Role_1",  905,  904,  3.000000f) ;
		/*408*///字幕：
		//表现：“我们也要赶在舞会开始前做完所有的事儿。”
		ShowSubtitleMacro( 1,  12242) ;
		/*409*///宏--角色播放常规表情，分为表情（固定表情或表情三联），对话时表情。对话时表情通常会播放3次
		Character_PlayExpression_Macro( "Role_1",  901,  904) ;
		/*410*///角色看向另一角色
		Character_Look_Character( "Role_2",  "Role_3") ;
		/*411*///角色看向另一角色
		Character_Look_Character( "Role_4",  "Role_3") ;
		/*412*///物件看向另一角色
		StoryObject_Look_Character( "Role_6",  "Role_3") ;
		/*413*///角色播放动作后，继续播放动作
		Character_PlayAnimation_Queued_Macro( "Role_3",  56,  1) ;
		/*414*///延时播放角色播放表情
		Character_PlayExpression_Down_Queued( "Role_3",  905,  904,  3.000000f) ;
		/*415*///字幕：
		ShowSubtitleMacro( 3,  12243) ;
		/*416*///宏--角色播放常规表情，分为表情（固定表情或表情三联），对话时表情。对话时表情通常会播放3次
		Character_PlayExpression_Macro( "Role_3",  901,  904) ;
		/*417*///角色看向另一角色
		Character_Look_Character( "Role_1",  "Role_3") ;
		/*418*///角色持续播放表情，在上一个表情之后播放
		Character_PlayExpression_Up_Queued( "Role_1",  902,  901,  1.000000f) ;
		/*419*///延时后角色将返回上一个表情
		Character_PlayExpression_Down_Queued( "Role_1",  954,  904,  1.000000f) ;
		/*420*///游戏内时间经过 单位：秒
		Sleep( 1.000000f) ;
		/*421*///摄像机 - 屏幕颜色渐变过渡
		CameraFadeTo( 1.000000f,  0.000000f) ;
		/*422*///角色前往另一剧本
		PlayStory(7001, "ME17008") ;
	}
}
