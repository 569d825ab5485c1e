/*
 * Scripts one cutscene as a single ordered list of calls to M_StoryBase helpers inside
 * InitStories. It sets light and music and assembles the first shot behind a fade. Lines of
 * subtitles then alternate between Role_1 and Role_2, and later Role_51 and Role_52, while the
 * view moves among numbered cameras. Role_6 is driven only through the StoryObject_ helpers. The
 * object C11T1 is moved with the same kind of helper to steer Camera_11. The only shared state is
 * call order: a role is addressed only after it has been enabled, and the scene ends by fading out
 * and calling ChangeMapToExplore.
 */
using System.Runtime.CompilerServices;

public partial class ME15001: M_StoryBase{
	
	/// <summary>
	/// Does nothing beyond the base constructor; the content of the scene is in InitStories below.
	/// </summary>
	public ME15001():base(){
	
	}
	
	//见基类。用于初始化剧情动画（实例）列表。
	//剧情动画都以M_StoryBase类中的函数为基础来调用。
	protected override void InitStories() {
        //游戏环境设置
        #region
        //设定周围环境光
        ChangeAmbientLight(63, 82, 110);
        //播放后面背景音乐
        Story_Music(224, 224, 2, 2, 0, 1);
        //从白转到黑
        CameraFadeTo(1, 0);
        // Everything from here to CameraFadeTo(0, 1) at the end of the region runs after the fade
        // call and before the fade back in. Cameras, roles, poses and facings are therefore set up
        // before the view is revealed.
        Sleep(1);
        //打开第一个相机（1），使用该相机位置创建剧情动画场景
        CameraEnable("Camera_1");
        //显示角色（1）和（2）
        EnableCharacter("Role_1");
        EnableCharacter("Role_2");
        //显示主角色（6）
        StoryObject_Enable("Role_6");
        //通过角色（1）ID（108），角色（2）ID（14），实现角色（1）和（2）播放相应的动画。
        CharacterPlayAnimation("Role_1", 108);
        CharacterPlayAnimation("Role_2", 14);
        //通过主角色（6）ID（1），实现主角色（6）播放相应的动画。
        StoryObject_PlayAnim("Role_6", 1);
        //角色（1）播放“魔剑”。
        Character_Show_Item("Role_1", 13, "wpa");
        //角色（1）从ID为901的表情渐变播放到表情ID为904的表现。
        Character_PlayExpression_Macro("Role_1", 901, 904);
        //角色（2）从ID为907的表情渐变播放到表情ID为913的表现。
        Character_PlayExpression_Macro("Role_2", 907, 913);
        //让角色（1）的方向朝向角色（2），0的地方表示旋转过渡时间为0，直接到达，后面的函数如果没有表示过渡时间的参数，也代表直接到位。
        CharacterRotateToCharacter("Role_1", "Role_2", 0);
        // Both facings pass 0 as well, so the pair already face each other when the fade-in starts
        // rather than turning in view.
        CharacterRotateToCharacter("Role_2", "Role_1", 0);
        //主角色（6）主角色的朝向。
        StoryObject_RotateTo_Character("Role_6", "Role_2", 0);
        //角色（2）看角色（1）。
        Character_Look_Character("Role_2", "Role_1");
        //在屏幕正中间显示剧情信息IDs8001.
        ShowFullScreenSubtitleMacro(8001, 2, 2);
        // The two full-screen lines are issued back to back with the same 2, 2 arguments, before
        // the camera move and the fade-in that follow.
        ShowFullScreenSubtitleMacro(8002, 2, 2);
        //镜头移动刀角色（2）脸上。
        MoveCamera("Camera_1", "C1p2", 5);
        //从黑色淡入变成透明状态
		CameraFadeTo(0, 1);
        #endregion
        // The two waits, 1 and then 2, add up to three seconds between the fade-in call and the
        // crossfade to Camera_2.
        Sleep(1);
        Sleep(2);
        //从视图镜头（1）切换到剧情动画镜头（2），从目标镜头到新镜头切换时间为0.5秒。
        CameraCrossFade("Camera_1","Camera_2",0.5f);
        // Camera_2 is given -30 and -1, where Camera_3 and Camera_10 later get 15, 1 and 30, 1.
        CameraRotateAroundReferencePoint("Camera_2","C2T1",-30,-1);
		//角色（1）出来看角色（2）。
		Character_Look_Character("Role_1","Role_2");
        //角色（1）表情ID905，过渡到904，等待3秒后显示ID为8003的ID提示信息。
        Character_PlayExpression_Down_Queued("Role_1",905,904,3);
        //在前置动画结束后，播放IDs8003的Subtitles提示信息。
        Character_PlayAnimationQueued_Subtitle_Macro("Role_1", 109, 1,1, 8003);
        //表情从ID901过度到904。
        Character_PlayExpression_Macro("Role_1",901,904);
        //角色（2）表情ID954，过渡到913，等待1秒，然后过度到ID表情为914，等待3秒后播放ID为8004的显示信息。
        Character_PlayExpression_Down_Queued("Role_2", 954, 913,1);
        // The wait of 1 equals the time given to the queued expression just above it. The second
        // Role_2 expression is therefore issued only after that interval. The same 954, then
        // Sleep(1), then 914 sequence recurs later for Role_2, and once for Role_1 with 954 to
        // 904.
        Sleep(1);
        Character_PlayExpression_Down_Queued("Role_2",914,913,3);
        //前置到动作ID为15，类型为1，表示播放一次动作，动作播放完后播放ID为8004的提示信息。
        //在表情上面显示Subtitles信息。
        Character_PlayAnimationQueued_Subtitle_Macro("Role_2", 15,1,2, 8004);
        // This resets Role_2 to 907/913, the resting pair used after most of its lines.
        Character_PlayExpression_Macro("Role_2",907,913);
        Character_TurnHead("Role_2",0);
        //出现角色（2）追求表情，表情ID918,渐变为904
        Character_PlayExpression_Macro("Role_2",918,904);
        Character_PlayAnimation_Queued_Macro("Role_2",107,108);
        Character_PlayExpression_Down_Queued("Role_2",914,913,3);
        // ShowSubtitleMacro takes only the speaker number and the subtitle id. Unlike
        // Character_PlayAnimationQueued_Subtitle_Macro, no animation id is given with this line.
        ShowSubtitleMacro(2,8005);
        //角色（2）表情从ID907渐变到表现ID913
        Character_PlayExpression_Macro("Role_2",907,913);
        StoryObject_Look_Character("Role_6","Role_1");
        // Role_6 is placed by named markers. The R6p1-n markers are used in the order R6p1-2, -3,
        // -4 and -5, and it later walks back to R6p1-1.
        StoryObject_Teleport("Role_6", "R6p1-2");
        #region
        //隐藏角色1手上的“魔剑”。
        Character_Hide_Item("Role_1",13,"wpa");
        //打开第3个相机镜头。
        CameraEnable("Camera_3");
        //角色（1）表情ID923渐变到922，播放动画ID13补间ID14，然后显示提示信息ID8006。
        Character_PlayExpression_Down_Queued("Role_1",923,922,3);
        // The second animation argument is 14 rather than 1 here. Every time animation 13 is
        // paired with a subtitle in this scene, it is paired with 14.
        Character_PlayAnimationQueued_Subtitle_Macro("Role_1", 13,14,1,8006);
        Character_PlayExpression_Macro("Role_1",918,922);
        StoryObject_Look_Character("Role_6","Role_2");
        // Camera_2 is brought back with CameraEnable, not with the CameraCrossFade that was used
        // to reach it the first time.
        CameraEnable("Camera_2");
        Character_PlayExpression_Down_Queued("Role_2",914,913,3);
        Character_PlayAnimationQueued_Subtitle_Macro("Role_2",109,1,2,8007);
        //角色（2）从ID907表情渐变到表现形式ID913。
        Character_PlayExpression_Macro("Role_2",907,913);
        //让主角色（6）看角色（1）。
        StoryObject_Look_Character("Role_6","Role_1");
        //打开第3个镜头，让其围绕C3T1旋转。
		CameraEnable("Camera_3");
        // Camera_3 is enabled a second time because Camera_2 was enabled in between.
        CameraRotateAroundReferencePoint("Camera_3","C3T1",15,1);

        Character_PlayExpression_Up_Queued("Role_1",902,901,1);
        // Role_1 speaks two lines in a row, 8008 and 8009. Each is preceded by the same 933 to 932
        // queued expression with 3, and only after both does the face reset to 901/932.
        Character_PlayExpression_Down_Queued("Role_1",933,932,3);
        ShowSubtitleMacro(1,8008);
        Character_PlayExpression_Down_Queued("Role_1",933,932,3);
        ShowSubtitleMacro(1,8009);
        Character_PlayExpression_Macro("Role_1",901,932);
        StoryObject_Look_Character("Role_6","Role_2");
        #endregion
        //打开第四个相机，让镜头看向C4T1点。
        CameraEnable("Camera_4");
        CameraStartToLookAtPoint("Camera_4","C4T1");
        //打开第4个相机，让镜头从P1移动到P2，时间20秒。
        MoveCamera("Camera_4","C4p2",20);
        //让角色（2）看角色（1）。
        Character_Look_Character("Role_2","Role_1");
        //让角色（2）前端表情ID914，渐变到ID913，在表情下面显示Subtitles，第一个参数2：角色（2）第二个参数IDs8010
        //显示完提示信息后，角色（2）表情从ID907渐变到913。
        Character_PlayExpression_Down_Queued("Role_2",914,913,3);
        ShowSubtitleMacro(2,8010);
        Character_PlayExpression_Macro("Role_2", 907, 913);
        StoryObject_Look_Character("Role_6","Role_1");
        //角色(1)表情从ID902渐变到ID901,渐变时间为1秒
        Character_PlayExpression_Up_Queued("Role_1",902,901,1);
        Character_PlayExpression_Down_Queued("Role_1",914,913,3);
        Character_PlayAnimationQueued_Subtitle_Macro("Role_1",15,1,1,8011);
        Character_PlayExpression_Down_Queued("Role_1",914,913,3);
        // Role_1's second consecutive line uses the animation pair 16, 17; the first used 15, 1.
        Character_PlayAnimationQueued_Subtitle_Macro("Role_1",16,17,1,8012);
        Character_PlayExpression_Macro("Role_1",907,913);
        // Animation 18 is queued with 1 as its follow-up, after the face has already been reset to
        // 907/913.
        Character_PlayAnimation_Queued_Macro("Role_1",18,1);
        StoryObject_Look_Character("Role_6","Role_2");
        //让角色（2）表情从ID954渐变到ID913，等待1秒在渐变到ID914，等待3秒后在显示动作前置任务，在播放ID56的动作，动作补间ID1，当播放完毕后，显示Subtitles信息，字幕的IDs为8013
        //在角色表情渐变，从角色（2）的表情ID907到表现形式913
        Character_PlayExpression_Down_Queued("Role_2",954,913,1);
        Sleep(1);
        Character_PlayExpression_Down_Queued("Role_2",914,913,3);
        Character_PlayAnimationQueued_Subtitle_Macro("Role_2", 56, 1, 2, 8013);
        Character_PlayExpression_Macro("Role_2",907,913);
        
        CameraFadeTo(1,1);
        Sleep(1);
        //显示IDs8014信息
        ShowFullScreenSubtitleMacro(8014,2,2);
        //开始第五个相机，(先开始放镜头，旋转镜头，播放音效，出现角色（2）的动作)
        CameraEnable("Camera_5");
        // The -270 and -30 passed here are much larger than in any other
        // CameraRotateAroundReferencePoint call in this method.
        CameraRotateAroundReferencePoint("Camera_5","C5T1",-270,-30);
        // Effect 1608 is created on Role_2 just below. It is removed by DestroyEffect_Character
        // with the same role and id after the two-second wait, so the two calls must keep matching
        // ids.
        Play_SoundEffect(5109, 1);
        //创建角色（2）身上的ID为1608的效果。
        CreateEffect_Character("Role_2", 1608);
        StoryObject_TurnHead("Role_6",0);
        //让角色（2）播放ID为92的动作
        CharacterPlayAnimation("Role_2",92);
        //让角色（1）第一个任务是ID为107动作，第二个任务是ID为108的动作。
        Character_TurnHead("Role_1",0);
        Character_PlayAnimation_Queued_Macro("Role_1", 107, 108);
        //淡入，播放音效ID为5097。
        CameraFadeTo(0,1);
        Play_SoundEffect(5097,1);
        //角色（1）等待动作，ID629播放完后，播放ID608.
        Character_PlayAnimation_Wait_PlayAnimation_Macro("Role_1",629,608);
        //等待2秒
        Sleep(2);

        //主角色（6）瞬移到R6p1-3。
        StoryObject_Teleport("Role_6", "R6p1-3");
        //删除角色（2）身上的ID为1608的效果，
        DestroyEffect_Character("Role_2", 1608);
        //镜头从镜头（5）过度到镜头（6），所用时间为0.5秒
        CameraCrossFade("Camera_5","Camera_6",0.5f);
        //角色（2）表情前置ID为914,渐变到ID913，等待3秒，播放动作为ID112，动作补间为1，播放完毕后播放Subtitles信息为ID8015
        //表情过渡到ID913，表情等待3秒，播放Subtitles信息8016，2代表角色默认
        Character_PlayExpression_Down_Queued("Role_2", 914, 913, 3);
        Character_PlayAnimationQueued_Subtitle_Macro("Role_2", 112, 1, 2, 8015);
        Character_PlayExpression_Down_Queued("Role_2",914,913,3);
        ShowSubtitleMacro(2, 8016);
        Character_PlayExpression_Macro("Role_2",907,913);
        //角色（1）头部面向角色（2）。
        //角色（1）表情ID911，然后ID914渐变到ID913，等待3秒，播放Subtitles信息ID8017
        Character_Look_Character("Role_1", "Role_2");
        // Character_PlayExpression_Up takes a single expression id, where the Up_Queued form takes
        // two ids and a time.
        Character_PlayExpression_Up("Role_1",911);
        Character_PlayExpression_Down_Queued("Role_1",914,913,3);
        ShowSubtitleMacro(1, 8017);
        // Role_6 is moved to R6p1-4 and Role_1 is reset to animation 1 before the cut to Camera_7.
        StoryObject_Teleport("Role_6", "R6p1-4");
        CharacterPlayAnimation("Role_1",1);
        //镜头（7）P2
        CameraEnable("Camera_7");
        MoveCamera("Camera_7", "C7p2", 5);
        //主角色（6）看着角色（1）。
        //角色（1）表情ID919渐变到ID918，等待ID923，播放动态效果ID13,补间ID14，完成后播放Subtitles信息（ID8018）
        //播放完角色1动画后，动画过度到ID933，3秒后播放Subtitles信息为8019
        //过度到ID932并保持
        StoryObject_Look_Character("Role_6","Role_1");
        Character_PlayExpression_Up_Queued("Role_1",919,918,3);
        Character_PlayExpression_Down_Queued("Role_1",923,922,3);
        Character_PlayAnimationQueued_Subtitle_Macro("Role_1", 13,14,1,8018);
        Character_PlayExpression_Down_Queued("Role_1",933,932,3);
        ShowSubtitleMacro(1,8019);
        // The face settles on 918/932 here, not the 901/932 used after Role_1's earlier 933 to 932
        // lines.
        Character_PlayExpression_Macro("Role_1",918, 932);
        //主角色（6）瞬移到R6p1-5，播放完ID3006后播放动作ID为3007.
        //让主角色（6）看角色（2）。
        StoryObject_Look_Character("Role_6", "Role_2");
        StoryObject_Teleport("Role_6", "R6p1-5");
        // This is the StoryObject_ counterpart of Character_PlayAnimation_Queued_Macro, used
        // because Role_6 is only handled through StoryObject_ helpers.
        StoryObject_PlayAnimation_Queued_Macro("Role_6", 3006, 3007);
        //打开第8台摄像机，镜头看向C8T1，将会用20秒的时间移动到C8p2的位置。
        CameraEnable("Camera_8");
        CameraStartToLookAtPoint("Camera_8", "C8T1");
        MoveCamera("Camera_8","C8p2",20);
        //角色（2）表情ID903渐变到ID909，等待1.5秒，然后播放ID954渐变到ID913，等待1秒。
        //播放Subtitles信息ID8020。显示完ID8020后，角色（2）表情从ID909渐变到ID913。
        //角色（1）表情从ID907渐变到ID913。
        Character_PlayExpression_Up_Queued("Role_2",903,909,1.5f);
        Character_PlayExpression_Down_Queued("Role_2",954,913,1);
        Sleep(1);
        Character_PlayExpression_Down_Queued("Role_2",914,913,3);
        Character_PlayAnimationQueued_Subtitle_Macro("Role_2",56,1,2,8020);
        Character_PlayExpression_Macro("Role_2",909,913);
        Character_PlayExpression_Macro("Role_1",907,913);
        
        //角色（2）表情ID914渐变到ID913，3秒后剧情提示信息IDs8021。
        Character_PlayExpression_Down_Queued("Role_2",914,913,3);
        ShowSubtitleMacro(2, 8021);
        Character_PlayExpression_Macro("Role_2", 909, 913);
        //主角色（6）看角色（1）
        //角色（1）表情ID901渐变到ID944，剧情提示信息ID8022。
        StoryObject_Look_Character("Role_6","Role_1");
        // Here the expression is set before the subtitle rather than by a queued change ahead of
        // it.
        Character_PlayExpression_Macro("Role_1", 901, 944);
        ShowSubtitleMacro(1, 8022);
        //主角色（6）移动到R6p1-1,播放动作IDs3010.
        StoryObject_TurnHead("Role_6", 0);
        StoryObject_Move_PlayAnim("Role_6", "R6p1-1", 3010, 1.5f);
        // The wait names the same role and marker, R6p1-1, as the move just above it. It is placed
        // before the switch to Camera_9 and before Role_6's animation 3010.
        Wait_StoryObject_Move("Role_6", "R6p1-1");
        //打开镜头9
        CameraEnable("Camera_9");
        //主角色（6）播放IDs3010动作。
        //剧情提示信息ID8023，角色（1）转过头，时间为0.3s，然后表情ID926渐变到ID925。
        //剧情提示信息8024，然后角色（1）表情ID918渐变到ID925。
        StoryObject_PlayAnim("Role_6",3010);
        Sleep(1);
        // Speaker number 6 marks this as Role_6's line, the only one it has in this scene. It
        // follows a one-second wait after animation 3010 is started.
        ShowSubtitleMacro(6, 8023);
        // This is the four-argument form of Character_TurnHead. The other calls pass only a role
        // and one number.
        Character_TurnHead("Role_1",2,0.3f,3);
        Character_PlayExpression_Down_Queued("Role_1",926,925,3);
        ShowSubtitleMacro(1, 8024);
        Character_PlayExpression_Macro("Role_1",918,925);
        //打开相机10
        CameraEnable("Camera_10");
        //镜头围绕C10T1点，旋转角度为30.
        //角色（2）表情ID902渐变到ID901，表情ID905渐变到ID904，提示信息8025，表情901-955
        //角色（1）表情ID923渐变到ID922，播放动作ID15，然后显示提示信息ID8026，最后切换到表情ID918。
        CameraRotateAroundReferencePoint("Camera_10","C10T1",30,1);
        Character_PlayExpression_Up_Queued("Role_2",902,901,3);
        Character_PlayExpression_Down_Queued("Role_2",905,904,3);
        ShowSubtitleMacro(2, 8025);
        Character_PlayExpression_Macro("Role_2", 901, 955);
        Character_TurnHead("Role_1", 0);
        Character_PlayExpression_Down_Queued("Role_1",923,922,3);
        Character_PlayAnimationQueued_Subtitle_Macro("Role_1",15,1,1,8026);
        Character_PlayExpression_Macro("Role_1",918,922);
        //角色（2）表情渐变到ID907，2s后表情渐变到ID914，等待3秒在ID907动作的基础上显示提示信息IDs8027。

        Character_PlayExpression_Up_Queued("Role_2",908,907,2);
        Character_PlayExpression_Down_Queued("Role_2",914,913,3);
        ShowSubtitleMacro(2, 8027);
        Character_PlayExpression_Macro("Role_2",907,913);
        //主角色（6）播放动作ID3009，打开相机10-1，角色（1）表情ID914渐变到ID913，3秒后提示信息ID8028.
        //将角色1的表情替换到ID913。
        //主角色（6）播放动作IDs3006-3007。
        StoryObject_PlayAnimation_Queued_Macro("Role_6", 3009, 1);
        // Camera_10-1 and Camera_10-2 are reached with CameraEnable, while Camera_10-3 is reached
        // with CameraCrossFade from Camera_10-2.
        CameraEnable("Camera_10-1");
        Character_PlayExpression_Up_Queued("Role_1",902,901,1);
        // Role_1 uses 954 to 904 with 1 followed by Sleep(1), the same timed pattern Role_2 uses
        // with 954 to 913.
        Character_PlayExpression_Down_Queued("Role_1",954,904,1);
        Sleep(1);
        Character_PlayExpression_Down_Queued("Role_1",914,913,3);
        ShowSubtitleMacro(1, 8028);
        Character_PlayExpression_Macro("Role_1",907,913);
        StoryObject_PlayAnimation_Queued_Macro("Role_6",3006,3007);
        //打开第10-2镜头，镜头看向C10-2T1，移动到C10-2p2，时间为20s。
        CameraEnable("Camera_10-2");
        CameraStartToLookAtPoint("Camera_10-2","C10-2T1");
        MoveCamera("Camera_10-2","C10-2p2",20);
        //角色（2）表情渐变到ID902，等待3秒，渐变到ID913，显示剧情提示信息ID8029.
        //表情ID914渐变到ID913，等待3秒显示剧情提示信息IDs8030.
        //角色（2）表情ID901渐变到ID913.
        //角色（1）表情ID919渐变到ID918，ID923渐变到ID922，播放动作ID13，补间ID14，动作完成后，显示剧情IDs8031。
        //角色（2）表情为ID911，之后逐渐变化到ID913，等待4秒，显示剧情提示信息8032.
        //等待4秒后，显示剧情提示信息IDs8033，之后2角色（2）表情从ID912渐变到ID917。
        Character_PlayExpression_Up_Queued("Role_2",902,901,3);
        Character_PlayExpression_Down_Queued("Role_2", 914, 913, 3);
        ShowSubtitleMacro(2, 8029);
        Character_PlayExpression_Down_Queued("Role_2", 914, 913, 3);
        ShowSubtitleMacro(2, 8030);
        Character_PlayExpression_Macro("Role_2",901,913);
        Character_PlayExpression_Up_Queued("Role_1",919,918,1);
        Character_PlayExpression_Down_Queued("Role_1",923,922,3);
        Character_PlayAnimationQueued_Subtitle_Macro("Role_1",13,14,1,8031);
        Character_PlayExpression_Macro("Role_1",918,922);
        Character_PlayExpression_Up("Role_2",911);
        Character_PlayExpression_Down_Queued("Role_2",914,913,4);
        ShowSubtitleMacro(2, 8032);
        Character_PlayExpression_Down_Queued("Role_2",914,913,4);
        ShowSubtitleMacro(2, 8033);
        Character_PlayExpression_Macro("Role_2",912,917);
        //切换相机10-2到10-3，镜头移动到C10-3p2并看向C10-3T1，时间10秒。
        //角色（2）播放动作IDs110。
        CameraCrossFade("Camera_10-2","Camera_10-3",0.5f);
        // This one call gives both the move target and the look target, with 10. Earlier cameras
        // used CameraStartToLookAtPoint followed by a separate MoveCamera.
        MoveCameraAndLookAtTarget("Camera_10-3", "C10-3p2", "C10-3T1", 10);
        Character_TurnHead("Role_2",0);
        Character_PlayAnimation_Queued_Macro("Role_2",110,1);
        Sleep(1);
        // There is a one-second wait on each side of the fade out. Everything up to the fade back
        // in rebuilds the scene at the p2 markers before it is shown.
        CameraFadeTo(1,1);
        Sleep(1);
        // Role_51 and Role_52 appear only from here; no earlier call refers to them.
        EnableCharacter("Role_51");
        EnableCharacter("Role_52");
        Character_TurnHead("Role_1",0);
        Character_TurnHead("Role_2",0);
        // Role_1, Role_6 and Role_2 are teleported rather than moved, while the view is still
        // faded out.
        CharacterTeleport("Role_1","R1p2");
        StoryObject_Teleport("Role_6","R6p2");
        CharacterTeleport("Role_2","R2p2");
        // Every role's animation, face and gaze is set again before the reveal. Role_51 gets
        // animation 3 where the others get 1.
        CharacterPlayAnimation("Role_1",1);
        CharacterPlayAnimation("Role_2",1);
        StoryObject_PlayAnim("Role_6",1);
        CharacterPlayAnimation("Role_51",3);
        CharacterPlayAnimation("Role_52",1);
        Character_PlayExpression_Macro("Role_1",901,904);
        Character_PlayExpression_Macro("Role_2",907,913);
        Character_PlayExpression_Macro("Role_51",901,904);
        Character_PlayExpression_Macro("Role_52",901,904);
        Character_Look_Character("Role_1","Role_51");
        Character_Look_Character("Role_2","Role_51");
        Character_Look_Character("Role_51","Role_1");
        Character_Look_Character("Role_52","Role_1");
        StoryObject_Look_Character("Role_6","Role_51");
        // C11T1 is enabled ahead of both calls below that use it: the look from Camera_11 and
        // StoryObject_Move.
        StoryObject_Enable("C11T1");
        //等待任意键
        BackWaitAnyKey();
        //打开镜头11，镜头看向C11T1
        CameraEnable("Camera_11");
        CameraStartToLookAtObject("Camera_11","C11T1");
        //从黑色淡出到看不见，默认淡出时间为1秒
        CameraFadeTo(0,1);
        //关闭音乐，时间0.
        Story_Music_Off(1,0);
        Sleep(1);
        //显示ID（8034）
        ShowFullScreenSubtitleMacro(8034,2,2);
        //实际上，T1并没有实际场景中，但是镜头面对这个点点旋转，需要用于控制镜头的旋转角度。这种情况下，需要用到StoryObject指向移动的方法。理论上StoryObject也可以用来控制角色的移动和旋转。这样做的目的在于可以将对相机控制的协程用于控制角色。
        //让控制的对象，在4秒的时间完成移动，镜头看向这个点。T1可以视为镜头旋转的一个参照物。
        StoryObject_Move("C11T1","C11T1p2",4);
        // The wait of 3 is one less than the 4 given to the move of C11T1.
        Sleep(3);
        //期间提示信息为ID8035.
        Character_PlayExpression_Down_Queued("Role_51",905,904,3);
        // Speaker number 51 matches Role_51, following the same rule as 1 and 2.
        ShowSubtitleMacro(51, 8035);
        Character_PlayExpression_Macro("Role_51",901,904);
        Character_Look_Character("Role_51","Role_2");
        Character_Look_Character("Role_52","Role_2");
        //角色（2）表情从ID914渐变到ID913.等待3秒，完成播放ID52动作后，再补间ID53，显示IDs8036的信息。
        //播放动画ID54，再切换到动作ID1。
        Character_PlayExpression_Down_Queued("Role_2",914,913,3);
        Character_PlayAnimationQueued_Subtitle_Macro("Role_2",52,53,2,8036);
        Character_PlayExpression_Macro("Role_2",907,913);
        Character_PlayAnimation_Queued_Macro("Role_2",54,1);
        Character_Look_Character("Role_52","Role_1");
        Character_Look_Character("Role_51","Role_1");
        //让角色（1）看角色（52）。
        Character_Look_Character("Role_1","Role_52");
        StoryObject_Look_Character("Role_6","Role_52");
        Character_PlayExpression_Down_Queued("Role_52",933,932,3);
        Character_PlayAnimationQueued_Subtitle_Macro("Role_52", 56,1,52,8037);
        Character_PlayExpression_Macro("Role_52",901,932);
        //打开第12的镜头，镜头从C12开始，然后移动到镜头P2，8秒
        CameraEnable("Camera_12");
        MoveCamera("Camera_12", "C12p2", 8);
        StoryObject_Look_Character("Role_6","Role_1");
        //角色（1）表情ID918，ID923渐变到ID922，播放动作ID13，补间为ID14，播放完成后，提示信息ID8038，播放音效ID为6505
        //角色（1）表情ID933渐变到ID932，动作ID15，过度到ID1，提示信息ID8039.
        Character_PlayExpression_Up("Role_1",918);
        Character_PlayExpression_Down_Queued("Role_1", 923, 922,3);
        Character_PlayAnimationQueued_Subtitle_Macro("Role_1",13,14,1,8038);
        Play_SoundEffect(6505,1);
        StoryObject_Look_Character("Role_6","Role_52");
        Sleep(1);
        Character_PlayExpression_Down_Queued("Role_1", 933, 932, 3);
        Character_PlayAnimationQueued_Subtitle_Macro("Role_1",15,1,1,8039);
        Character_PlayExpression_Macro("Role_1",918,932);
        //打开第13个镜头，镜头看向C13T1，20秒移动到C13p2。
        //角色（51）表情ID902渐变到907等待3秒，渐变到ID954等待1秒，显示剧情Message:ID8040、ID8041。
        //角色（1）表情ID914渐变到ID913，播放动作ID52 53，动作完成之后，播放提示信息ID8042.
        CameraEnable("Camera_13");
        CameraStartToLookAtPoint("Camera_13","C13T1");
        MoveCamera("Camera_13", "C13p2", 20);
        Character_PlayExpression_Up_Queued("Role_51",902,907,3);//(等待)
        Character_PlayExpression_Down_Queued("Role_51",954,913,1);//(等待,渐变)
        Sleep(1);
        Character_Look_Character("Role_1","Role_51");
        StoryObject_Look_Character("Role_6","Role_51");
        Character_PlayExpression_Down_Queued("Role_51", 914,913, 3);//(等待)
        ShowSubtitleMacro(51, 8040);
        Character_PlayExpression_Macro("Role_51",907,913);
        Character_PlayExpression_Macro("Role_1",907,913);
        Character_PlayExpression_Down_Queued("Role_51", 914, 913, 3);//(等待,渐变)
        Character_PlayAnimationQueued_Subtitle_Macro("Role_51", 56, 1, 51, 8041);
        Character_PlayExpression_Macro("Role_51",907,913);
        Character_PlayExpression_Down_Queued("Role_1", 914,913, 3);//(等待,渐变)
        Character_PlayAnimationQueued_Subtitle_Macro("Role_1", 52, 53, 1, 8042);
        Character_PlayExpression_Macro("Role_1",907,913);
        //等到角色（1）的动画完成后，开始播放ID54，动作完成后返回到动作ID1.
        //角色（2）播放动画ID52，完成后播放ID53.
        Character_TurnHead("Role_1",0);
        Character_TurnHead("Role_2",0);
        Character_PlayAnimation_Queued_Macro("Role_1",54,1);
        Character_PlayAnimation_Wait_PlayAnimation_Macro("Role_2",52,53);
        //等待0.5秒钟，让角色（2）同样的操作。
        Sleep(0.5f);
        // Role_2's two wait-then-play pairs, 52 then 53 and 54 then 1, are issued 0.5 apart.
        // Role_1 gets 54 then 1 through the queued form instead.
        Character_PlayAnimation_Wait_PlayAnimation_Macro("Role_2", 54, 1);
        StoryObject_TurnHead("Role_6",0);
        //角色（1）、（2）和主角色（6）移动到各自的P3位置。
        CharacterMove("Role_1", "R1p3",5, 0.3f);
        CharacterMove("Role_2", "R2p3", 5, 0.3f);
        // The two characters get 5 and 0.3f, and Role_6 gets 5 and 1 through its StoryObject_
        // helper. No wait on any of these three moves follows before the cut to Camera_15.
        StoryObject_Move_PlayAnim("Role_6", "R6p3",5, 1);
        Sleep(2);
        CameraEnable("Camera_15");
        MoveCamera("Camera_15", "C15p2", 10);
        Sleep(2);
        Character_PlayExpression_Up_Queued("Role_51", 902, 936,1);
        Sleep(2);
        Character_TurnHead("Role_51",2);
        // Role_51 closes on an expression chain with no subtitle, after turning its head with 2.
        Character_PlayExpression_Up_Queued("Role_51", 935, 934, 3);
        Character_PlayExpression_Down_Queued("Role_51", 955, 937, 3);
        //最后镜头切换到黑屏
        Sleep(2);
        CameraFadeTo(1,1);
        Sleep(1);
        // This is the last call, made after the fade to black and a one-second wait, so the map
        // change is issued with the view covered.
        ChangeMapToExplore(1000, 812, 19.1f, 672, 41);
	}
}
