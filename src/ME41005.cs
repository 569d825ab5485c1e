/*
 * Plays one scripted scene by issuing a fixed list of calls inherited from M_StoryBase, all inside
 * the InitStories override. Actors, cameras, way-points, effects and story objects are named only
 * by strings such as Role_53, Camera_6-2 or R53p5-1, so these strings are the whole link to the
 * scene. Calls pass literal ids for animations, expressions, subtitles, sounds and items, and no
 * returned value is ever used. Timing comes only from order. Moves are started and later awaited
 * by role and point name, and sleeps and key waits pace the lines. Fades to black cover the
 * opening setup, the switch to Role_53 alone, and the final BackToExplore.
 */
using UnityEngine;


/// <summary>
/// Declares no fields of its own, so anything kept between these calls lives in the base class.
/// </summary>
public class ME41005 : M_StoryBase {

		/// <summary>
		/// The body has no branches, loops or early returns, so every run issues the same calls in
		/// the same order. Moving a statement changes when it is issued relative to the sleeps and
		/// waits around it.
		/// </summary>
		protected override void InitStories()
		{
				//剧情前灯光的调整
				ChangeAmbientLight(63,82,110);
				//播放音乐
				Story_Music(189,100,2,0,0f,1f);
				
				//黑幕
				CameraFadeTo(1f,0f);
				
				//摄像机对准那3个角色
				CameraEnable("Camera_1");
				
				//角色待机0
				EnableCharacter("Role_1");
				EnableCharacter("Role_3");
				EnableCharacter("Role_4");
				EnableCharacter("Role_53");
				EnableCharacter("Role_63");
				// Each of the five roles gets animation 1 here. Many later queued pairs, such as
				// 9,1, 54,1 or 15,1, end on this same id.
				CharacterPlayAnimation("Role_1",1);
				CharacterPlayAnimation("Role_3",1);
				CharacterPlayAnimation("Role_4",1);
				CharacterPlayAnimation("Role_53",1);
				CharacterPlayAnimation("Role_63",1);

				//停止眼神动作
				Character_PlayExpression_Macro("Role_1",918,922);
				// All five roles start with expression pair 918,922. The same pair is used again
				// later to settle a role's face after several of its lines.
				Character_PlayExpression_Macro("Role_3",918,922);
				Character_PlayExpression_Macro("Role_4",918,922);
				Character_PlayExpression_Macro("Role_53",918,922);
				Character_PlayExpression_Macro("Role_63",918,922);
				// Roles 53 and 63 start toward R53p3 and R63p3 while the screen is still black,
				// one with MoveType.Run and 1.2f, the other with MoveType.Walk and 1f. The enum
				// values are cast to int to fit the int parameter.
				CharacterMove("Role_53","R53p3",(int)MoveType.Run,1.2f);
				CharacterMove("Role_63","R63p3",(int)MoveType.Walk,1f);
				
				//摄像机朝向角色1
				MoveCamera("Camera_1","C1p2",5.0f);
				
				//黑屏升起
				CameraFadeTo(0f,2f);
				// The opening fade is issued with 1f,0f and this one with 0f,2f. With the
				// one-second sleep between them, the first subtitle is issued only after the fade
				// back has been started.
				Sleep(1f);
				
				//角色说：“……”
				Character_PlayExpression_Down_Queued("Role_1",906,904,3f);
				// The first argument of every subtitle call is the speaker's role number, 1, 53 or
				// 63, except for 214, which none of the five enabled roles has. Each HideSubtitle
				// in this file comes after a plain ShowSubtitle and a key wait or sleep, never
				// straight after the Macro form.
				ShowSubtitle(1,42124);
				
				//播放音效
				Story_Music(6,100,2,0,0f,1f);
				// Story_Music is called with 189 at the start and with 6 here, both times with the
				// same last four arguments. The only Story_Music_Off comes just before the first
				// pair of 214 lines.
				Scene_Sound(171,1,0.6f);
				
				//sleep3秒
				Sleep(3f);
				// Teleporting to the same points the opening moves were aimed at fixes both roles
				// there after the three-second sleep, however far those moves have got.
				CharacterTeleport("Role_53","R53p3");
				CharacterTeleport("Role_63","R63p3");
				
				//角色53、63朝向角色1
				Character_Look_Character("Role_53","Role_1");
				Character_Look_Character("Role_63","Role_1");
				
				//角色53跑到R53p4，角色63走到R63p4，角色1跑到R1p2，角色3跑到R3p2，角色4跑到R4p2
				CharacterMove("Role_53","R53p4",(int)MoveType.Run,1f);
				CharacterMove("Role_63","R63p4",(int)MoveType.Walk,1f);
				CharacterMove("Role_1","R1p2",(int)MoveType.Run,1f);
				// Only Roles 3 and 4 pass a fifth argument, 2. Every target in this group is later
				// awaited with WaitCharacterMove using the same role and point name, so a renamed
				// point has to change in both places.
				CharacterMove("Role_3","R3p2",(int)MoveType.Run,1f,2);
				CharacterMove("Role_4","R4p2",(int)MoveType.Run,1f,2);
				
				//角色3、4停止眼神动作
				Character_PlayExpression_Macro("Role_3",936,937);
				Character_PlayExpression_Macro("Role_4",936,937);
				
				//摄像机对准角色1，角色1身后的Target
				CameraEnable("Camera_2");
				// Cameras that get a look-at point get it after CameraEnable and before
				// MoveCamera. Others, such as Camera_5 and Camera_9, are only enabled and moved.
				CameraStartToLookAtPoint("Camera_2","C2T1");
				MoveCamera("Camera_2","C2p2",20f);
				
				//角色1眼神动作（角色1在跑步）
				WaitAnyKey();
				HideSubtitle();
				Character_PlayExpression_Macro("Role_1",918,904);
				
				//等待角色1到达R1p2
				WaitCharacterMove("Role_1","R1p2");
				
				//等待角色3到达R3p2
				WaitCharacterMove("Role_3","R3p2");
				// Each look toward Role_63 for Roles 3 and 4 is issued only after that role's
				// WaitCharacterMove, so it comes after the arrival check for its run.
				Character_Look_Character("Role_3","Role_63");
				
				//等待角色4到达R4p2
				WaitCharacterMove("Role_4","R4p2");
				Character_Look_Character("Role_4","Role_63");
				
				//角色1播放一次52，53
				Character_PlayAnimation_Queued_Macro("Role_1",52,53);
				
				//角色1眼神动作（惊讶讶）
				Character_PlayExpression_Up_Queued("Role_1",935,936,0.3f);
				// Most spoken lines follow one pattern: a Character_PlayExpression_Down_Queued on
				// the speaker ending in 3f, then a subtitle call with the same role number, often
				// followed by Character_PlayExpression_Macro. Keep the expression call and its
				// subtitle together when moving or removing a line.
				Character_PlayExpression_Down_Queued("Role_1",923,922,3f);
				ShowSubtitleMacro(1,42125);
				
				//等待角色53到达R53p4，角色63到达R63p4
				WaitCharacterMove("Role_53","R53p4");
				WaitCharacterMove("Role_63","R63p4");
				
				//角色1播放54，1
				Character_PlayAnimation_Queued_Macro("Role_1",54,1);
				
				//角色3，4，1朝向角色63
				Character_Look_Character("Role_3","Role_63");
				Character_Look_Character("Role_4","Role_63");
				Character_Look_Character("Role_1","Role_63");
				
				//角色1眼神动作（惊讶讶）
				Character_PlayExpression_Down_Queued("Role_1",905,904,3f);
				ShowSubtitleMacro(1,42126);
				
				//角色1播放眼神动作（开朗）
				Character_PlayExpression_Macro("Role_1",936,937);
				
				//角色瞬间移动
				CharacterTeleport("Role_1","R1p3");
				// All five roles are teleported to new points before the cut to Camera_3, so the
				// shot begins from set positions whatever the earlier moves left.
				CharacterTeleport("Role_3","R3p3");
				CharacterTeleport("Role_4","R4p3");
				CharacterTeleport("Role_53","R53p5");
				CharacterTeleport("Role_63","R63p5");
				
				//摄像机对准角色63，角色63身后的Target
				CameraEnable("Camera_3");
				CameraStartToLookAtPoint("Camera_3","C3T1");
				MoveCamera("Camera_3","C3p2",20f);
				
				//角色63眼神动作（微笑，思考）
				Character_PlayExpression_Up_Queued("Role_63",919,918,2f);
				// Up_Queued and Down_Queued each take their own final float, here 2f and 1f, and
				// the one-second sleep follows before the next line. The same group of Up, Down
				// and Sleep(1f) recurs before several later lines.
				Character_PlayExpression_Down_Queued("Role_63",955,904,1f);
				Sleep(1f);
				
				//角色63眼神动作（微笑）
				Character_PlayExpression_Down_Queued("Role_63",905,904,3f);
				ShowSubtitleMacro(63,42127);
				
				//角色63眼神动作（开朗）
				Character_PlayExpression_Up_Queued("Role_63",919,918,0.3f);
				
				//角色63朝向角色53，角色53朝向角色63
				Character_Look_Character("Role_63","Role_53");
				Character_Look_Character("Role_53","Role_63");
				
				//角色63播放56，1
				Character_PlayAnimation_Queued_Macro("Role_63",56,1);
				
				//角色63眼神动作（发怒）
				Character_PlayExpression_Down_Queued("Role_63",905,904,3f);
				ShowSubtitleMacro(63,42128);
				Character_PlayExpression_Macro("Role_63",918,904);
				
				//角色下移
				CharacterTeleport("Role_53","R53p5-1");
				// Role_53's points go R53p5, then R53p5-1, -2, -3 and -4, then R53p6 and R53p7, in
				// that order through the scene. Role_63 follows the same suffix pattern up to
				// R63p5-2 before walking to R63p6.
				CharacterTeleport("Role_63","R63p5-1");
				
				//角色63、53朝向角色1
				Character_Look_Character("Role_63","Role_1");
				Character_Look_Character("Role_53","Role_1");
				
				//角色1转向angle45
				CharacterRotateToAngle("Role_1",45,0);
				
				//摄像机对准角色1，角色1身后的Target
				CameraEnable("Camera_3-1");
				CameraStartToLookAtPoint("Camera_3-1","C3-1T1");
				MoveCamera("Camera_3-1","C3-1p2",20f);
				
				//角色1眼神动作（哼~）
				Character_PlayExpression_Up_Queued("Role_1",902,901,1f);
				Character_PlayExpression_Down_Queued("Role_1",954,904,1f);
				Sleep(1f);
				
				//角色1在R1p3张望一下
				Character_TurnHead("Role_1",3,0.6f,4f);
				// The head turns with direction 3 and then 4 are each followed by a one-second
				// sleep, so they are issued a second apart. Most other four-argument TurnHead
				// calls here have no sleep after them.
				Sleep(1f);
				Character_TurnHead("Role_1",4,0.6f,4f);
				Sleep(1f);
				
				//角色1眼神动作（微笑）
				Character_Look_Character("Role_1","Role_63");
				Character_Look_Character("Role_3","Role_63");
				Character_Look_Character("Role_4","Role_63");
				Character_PlayExpression_Down_Queued("Role_1",905,904,3f);
				ShowSubtitleMacro(1,42129);
				
				//角色1眼神动作（严肃）
				Character_PlayExpression_Macro("Role_1",901,904);
				
				//角色63眼神动作（开心开心开心）
				Character_PlayExpression_Up_Queued("Role_63",935,934,3f);
				
				//角色63播放111，1
				Character_PlayAnimation_Queued_Macro("Role_63",111,1);
				
				//角色53眼神动作（哼哼~）
				Character_PlayExpression_Up_Queued("Role_53",919,918,1f);
				Character_PlayExpression_Down_Queued("Role_53",955,904,1f);
				Sleep(1f);
				
				//角色53眼神动作（微笑）
				Character_Look_Character("Role_1","Role_53");
				Character_Look_Character("Role_3","Role_53");
				Character_Look_Character("Role_4","Role_53");
				Character_PlayExpression_Down_Queued("Role_53",905,904,3f);
				ShowSubtitleMacro(53,42130);
				
				//角色53播放56，1
				Character_PlayAnimation_Queued_Macro("Role_53",56,1);
				
				//角色53眼神动作（惊讶讶）
				Character_PlayExpression_Down_Queued("Role_53",923,922,3f);
				ShowSubtitleMacro(53,42131);
				
				//角色53眼神动作（惊讶讶）
				Character_PlayExpression_Down_Queued("Role_53",923,922,3f);
				ShowSubtitleMacro(53,42132);
				
				//角色53眼神动作（开朗）
				Character_PlayExpression_Macro("Role_53",918,922);
				
				//角色1、3、4头部归正
				Character_TurnHead("Role_1",0);
				// TurnHead with a single 0 is the form used to reset heads before shot changes and
				// teleports. The four-argument form takes a direction number and two floats, and
				// it also appears with 0 for Role_53 later.
				Character_TurnHead("Role_3",0);
				Character_TurnHead("Role_4",0);
				
				//角色1眼神动作（哼~ 大笑，惊讶讶惊讶讶）
				Character_PlayExpression_Up_Queued("Role_1",902,942,0.3f);
				// Roles 3 and 4 get identical Up and Down expressions here, and below they get the
				// same queued 7,8 as Role_1.
				Character_PlayExpression_Up_Queued("Role_3",942,934,3f);
				Character_PlayExpression_Up_Queued("Role_4",942,934,3f);
				Character_PlayExpression_Down_Queued("Role_3",944,934,1f);
				Character_PlayExpression_Down_Queued("Role_4",944,934,1f);
				
				//角色1、3、4播放7，8（笑音效）
				Character_PlayAnimation_Queued_Macro("Role_1",7,8);
				Character_PlayAnimation_Queued_Macro("Role_3",7,8);
				Character_PlayAnimation_Queued_Macro("Role_4",7,8);
				
				//切到Camera_5，全身
				CameraEnable("Camera_5");
				// The last MoveCamera argument ranges from 0.5f here to 40f for Camera_7. It is
				// passed once as the int 10, for Camera_6-2.
				MoveCamera("Camera_5","C5p2",0.5f);
				
				//角色1眼神动作（微笑）
				Character_PlayExpression_Down_Queued("Role_1",945,944,3f);
				ShowSubtitleMacro(1,42133);
				
				//角色3、4朝向角色1
				Character_Look_Character("Role_3","Role_1");
				Character_Look_Character("Role_4","Role_1");
				
				//角色1播放9，1
				Character_PlayAnimation_Queued_Macro("Role_1",9,1);
				
				//角色3播放9，1，角色4播放9，2
				Character_PlayAnimation_Queued_Macro("Role_3",9,1);
				// Role_4 ends its queued 9 on 2, while Roles 1 and 3 end theirs on 1.
				Character_PlayAnimation_Queued_Macro("Role_4",9,2);
				
				//角色1眼神动作（厉害吧！）
				Character_PlayExpression_Up_Queued("Role_1",919,918,0.3f);
				Character_PlayExpression_Down_Queued("Role_1",945,922,3f);
				ShowSubtitleMacro(1,42134);
				
				//角色1眼神动作（开朗）
				Character_PlayExpression_Macro("Role_1",918,922);
				
				//角色下移
				CharacterTeleport("Role_3","R3p3-1");
				
				//角色1、3、4朝向角色53
				Character_Look_Character("Role_1","Role_53");
				Character_Look_Character("Role_3","Role_53");
				Character_Look_Character("Role_4","Role_53");
				// Role_63 is turned toward Role_53 as well, so all four other roles face the
				// speaker for the Camera_6 shot.
				Character_Look_Character("Role_63","Role_53");
				
				//摄像机对准角色53，角色53身后的Target
				CameraEnable("Camera_6");
				CameraStartToLookAtPoint("Camera_6","C6T1");
				MoveCamera("Camera_6","C6p2",20f);
				
				//角色53眼神动作（微笑，思考）
				Character_PlayExpression_Up_Queued("Role_53",919,918,1f);
				Character_PlayExpression_Down_Queued("Role_53",954,904,1f);
				Sleep(1f);
				
				//角色53眼神动作（微笑）
				Character_PlayExpression_Down_Queued("Role_53",905,904,3f);
				ShowSubtitleMacro(53,42135);
				
				//角色53播放56，1
				Character_PlayAnimation_Queued_Macro("Role_53",56,1);
				
				//角色53眼神动作（微笑）
				Character_PlayExpression_Down_Queued("Role_53",905,904,3f);
				ShowSubtitleMacro(53,42136);
				
				//角色63向左3看
				Character_TurnHead("Role_63",2,0.4f,4f);
				
				//角色53播放13，14
				Character_PlayAnimation_Queued_Macro("Role_53",13,14);
				
				//角色53眼神动作（开心开心）
				Character_PlayExpression_Up_Queued("Role_53",919,918,0.3f);
				Character_PlayExpression_Down_Queued("Role_53",923,922,3f);
				ShowSubtitleMacro(53,42137);
				
				//角色53头部朝向角色1
				Character_TurnHead("Role_53",1,0.4f,4f);
				
				//角色53眼神动作（开心开心，惊讶）
				Character_PlayExpression_Up_Queued("Role_53",930,929,3f);
				Character_PlayExpression_Down_Queued("Role_53",923,922,3f);
				ShowSubtitleMacro(53,42138);
				
				//角色53眼神动作（惊讶）
				Character_PlayExpression_Macro("Role_53",929,922);
				
				//角色3播放13，14
				Character_PlayAnimation_Queued_Macro("Role_3",13,14);
				
				//角色3、4朝向角色1
				Character_Look_Character("Role_3","Role_1");
				Character_Look_Character("Role_4","Role_1");
				
				//切到Camera_6-2，特写
				CameraEnable("Camera_6-2");
				MoveCamera("Camera_6-2","C6-2p2",10);
				
				//播放第8张图
				CreateEffect_Character("Role_1",2009,"FU-Bone002");
				// Effect ids 2009 and 2010 are attached to FU-Bone002 and FU-Bone004 of Role_1.
				// The later DestroyEffect_Character calls name the same role, id and bone, so all
				// three values must stay in step.
				CreateEffect_Character("Role_1",2010,"FU-Bone004");
				
				//角色1保持住眼神动作（大笑）
				Character_PlayExpression_Up("Role_1",942);
				Character_PlayExpression_Down_Queued("Role_1",941,940,3f);
				ShowSubtitleMacro(1,42139);
				
				//角色1眼神动作（大笑摸摸头）
				Character_PlayExpression_Macro("Role_1",942,940);
				
				//切到Camera_6-1，特写
				CameraEnable("Camera_6-1");
				MoveCamera("Camera_6-1","C6-1p2",20f);
				
				//角色53眼神动作（惊讶讶，思考）
				Character_PlayExpression_Up_Queued("Role_53",919,918,0.3f);
				Character_PlayExpression_Down_Queued("Role_53",954,904,1f);
				Sleep(1f);
				
				//角色53看了一下角色1，去看角色1
				Character_Look_Character("Role_53","Role_1");
				
				//角色53眼神动作（惊讶）
				Character_PlayExpression_Down_Queued("Role_53",923,922,3f);
				ShowSubtitleMacro(53,42140);
				
				//角色53播放15，1
				Character_PlayAnimation_Queued_Macro("Role_53",15,1);
				
				//角色53眼神动作（惊讶）
				Character_PlayExpression_Down_Queued("Role_53",923,922,3f);
				ShowSubtitleMacro(53,42141);
				
				//角色1眼神动作（开朗）
				Character_PlayExpression_Macro("Role_1",936,937);
				
				//角色53朝向角色63
				Character_Look_Character("Role_53","Role_63");
				
				//角色53眼神动作（惊讶）
				Character_PlayExpression_Down_Queued("Role_53",923,922,3f);
				ShowSubtitleMacro(53,42142);
				
				//角色53朝向角色1
				Character_Look_Character("Role_53","Role_1");
				
				//角色53眼神动作（惊讶，委屈）
				Character_PlayExpression_Down_Queued("Role_53",923,922,3f);
				ShowSubtitleMacro(53,42143);
				
				//角色53眼神动作（开朗）
				Character_PlayExpression_Macro("Role_53",918,922);
				
				//切到Camera_7，一节点2人全身
				CameraEnable("Camera_7");
				CameraStartToLookAtPoint("Camera_7","C7T1");
				MoveCamera("Camera_7","C7p2",40f);
				
				//角色63、1朝向另一个人
				Character_Look_Character("Role_63","Role_1");
				Character_Look_Character("Role_1","Role_63");
				
				//3，4，53朝向角色63
				Character_Look_Character("Role_3","Role_63");
				Character_Look_Character("Role_4","Role_63");
				Character_Look_Character("Role_53","Role_63");
				
				//角色63眼神动作（开心）
				Character_PlayExpression_Up_Queued("Role_63",935,934,0.3f);
				
				//角色63播放111，1
				Character_PlayAnimation_Queued_Macro("Role_63",111,1);
				
				//角色63眼神动作（微笑）
				Character_PlayExpression_Down_Queued("Role_63",905,904,3f);
				ShowSubtitleMacro(63,42144);
				
				//角色63播放56，1
				Character_PlayAnimation_Queued_Macro("Role_63",56,1);
				
				//角色63眼神动作（开朗，惊讶讶）
				Character_PlayExpression_Up_Queued("Role_63",919,918,0.3f);
				Character_PlayExpression_Down_Queued("Role_63",923,922,3f);
				ShowSubtitleMacro(63,42145);
				
				//角色63眼神动作（开心，微笑）
				Character_PlayExpression_Up_Queued("Role_63",935,934,0.3f);
				Character_PlayExpression_Down_Queued("Role_63",905,904,3f);
				ShowSubtitleMacro(63,42146);
				
				//角色63头部向左3看一下，再回来
				Character_TurnHead("Role_63",2,0.4f,4f);
				
				//角色63播放111，1
				Character_PlayAnimation_Queued_Macro("Role_63",111,1);
				
				//角色63眼神动作（大笑）
				Character_PlayExpression_Up("Role_63",935);
				Character_PlayExpression_Down_Queued("Role_63",938,937,1f);
				ShowSubtitleMacro(63,42147);
				
				//角色63眼神动作（大笑）
				Character_PlayExpression_Macro("Role_63",935,937);
				
				//摄像机对准大家
				CameraEnable("Camera_9");
				// Camera_9 is moved to C9p2 here, and again later after TeleportCamera puts it
				// back at C9p1.
				MoveCamera("Camera_9","C9p2",30f);
				
				//关掉背景音乐
				Story_Music_Off(1,0f);
				
				//显示对白
				ShowSubtitleMacro(214,42148);
				// The two 214 lines are issued back to back, right after the music is turned off,
				// with no expression or animation call between them.
				ShowSubtitleMacro(214,42149);
				
				//角色63眼神动作（微笑）
				Character_PlayExpression_Up_Queued("Role_63",919,918,0.3f);
				Character_PlayExpression_Down_Queued("Role_63",944,904,2f);
				
				//角色3播放15，2
				Character_PlayAnimation_Queued_Macro("Role_3",15,2);
				
				//角色1头上的第8帧图消失  
				DestroyEffect_Character("Role_1",2009,"FU-Bone002");
				// These remove the two effects added to Role_1 for the close-up, using the same
				// ids and bone names. Later the same pair is created on Role_1 again.
				DestroyEffect_Character("Role_1",2010,"FU-Bone004");
				
				//角色瞬间移动
				Character_TurnHead("Role_53",0);
				// Every role's head is reset with TurnHead 0 before all five are teleported to new
				// points for the Camera_10 shot.
				Character_TurnHead("Role_63",0);
				Character_TurnHead("Role_1",0);
				Character_TurnHead("Role_3",0);
				Character_TurnHead("Role_4",0);
				CharacterTeleport("Role_53","R53p5-2");
				CharacterTeleport("Role_63","R63p5-2");
				CharacterTeleport("Role_1","R1p4");
				CharacterTeleport("Role_3","R3p4");
				CharacterTeleport("Role_4","R4p4");
				
				//摄像机对准角色53，角色53身后的Target
				CameraEnable("Camera_10");
				MoveCamera("Camera_10","C10p2",30f);
				
				//角色53眼神动作（思考）
				Character_PlayExpression_Up_Queued("Role_53",919,918,0.3f);
				Character_PlayExpression_Down_Queued("Role_53",926,925,3f);
				ShowSubtitleMacro(53,42150);
				
				//角色3、4朝向角色53
				Character_Look_Character("Role_1","Role_53");
				// Roles 1 and 63 are turned as well, so all four other roles face Role_53 while it
				// speaks.
				Character_Look_Character("Role_3","Role_53");
				Character_Look_Character("Role_4","Role_53");
				Character_Look_Character("Role_63","Role_53");
				
				//角色53头部朝向大家，播放13，14
				Character_TurnHead("Role_53",4,0.4f,4f);
				Character_PlayAnimation_Queued_Macro("Role_53",13,14);
				
				//角色53眼神动作（微笑）
				Character_PlayExpression_Down_Queued("Role_53",926,925,3f);
				ShowSubtitleMacro(53,42151);
				
				//角色53眼神动作（开朗）
				Character_PlayExpression_Macro("Role_53",918,925);
				
				//角色1播放58，1
				Character_PlayAnimation_Queued_Macro("Role_1",58,1);
				
				//角色1眼神动作（微笑）
				Character_PlayExpression_Down_Queued("Role_1",926,925,3f);
				ShowSubtitleMacro(1,42152);
				
				//角色1眼神动作（开朗）
				Character_PlayExpression_Macro("Role_1",936,925);
				
				//摄像机对准53
				CameraEnable("Camera_10-1");
				CameraStartToLookAtPoint("Camera_10-1","C10-1T1");
				MoveCamera("Camera_10-1","C10-1p2",30f);
				
				//角色63转向角色53
				CharacterRotateToCharacterMacro("Role_63","Role_53",0.5f,(int)LocateType.SmallCurve);
				
				//角色53、1、3、4朝向角色63 //眼神动作（问一下）
				Character_Look_Character("Role_53","Role_63");
				Character_Look_Character("Role_1","Role_63");
				Character_Look_Character("Role_3","Role_63");
				Character_Look_Character("Role_4","Role_63");
				Character_PlayExpression_Down_Queued("Role_63",923,922,3f);
				ShowSubtitleMacro(63,42153);
				
				//眼神动作（开朗）
				Character_PlayExpression_Macro("Role_63",918,922);
				
				//角色63头部归正
				Character_TurnHead("Role_63",0);
				
				//角色63眼神动作（开心）
				Character_PlayExpression_Up_Queued("Role_63",919,918,0.3f);
				
				//角色63往前走到R63p6
				CharacterMoveAndWait("Role_63","R63p6",(int)MoveType.Walk,0.5f);
				
				//角色53播放15，1
				Character_PlayAnimation_Queued_Macro("Role_53",15,1);
				
				//角色63眼神动作（惊讶）
				Character_PlayExpression_Down_Queued("Role_63",923,922,3f);
				// The walk to R63p6 above uses the only CharacterMoveAndWait in this file and has
				// no separate WaitCharacterMove. It is issued before this line.
				ShowSubtitleMacro(63,42154);
				
				//角色63眼神动作（开朗）
				Character_PlayExpression_Macro("Role_63",918,922);
				
				//角色53轴向调整到angle55
				CharacterRotateToAngle("Role_53",55,0f);
				
				//摄像机对准53
				CameraEnable("Camera_10-2");
				MoveCamera("Camera_10-2","C10-2p2",30f);
				
				//角色53头部朝向大家
				Character_TurnHead("Role_53",2,0.4f,4f);
				// This line is shown between two Role_53 head turns, direction 2 and then 0, and
				// the one-second sleep follows the second turn.
				ShowSubtitleMacro(53,42155);
				
				//角色53头部归正
				Character_TurnHead("Role_53",0,0.4f,4f);
				Sleep(1f);
				
				//角色瞬间移动
				CharacterTeleport("Role_1","R1p5");
				// Only Roles 1, 3 and 4 are moved here; Roles 53 and 63 keep their current places.
				CharacterTeleport("Role_3","R3p5");
				CharacterTeleport("Role_4","R4p5");
				
				//摄像机对准角色63，角色63身后的Target
				CameraEnable("Camera_11-1");
				
				//播放音效
				Play_SoundEffect(5157,1);
				
				//角色63播放482，483
				Character_PlayAnimation_Queued_Macro("Role_63",482,483);
				
				//角色63眼神动作（开心，微笑）
				Character_PlayExpression_Up_Queued("Role_63",942,903,3f);
				Character_PlayExpression_Down_Queued("Role_63",944,904,3f);
				// No HideSubtitle is issued between this plain call, the plain call for 42156
				// further on, and the WaitAnyKey and HideSubtitle after both.
				ShowSubtitle(63,42157);
				
				//角色1眼神动作（微笑）
				Sleep(1f);
				Character_PlayExpression_Macro("Role_1",942,944);
				
				//角色3眼神动作（微笑）
				Character_PlayExpression_Macro("Role_3",942,944);
				
				//角色4眼神动作（微笑）
				Character_PlayExpression_Macro("Role_4",942,944);
				
				//角色63眼神动作（微笑）
				Character_PlayExpression_Macro("Role_63",903,904);
				
				//角色1播放7，8（笑音效）
				Character_PlayAnimation_Queued_Macro("Role_1",7,8);
				
				//角色3播放7，8（笑音效）
				Character_PlayAnimation_Queued_Macro("Role_3",7,8);
				
				//角色4播放7，8（笑音效）
				Character_PlayAnimation_Queued_Macro("Role_4",7,8);
				
				//角色63轴向30
				CharacterRotateToAngle("Role_63",30,0f);
				
				//角色53播放92
				CharacterPlayAnimation("Role_53",92);
				
				//摄像机对准角色53，角色53的全身
				CameraEnable("Camera_11-2");
				MoveCamera("Camera_11-2","C11-2p2",30f);
				
				Sleep(2f);
				
				//角色1、3、4朝向角色53
				Character_Look_Character("Role_1","Role_53");
				Character_Look_Character("Role_3","Role_53");
				Character_Look_Character("Role_4","Role_53");
				
				//角色53眼神动作（开心，微笑）
				Character_PlayExpression_Up_Queued("Role_53",919,918,0.3f);
				Character_PlayExpression_Down_Queued("Role_53",923,922,3f);
				ShowSubtitle(53,42156);
				
				//角色53眼神动作（开朗）
				Character_PlayExpression_Macro("Role_53",918,922);
				
				//角色1、3、4朝向角色53
				Character_Look_Character("Role_1","Role_53");
				Character_Look_Character("Role_3","Role_53");
				Character_Look_Character("Role_4","Role_53");
				
				Sleep(1f);
				
				//摄像机对准角色53+角色1 角色3、4 角色63
				CameraEnable("Camera_11-3");
				CameraStartToLookAtPoint("Camera_11-3","C11-3T1");
				MoveCamera("Camera_11-3","C11-3p2",30f);
				
				//角色1眼神动作（微笑）
				Character_PlayExpression_Up_Queued("Role_1",935,934,0.3f);
				//角色3眼神动作（微笑）
				Character_PlayExpression_Up_Queued("Role_3",935,934,0.3f);
				//角色4眼神动作（微笑）
				Character_PlayExpression_Up_Queued("Role_4",935,934,0.3f);
				
				// These non-queued Down calls take one id each, and the id differs by role: 922
				// for Role_1 and 937 for Roles 3 and 4.
				Character_PlayExpression_Down("Role_1",922);
				Character_PlayExpression_Down("Role_3",937);
				Character_PlayExpression_Down("Role_4",937);
				
				WaitAnyKey();
				// This HideSubtitle follows both plain lines above, 42157 and 42156.
				HideSubtitle();
				
				//角色53播放93，1
				Character_PlayAnimation_Queued_Macro("Role_53",93,1);
				
				//角色1播放9，1（smile）
				Character_PlayAnimation_Queued_Macro("Role_1",9,1);
				
				//角色3播放9，1（smile）
				Character_PlayAnimation_Queued_Macro("Role_3",9,1);
				
				//角色4播放9，2（presentation）
				Character_PlayAnimation_Queued_Macro("Role_4",9,2);
				
				//角色1眼神动作（微笑）
				Character_PlayExpression_Up_Queued("Role_1",935,934,0.3f);
				Character_PlayExpression_Down_Queued("Role_1",923,922,3f);
				ShowSubtitleMacro(1,42158);
				
				//角色1眼神动作（开朗）
				Character_PlayExpression_Macro("Role_1",934,922);
				
				//角色53眼神动作（惊）
				Character_TurnHead("Role_53",4,0.4f,4f);
				Character_PlayExpression_Down_Queued("Role_53",926,925,3f);
				ShowSubtitleMacro(53,42159);
				
				//角色53头部归正
				Character_TurnHead("Role_53",0,0.4f,4f);
				
				//角色53播放13，14
				Character_PlayAnimation_Queued_Macro("Role_53",13,14);
				
				//角色53眼神动作（委屈）
				Character_PlayExpression_Down_Queued("Role_53",926,925,3f);
				ShowSubtitleMacro(53,42160);
				
				//角色53眼神动作（开朗）
				Character_PlayExpression_Macro("Role_53",918,925);
				
				//角色1轴向朝向角色53
				CharacterRotateToCharacter("Role_1","Role_53",0);
				
				CharacterRotateToCharacter("Role_1","Role_53",0);
				CharacterRotateToCharacter("Role_1","Role_53",0);
				
				//角色3、4朝向角色1
				Character_Look_Character("Role_3","Role_1");
				Character_Look_Character("Role_4","Role_1");
				
				//角色3、4身上出现特效
				CreateEffect_Character("Role_4",2001,"FU-Bone002");
				// Roles 3 and 4 each receive two effect ids on the same two bones Role_1 uses,
				// FU-Bone002 and then FU-Bone004.
				CreateEffect_Character("Role_4",2002,"FU-Bone004");
				CreateEffect_Character("Role_3",2017,"FU-Bone002");
				CreateEffect_Character("Role_3",2018,"FU-Bone004");
				
				//角色1身上出现特效
				CreateEffect_Character("Role_1",2009,"FU-Bone002");
				// Role_1 gets 2009 and 2010 again, the ids that were removed from it earlier.
				CreateEffect_Character("Role_1",2010,"FU-Bone004");
				
				Character_PlayAnimation_Queued_Macro("Role_3",13,14);
				
				//摄像机对准角色1，角色1的横着的半身
				CameraEnable("Camera_12");
				MoveCamera("Camera_12","C12p2",30f);
				
				//角色1眼神动作（思考，生气）
				Character_PlayExpression_Up_Queued("Role_1",930,929,1f);
				Character_PlayExpression_Down_Queued("Role_1",955,925,1f);
				Sleep(1f);
				
				//角色1播放69，1
				Character_PlayAnimation_Queued_Macro("Role_1",69,1);
				
				//角色1眼神动作（生气）
				Character_PlayExpression_Down_Queued("Role_1",926,925,3f);
				ShowSubtitleMacro(1,42161);
				
				//角色1头部旋转，左3看，回来
				Character_TurnHead("Role_1",2,0.4f,4f);
				
				//角色1播放52，53
				Character_PlayAnimation_Queued_Macro("Role_1",52,53);
				
				//角色1眼神动作（惊讶）
				Character_PlayExpression_Up("Role_1",930);
				Character_PlayExpression_Down_Queued("Role_1",926,925,3f);
				ShowSubtitleMacro(1,42162);
				
				//角色1眼神动作（生气惊讶）
				Character_PlayExpression_Macro("Role_1",930,925);
				
				//角色3、4朝向角色53
				Character_Look_Character("Role_3","Role_53");
				Character_Look_Character("Role_4","Role_53");
				
				//角色53眼神动作（开心）
				Character_PlayExpression_Up_Queued("Role_53",919,918,0.3f);
				
				//角色53头部转向看一下
				Character_TurnHead("Role_53",4,2f,4f);
				
				//角色53眼神动作（惊讶）
				Character_PlayExpression_Down_Queued("Role_53",926,925,3f);
				ShowSubtitleMacro(53,42163);
				
				//角色1眼神动作（开心）
				Character_PlayExpression_Up_Queued("Role_1",935,934,0.3f);
				//角色1朝向角色53
				Character_Look_Character("Role_1","Role_53");
				
				//角色1播放54，1
				Character_PlayAnimation_Queued_Macro("Role_1",54,1);
				
				//角色53眼神动作（惊讶）
				Character_PlayExpression_Down_Queued("Role_53",926,925,3f);
				ShowSubtitleMacro(53,42164);
				
				//角色53眼神动作（开朗）
				Character_PlayExpression_Macro("Role_53",918,925);
				
				//角色3播放15，2
				Character_PlayAnimation_Queued_Macro("Role_3",15,2);
				
				//角色1眼神动作（开心）
				Character_PlayExpression_Up_Queued("Role_1",935,934,0.3f);
				
				//角色1眼神动作（好奇）
				Character_PlayExpression_Down_Queued("Role_1",955,937,1f);
				Sleep(1f);
				
				//角色1眼神动作（微笑）
				Character_PlayExpression_Down_Queued("Role_1",938,937,3f);
				ShowSubtitleMacro(1,42165);
				
				//角色1眼神动作（开朗）
				Character_PlayExpression_Macro("Role_1",934,937);
				
				//摄像机moveCamera1
				TeleportCamera("Camera_9","C9p1");
				
				CameraEnable("Camera_9");
				// TeleportCamera first puts Camera_9 back at C9p1, so this move to C9p2 starts
				// from that point again rather than from where the earlier move ended.
				MoveCamera("Camera_9","C9p2",30f);
				
				//平行型静态对白
				ShowSubtitleMacro(214,42166);
				// The second pair of 214 lines, like the first, comes directly after a Camera_9
				// move.
				ShowSubtitleMacro(214,42167);
				
				//角色53头部归正
				Character_TurnHead("Role_53",0);
					
				//角色下移
				CharacterTeleport("Role_3","R3p5-1");
				CharacterTeleport("Role_53","R53p5-3");
				
				//角色53轴向朝向角色1
				CharacterRotateToCharacterMacro("Role_53","Role_1",0.5f,(int)LocateType.SmallCurve);
				
				//摄像机对准角色53，角色53身后的Target
				CameraEnable("Camera_13");
				CameraStartToLookAtPoint("Camera_13","C13T1");
				MoveCamera("Camera_13","C13p2",30f);
				
				//角色53眼神动作（开朗）
				Character_PlayExpression_Macro("Role_53",918,925);
				
				// Here the subtitle follows Character_PlayExpression_Macro rather than a queued
				// Down call. The same 918,925 macro is repeated around each of Role_53's three
				// lines.
				ShowSubtitleMacro(53,42168);
				
				//角色53眼神动作（开朗）
				Character_PlayExpression_Macro("Role_53",918,925);
				
				//角色53播放16，17
				Character_PlayAnimation_Queued_Macro("Role_53",16,17);
				
				//角色53眼神动作（开朗）
				Character_PlayExpression_Macro("Role_53",918,925);
				ShowSubtitleMacro(53,42169);
				
				//角色53播放18，1
				Character_PlayAnimation_Queued_Macro("Role_53",18,1);
				
				//角色53眼神动作（开朗）
				Character_PlayExpression_Macro("Role_53",918,925);
				ShowSubtitleMacro(53,42170);
				
				//角色53眼神动作（开朗）
				Character_PlayExpression_Macro("Role_53",918,925);
				//角色53轴向调整到angle40
				CharacterRotateToAngleMacro("Role_53",40f,0.5f,(int)LocateType.SmallCurve);
				
				//角色1眼神动作（生气）
				Character_PlayExpression_Up_Queued("Role_1",935,934,0.3f);
				Character_PlayExpression_Down_Queued("Role_1",938,937,3f);
				ShowSubtitleMacro(1,42171);
				
				//角色1眼神动作（开朗）
				Character_PlayExpression_Macro("Role_1",934,937);
				
				//角色3、4朝向角色1
				Character_Look_Character("Role_3","Role_1");
				Character_Look_Character("Role_4","Role_1");
				
				//角色4、53瞬间下移
				CharacterTeleport("Role_4","R4p5-1");
				CharacterTeleport("Role_53","R53p5-4");
				
				//摄像机对准角色1，角色1身后的Target
				CameraEnable("Camera_13-1");
				MoveCamera("Camera_13-1","C13-1p2",30f);
				
				//角色1眼神动作（生气）
				Character_TurnHead("Role_1",2,0.4f,4f);
				Character_PlayExpression_Up_Queued("Role_1",930,929,1f);
				Character_PlayExpression_Down_Queued("Role_1",954,904,1f);
				Sleep(1f);
				// BackWaitAnyKey appears only here, after the one-second sleep, and no
				// HideSubtitle follows it.
				BackWaitAnyKey();
				
				//角色1播放52，53
				Character_PlayAnimation_Queued_Macro("Role_1",52,53);
				
				//角色1眼神动作（惊讶）
				Character_PlayExpression_Down_Queued("Role_1",926,925,3f);
				ShowSubtitleMacro(1,42172);
				
				//角色1眼神动作（生气惊讶）
				Character_PlayExpression_Macro("Role_1",929,925);
				
				//角色3、4朝向角色53
				Character_Look_Character("Role_3","Role_53");
				Character_Look_Character("Role_4","Role_53");
				//角色3、4眼神动作（开心，眨眼）
				Character_PlayExpression_Up_Queued("Role_3",935,934,3f);
				Character_PlayExpression_Up_Queued("Role_4",935,934,3f);
				Character_PlayAnimation_Queued_Macro("Role_3",52,53);
				// Roles 3 and 4 get the same Up expression and the same queued 52,53 animation
				// together.
				Character_PlayAnimation_Queued_Macro("Role_4",52,53);
				
				//角色53眼神动作（开心）
				Character_PlayExpression_Up_Queued("Role_53",935,934,3f);
				
				//角色53头部朝向3看一下
				Character_TurnHead("Role_53",2,0.4f,4f);
				
				Sleep(1f);
				//角色黑屏入场，遮幕
				CameraFadeTo(1f,1f);
				// After the fade to black and this one-second sleep, four roles are disabled,
				// which leaves Role_53 as the only one still enabled. Every call from here on
				// addresses Role_53, a camera or the C14T1 object.
				Sleep(1f);
				
				//角色消失
				DisableCharacter("Role_63");
				DisableCharacter("Role_1");
				DisableCharacter("Role_3");
				DisableCharacter("Role_4");
				
				//角色53头部归正
				Character_TurnHead("Role_53",0);
				
				//角色瞬间移动
				CharacterTeleport("Role_53","R53p6");
				//眼神动作（微笑）
				Character_PlayExpression_Macro("Role_53",903,904);
				
				//右手剑
				Character_Show_Item("Role_53",653,"1006");
				//角色53播放129
				CharacterPlayAnimation("Role_53",129);
				
				//瞬移目标点3开启
				StoryObject_Enable("C14T1");
				
				//摄像机对准角色53，角色53身后的target
				CameraEnable("Camera_14");
				// Camera_14 follows CameraPath1, the only path-based camera move in this file. The
				// fade back to 0f is issued right after it, and 3f is the longest fade time used
				// here.
				Camera_MovePath("Camera_14","CameraPath1");
				CameraFadeTo(0f,3f);
				
				//角色53播放133，129
				Play_SoundEffect(5021,1);
				// Both times sound 5021 is played, the queued pair 133,129 follows. It ends on
				// 129, the animation set directly before the fade-in.
				Character_PlayAnimation_Queued_Macro("Role_53",133,129);
				
				//眼神动作（微笑）
				Character_PlayExpression_Down_Queued("Role_53",905,904,3f);
				// These timed lines, 38068 to 38071, are plain ShowSubtitle calls paced by 4.5f
				// sleeps, with no key wait or HideSubtitle between them.
				ShowSubtitle(53,38068);
				
				Sleep(4.5f);
				
				//角色53眼神动作（微笑）
				Character_PlayExpression_Down_Queued("Role_53",905,904,3f);
				ShowSubtitle(53,38069);
				
				Sleep(4.5f);
				
				//音效
				Play_SoundEffect(5021,1);
				// StoryObject_Move below uses C14T1, which is enabled only just before the
				// fade-in, well ahead of this move.
				Character_PlayAnimation_Queued_Macro("Role_53",133,129);
				//瞬间移动
				StoryObject_Move("C14T1","C14T1p2",10.0f);
				
				//角色53眼神动作（微笑）
				Character_PlayExpression_Down_Queued("Role_53",905,904,3f);
				ShowSubtitle(53,38070);
				
				//角色53眼神动作（微笑）
				Character_PlayExpression_Down_Queued("Role_53",905,904,3f);
				
				// Unlike the earlier timed lines, 38071 is issued after its sleep, and its
				// expression call comes before that sleep.
				Sleep(4.5f);
				ShowSubtitle(53,38071);
				
				//角色53眼神动作（开朗）
				Character_PlayExpression_Macro("Role_53",903,904);
				
				Sleep(4.5f);
				
				//角色53眼神动作（开心）
				Character_PlayExpression_Up_Queued("Role_53",919,918,0.3f);
				ShowSubtitleMacro(53,42173);
				
				//角色53轴向调整到25
				CharacterRotateToAngle("Role_53",25,0f);
				
				//角色53隐藏武器
				Character_Hide_Item("Role_53",653,"1006");
				
				//摄像机对准角色53，角色53身后的Target
				CameraEnable("Camera_15");
				// Character_Hide_Item above names the same role, 653 and "1006" as the
				// Character_Show_Item before the fade-in, so both calls must change together.
				MoveCamera("Camera_15","C15p2",10f);
				
				//角色53收起武器
				Character_PlayAnimation_Queued_Macro("Role_53",107,108);
				Character_PlayExpression_Down_Queued("Role_53",923,922,3f);
				ShowSubtitleMacro(53,42174);
				
				//角色53眼神动作（惊讶）
				Character_PlayExpression_Down_Queued("Role_53",923,922,3f);
				ShowSubtitleMacro(53,42175);
				
				//角色53眼神动作（惊讶）
				Character_PlayExpression_Down_Queued("Role_53",923,922,3f);
				// This plain call for 42176 is the last subtitle issued before the closing
				// HideSubtitle.
				ShowSubtitle(53,42176);
				
				//角色53眼神动作（开朗）
				Character_PlayExpression_Macro("Role_53",918,922);
				
				//切到Camera_16，全身
				CameraEnable("Camera_16");
				MoveCamera("Camera_16","C16p2",15f);
				
				//角色53跑到R53p7
				CharacterMove("Role_53","R53p7",(int)MoveType.Run,1.5f);
				// The run to R53p7 is never awaited by name. Only this two-second sleep, the fade
				// and the one-second sleep separate it from BackToExplore.
				Sleep(2f);
				
				//黑幕
				CameraFadeTo(1f,1f);
				Sleep(1f);
				
				HideSubtitle();
				
				// BackToExplore is the final call and is issued after the fade to 1f and the
				// HideSubtitle.
				BackToExplore();
		}
}
