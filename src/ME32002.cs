/// <summary>
/// Runs one cutscene as a fixed, linear list of calls to methods inherited from M_StoryBase, with
/// no branches, loops or fields of its own. Characters, cameras, camera points and move targets are
/// named by strings, so a renamed scene object has to be renamed in every call that uses it. Order
/// carries the timing: characters are enabled before any call animates them, and each CharacterMove
/// is followed later by a WaitCharacterMove on the same target point. Subtitle, expression,
/// animation and camera calls run in the order written, and the scene ends by playing a movie and
/// then calling PlayStory with another story name.
/// </summary>
public class ME32002 : M_StoryBase
{
	//--------------主故事线开始函数--------------
	protected override void InitStories()
	{
	//关卡画面
	//整体调亮
	this.ChangeAmbientLight(68, 89, 120); 
	// Story_Music takes six arguments in every call here. In this call the second value is 100, as
	// in the later calls starting with 189 and 200, while the calls starting with 169, 131 and 125
	// repeat the first value as the second. This same 195/100 call is made again near the middle
	// of the scene.
	this.Story_Music(195, 100, 2, 0, 0f, 1f);
	//镜头淡出
	this.CameraFadeTo(1.0f, 0f); 
	//镜头置为0
	this.CameraEnable("Camera_1"); 
	//进入
	this.EnableCharacter("Role_61"); 
	this.StoryObject_Enable("C8T1");
	// Role_61 is enabled first, and only then gets its animation and expression. The whole-screen
	// subtitle after it, ShowFullScreenSubtitleMacro with ID 36044, is the only call of that kind,
	// and its ID is the first of the subtitle IDs that then rise by one per line.
	this.CharacterPlayAnimation("Role_61", 3); 
	this.Character_PlayExpression_Macro("Role_61", 921, 904); 
	//播放字幕
	this.ShowFullScreenSubtitleMacro(36044, 2, 2);
	// 过渡
	this.CameraFadeTo(0f, 3f);
	// The music change sits between two Sleep calls, 1 and then 2, so it runs partway through this
	// gap rather than after all of it.
	this.Sleep(1f); 
	this.Story_Music(169, 169, 2, 0, 0f, 1f);
	this.Sleep(2f); 
	//进入
	this.EnableCharacter("Role_57"); 
	// Both of the other characters are enabled before any animation, expression or move call names
	// them, and they get the same animation and expression arguments.
	this.EnableCharacter("Role_60"); 
	this.CharacterPlayAnimation("Role_57", 1); 
	this.CharacterPlayAnimation("Role_60", 1); 
	this.Character_PlayExpression_Macro("Role_57", 901, 913); 
	this.Character_PlayExpression_Macro("Role_60", 901, 913); 
	//移动
	this.CharacterMove("Role_60","R60p2",5,0.5f,1); 
	// Both moves are started before either wait, so the two characters move at the same time, and
	// the camera crossfade and camera move below also begin while they move.
	this.CharacterMove("Role_57","R57p2",5,0.5f,1); 
	//镜头1到2
	this.CameraCrossFade("Camera_1", "Camera_2", 0.5f); 
	// Camera_2 is given look-at point C2T1 before MoveCamera starts it toward C2p2. Later cameras
	// follow the same look-at-then-move order, with names built as CxT1 and Cxp2.
	this.CameraStartToLookAtPoint("Camera_2", "C2T1"); 
	this.MoveCamera("Camera_2", "C2p2", 20f); 
	//等待移动和转向
	this.WaitCharacterMove("Role_60","R60p2"); 
	// Role_60's wait comes first, so its turn, look and animation run once it reaches R60p2,
	// before the wait for Role_57 begins.
	this.CharacterRotateToCharacter("Role_60","Role_61"); 
	this.Character_Look_Character("Role_60","Role_61"); 
	this.Character_Look_Character("Role_57","Role_61"); 
	this.Character_PlayAnimation_Queued_Macro("Role_60", 52, 53); 
	//等待移动和转向
	this.WaitCharacterMove("Role_57","R57p2"); 
	this.CharacterRotateToCharacter("Role_57","Role_61"); 
	//转向和播表情
	this.Character_PlayExpression_Macro("Role_57", 901, 913); 
	this.Character_PlayAnimation_Queued_Macro("Role_57", 52, 53); 
	this.Character_Look_Character("Role_60","Role_61"); 

	//一段对话
	this.Character_PlayExpression_Up("Role_60", 907); 
	// Most spoken lines follow one shape: a queued Down expression with a duration,
	// ShowSubtitleMacro whose first argument matches the speaker's role number (60 for Role_60),
	// then an expression macro whose second ID reuses the queued call's last ID (913 here).
	this.Character_PlayExpression_Down_Queued("Role_60", 914, 913, 2f);
	// Subtitle IDs rise by one per call through the whole scene, from 36045 here to 36127 at the
	// last line.
	this.ShowSubtitleMacro(60, 36045); 
	this.Character_PlayExpression_Macro("Role_60", 907, 913); 
	this.Character_PlayAnimation_Queued_Macro("Role_60", 54, 1);  
	this.Character_PlayAnimation_Queued_Macro("Role_57", 54, 3); 
	//转向和播表情
	this.Character_Look_Character("Role_61","Role_60"); 
	this.CharacterRotateToAngleMacro("Role_61",180f); 
	// In this part Role_61 uses 921/904 for the macro and 905/904 for the queued call, while
	// Role_60 uses 907/913 and 914/913.
	this.Character_PlayExpression_Up("Role_61", 921); 
	this.Character_PlayExpression_Down_Queued("Role_61", 905, 904, 2f);
	this.ShowSubtitleMacro(61, 36046);   
	this.Character_PlayExpression_Macro("Role_61", 921, 904); 
	this.Character_PlayAnimation_Queued_Macro("Role_61", 52, 53); 

	// This second line by the same speaker repeats the queued call and the macro, with no new Up
	// call before it.
	this.Character_PlayExpression_Down_Queued("Role_61", 905, 904, 2f);
	this.ShowSubtitleMacro(61, 36047);  
	this.Character_PlayExpression_Macro("Role_61", 921, 904); 
	this.Character_PlayAnimation_Queued_Macro("Role_61", 54, 1);  
	//镜头2到3
	this.CameraEnable("Camera_3"); 
	// Camera_3 is switched on with CameraEnable rather than a crossfade, and moved to C3p2 with no
	// look-at point set.
	this.MoveCamera("Camera_3", "C3p2", 20f); 
	this.Character_PlayExpression_Down_Queued("Role_60", 914, 913, 2f);
	this.ShowSubtitleMacro(60, 36048);   
	this.Character_PlayExpression_Macro("Role_60", 907, 913); 
	this.Character_PlayAnimation_Queued_Macro("Role_60", 52, 53); 
	
	this.Character_PlayExpression_Down_Queued("Role_60", 914, 913, 2f);
	this.ShowSubtitleMacro(60, 36049);  
	// The queued duration can differ between lines by the same speaker: 2 for the line above, 3
	// here.
	this.Character_PlayExpression_Down_Queued("Role_60", 914, 913, 3f);
	this.ShowSubtitleMacro(60, 36050);  
	this.Character_PlayExpression_Macro("Role_60", 907, 913); 
	this.Character_PlayAnimation_Queued_Macro("Role_60", 54, 1);  
	//镜头3到4
	this.CameraEnable("Camera_4"); 
	this.CameraStartToLookAtPoint("Camera_4", "C4T1"); 
	this.MoveCamera("Camera_4", "C4p2", 20f); 
	// Here and at the two later uses of animation 111 in this exchange, Sleep(1f) follows before
	// the next expression call. Its use near the end of the scene has no Sleep after it.
	this.Character_PlayAnimation_Queued_Macro("Role_61", 111, 1); 
	this.Sleep(1f);
	this.Character_PlayExpression_Down_Queued("Role_61", 905, 904, 3f);
	this.ShowSubtitleMacro(61, 36051);   
	this.Character_PlayExpression_Macro("Role_61", 921, 904); 
	this.Character_PlayAnimation_Queued_Macro("Role_61", 56, 1); 
	this.Character_PlayExpression_Down_Queued("Role_61", 905, 904, 3f);
	this.ShowSubtitleMacro(61, 36052);  
	this.Character_PlayExpression_Down_Queued("Role_61", 905, 904, 3f);
	this.ShowSubtitleMacro(61, 36053);  
	this.Character_PlayExpression_Macro("Role_61", 921, 904); 
	this.Character_PlayAnimation_Queued_Macro("Role_61", 111, 1); 
	this.Sleep(1f);
	this.Character_PlayExpression_Down_Queued("Role_61", 905, 904, 3f);
	this.ShowSubtitleMacro(61, 36054);  
	this.Character_PlayExpression_Macro("Role_61", 921, 904);  
	//镜头4到3
	this.CameraEnable("Camera_3"); 
	// Camera_3 is enabled again with no new MoveCamera call, and Camera_4 likewise below, so the
	// cuts alternate between these two cameras.
	this.Character_PlayAnimation_Queued_Macro("Role_60", 56, 1); 
	this.Character_PlayExpression_Down_Queued("Role_60", 914, 913, 3f);
	this.ShowSubtitleMacro(60, 36055);   
	this.Character_PlayExpression_Down_Queued("Role_60", 914, 913, 3f);
	this.ShowSubtitleMacro(60, 36056);  
	this.Character_PlayExpression_Macro("Role_60", 907, 913); 
	//镜头3到4
	this.CameraEnable("Camera_4"); 
	this.Character_PlayExpression_Down_Queued("Role_61", 905, 904, 3f);
	this.ShowSubtitleMacro(61, 36057);   
	this.Character_PlayExpression_Macro("Role_61", 921, 904); 
	this.Character_PlayAnimation_Queued_Macro("Role_61", 56, 1); 
	this.Character_PlayExpression_Down_Queued("Role_61", 905, 904, 3f);
	this.ShowSubtitleMacro(61, 36058);  
	this.Character_PlayExpression_Macro("Role_61", 921, 904); 
	this.Character_PlayAnimation_Queued_Macro("Role_61", 111, 1); 
	this.Sleep(1f);
	this.Character_PlayExpression_Down_Queued("Role_61", 905, 904, 3f);
	this.ShowSubtitleMacro(61, 36059);  
	this.Character_PlayExpression_Macro("Role_61", 921, 904);  
	//镜头8到9
	this.CameraEnable("Camera_8"); 
	// The section comments number shots, while the calls name cameras; this shot uses Camera_8.
	this.Character_Look_Character("Role_57","Role_60"); 
	this.Character_PlayAnimation_Queued_Macro("Role_60", 47, 48); 
	// Role_60 gets an Up_Queued call here instead of Up, and its queued Down pair after the line
	// is 954/904 rather than its earlier 914/913.
	this.Character_PlayExpression_Up_Queued("Role_60", 908, 907, 1f);
	this.ShowSubtitleMacro(60, 36060);   
	this.Character_PlayExpression_Down_Queued("Role_60", 954, 904, 1f);
	// No expression macro follows this line; Sleep(1f) gives the pause before Role_57 turns away.
	this.Sleep(1f);

	
	//镜头9到5
	this.Character_Look_Character("Role_57","Role_61"); 
	this.CharacterRotateToCharacter("Role_57","Role_61"); 
	this.CameraEnable("Camera_6"); 
	this.MoveCamera("Camera_6", "C6p2", 20f); 
	this.Character_Look_Character("Role_60","Role_61"); 
	// CharacterMoveAndWait takes one argument fewer than CharacterMove and needs no separate
	// WaitCharacterMove, so the look and animation calls after it run only once it returns.
	this.CharacterMoveAndWait("Role_57","R57p3",5,0.4f); 
	this.Character_Look_Character("Role_61","Role_57"); 
	this.Character_PlayAnimation_Queued_Macro("Role_57", 52, 53); 
	this.Character_PlayExpression_Up("Role_57", 921); 
	this.Character_PlayExpression_Down_Queued("Role_57", 905, 904, 3f);
	// Role_57's subtitles pass 57 as the first argument, matching its role name, like the other
	// two speakers.
	this.ShowSubtitleMacro(57, 36061);  
	this.Character_PlayExpression_Down_Queued("Role_57", 905, 904, 3f);
	this.ShowSubtitleMacro(57, 36062);  
	this.Character_PlayExpression_Down_Queued("Role_57", 905, 904, 2f);
	this.ShowSubtitleMacro(57, 36063);  
	this.Character_PlayExpression_Macro("Role_57", 921, 904);  
	//镜头9到10
	this.Character_Look_Character("Role_60","Role_61"); 
	this.CharacterRotateToAngle("Role_61",200);
	this.CameraEnable("Camera_7"); 
	this.CameraStartToLookAtPoint("Camera_7", "C7T1"); 
	this.MoveCamera("Camera_7", "C7p2", 20f); 

	this.Character_Look_Character("Role_60","Role_61"); 
	this.Character_PlayExpression_Up("Role_61", 907); 
	this.Character_PlayExpression_Down_Queued("Role_61", 914, 913, 3f);
	this.ShowSubtitleMacro(61, 36064);   
	this.Character_PlayExpression_Macro("Role_61", 907, 913); 
	this.Character_PlayAnimation_Queued_Macro("Role_61", 56, 1); 
	this.Character_PlayExpression_Down_Queued("Role_61", 914, 913, 3f);
	this.ShowSubtitleMacro(61, 36065);  
	this.Character_PlayExpression_Macro("Role_61", 907, 913); 
	this.Character_PlayAnimation_Queued_Macro("Role_57", 54, 1); 
	// Role_57 gets a plain Down expression, 913, before its queued one. This is the only
	// Character_PlayExpression_Down call in the scene.
	this.Character_PlayExpression_Down("Role_57", 913); 
	this.Character_PlayExpression_Down_Queued("Role_57", 914, 913, 3f);
	this.ShowSubtitleMacro(57, 36066);   
	this.Character_PlayExpression_Macro("Role_57", 907, 913); 
	this.Character_PlayAnimation_Queued_Macro("Role_57", 56, 1); 
	this.Character_PlayExpression_Down_Queued("Role_57", 914, 913, 3f);
	this.ShowSubtitleMacro(57, 36067);  
	this.Character_PlayExpression_Macro("Role_57", 907, 913); 
	
	//镜头回10
	this.CameraEnable("Camera_7"); 
	// Role_61 switches to Up expression 936 for this run, and the macros below use 936/904 instead
	// of 921/904.
	this.Character_PlayExpression_Up("Role_61", 936); 
	this.Character_PlayExpression_Down_Queued("Role_61", 905, 904, 1f);
	this.ShowSubtitleMacro(61, 36068);   
	this.Character_PlayExpression_Down_Queued("Role_61", 905, 904, 3f);
	this.ShowSubtitleMacro(61, 36069);  
	this.Character_PlayExpression_Macro("Role_61", 936, 904); 
	// This Role_57 line sits between Role_61's lines, with no expression or animation call for
	// Role_57 around it.
	this.ShowSubtitleMacro(57, 36070);  
	this.Character_PlayAnimation_Queued_Macro("Role_61", 10, 11); 
	this.Character_PlayExpression_Down_Queued("Role_61", 905, 904, 3f);
	this.ShowSubtitleMacro(61, 36071);  
	this.Character_PlayExpression_Macro("Role_61", 936, 904); 
	//镜头10到11
	this.CameraEnable("Camera_8-1"); 
	// Camera_8-1 follows the same look-at-then-move pattern, with the hyphenated names C8-1T1 and
	// C8-1p2.
	this.CameraStartToLookAtPoint("Camera_8-1", "C8-1T1"); 
	this.MoveCamera("Camera_8-1", "C8-1p2", 20f); 
	this.Character_Look_Character("Role_60","Role_61"); 
	this.Character_PlayAnimation_Queued_Macro("Role_57", 56, 1); 
	this.Character_PlayExpression_Up("Role_57", 921); 
	this.Character_PlayExpression_Down_Queued("Role_57", 905, 904, 2f);
	this.ShowSubtitleMacro(57, 36072);   
	this.Character_PlayExpression_Down_Queued("Role_57", 905, 904, 3f);
	this.ShowSubtitleMacro(57, 36073);  
	this.Character_PlayExpression_Macro("Role_57", 921, 904); 
	this.Character_PlayAnimation_Queued_Macro("Role_57", 52, 53); 
	this.Character_PlayExpression_Down_Queued("Role_57", 905, 904, 3f);
	this.ShowSubtitleMacro(57, 36074);  
	this.Character_PlayExpression_Macro("Role_57", 921, 904); 
	
	//镜头11到12
	this.CameraEnable("Camera_9"); 
	this.Character_PlayAnimation_Queued_Macro("Role_61", 12, 1); 
	this.Character_PlayExpression_Down_Queued("Role_61", 905, 904, 3f);
	this.ShowSubtitleMacro(61, 36075);  
	
	// This music change comes between two speakers' lines, and the next one comes after just one
	// more line. Both are placed between dialogue lines rather than at camera cuts.
	this.Story_Music(189,100,2,0,0f,1f);  
	
	this.Character_PlayAnimation_Queued_Macro("Role_57", 54, 1); 
	// From here on, Role_57 uses Up expression 920, the 933/932 queued pair and the 920/932 macro.
	this.Character_PlayExpression_Up("Role_57", 920); 
	this.Character_PlayExpression_Down_Queued("Role_57", 933, 932, 3f);
	this.ShowSubtitleMacro(57, 36076);  
	this.Character_PlayExpression_Macro("Role_57", 920, 932); 
	this.Character_PlayAnimation_Queued_Macro("Role_57", 56, 1); 
	
	this.Story_Music(131,131,2,0,0f,1f);
	
	// Camera_9-1 is enabled with no look-at point and no MoveCamera call.
	this.CameraEnable("Camera_9-1"); 
	this.Character_PlayExpression_Down_Queued("Role_57", 933, 932, 3f);
	this.ShowSubtitleMacro(57, 36077);  
	this.Character_PlayExpression_Macro("Role_57", 920, 932); 
	//镜头12到13
	this.CameraEnable("Camera_10"); 
	this.MoveCamera("Camera_10", "C10p2", 20f); 
	this.Character_Look_Character("Role_60","Role_61"); 
	// Role_61's first line here has no queued Down call before it. The 936/937 macro is set
	// directly, and the lines after it use 938/937 for the queued call.
	this.Character_PlayExpression_Macro("Role_61", 936, 937); 
	this.ShowSubtitleMacro(61, 36078);  
	this.Character_PlayAnimation_Queued_Macro("Role_61", 91, 92); 
	this.Character_PlayExpression_Down_Queued("Role_61", 938, 937, 2f);
	this.ShowSubtitleMacro(61, 36079);  
	this.Character_PlayExpression_Macro("Role_61", 936, 937); 
	this.Character_PlayAnimation_Queued_Macro("Role_61", 93, 1); 
	this.Character_PlayExpression_Down_Queued("Role_61", 938, 937, 3f);
	this.ShowSubtitleMacro(61, 36080);  
	this.Character_PlayExpression_Macro("Role_61", 936, 937); 
	this.Character_PlayAnimation_Queued_Macro("Role_61", 56, 1); 
	
	this.Character_PlayExpression_Down_Queued("Role_61", 938, 937, 3f);
	this.ShowSubtitleMacro(61, 36081);  
	this.Character_PlayExpression_Macro("Role_61", 936, 937); 
	// Role_61 returns to angle 180 after its lines. Later it turns to 200 and then back to 180
	// again.
	this.CharacterRotateToAngle("Role_61",180f); 
	//镜头13到14
	this.CameraEnable("Camera_11"); 
	this.Character_PlayAnimation_Queued_Macro("Role_57", 56, 1); 
	this.Character_PlayExpression_Down_Queued("Role_57", 933, 932, 3f);
	this.ShowSubtitleMacro(57, 36082);   
	this.Character_PlayExpression_Down_Queued("Role_57", 933, 932, 3f);
	this.ShowSubtitleMacro(57, 36083);  
	this.Character_PlayExpression_Macro("Role_57", 920, 932); 
	this.Character_PlayAnimation_Queued_Macro("Role_57", 56, 3); 
	
	this.Character_PlayExpression_Down_Queued("Role_57", 933, 932, 3f);
	this.ShowSubtitleMacro(57, 36084);  
	this.Character_PlayExpression_Down_Queued("Role_57", 933, 932, 3f);
	this.ShowSubtitleMacro(57, 36085);  
	this.Character_PlayExpression_Macro("Role_57", 920, 932); 
	this.Character_PlayAnimation_Queued_Macro("Role_61", 10, 11); 
	this.Character_PlayExpression_Macro("Role_61", 921, 904);
	// This TurnHead value of 2 is reset to 0 before Role_61's next rotation and lines. The same
	// 2-then-0 pairing comes back in a later exchange.
	this.Character_TurnHead("Role_61",2); 
	// This Role_61 line follows only an expression macro and a head turn, with no queued Down call
	// before it.
	this.ShowSubtitleMacro(61, 36086);  
	
	//镜头14到15
	this.CameraEnable("Camera_12"); 
	this.Character_PlayAnimation_Queued_Macro("Role_57", 56, 1); 
	this.Character_PlayExpression_Down_Queued("Role_57", 933, 932, 3f);
	this.ShowSubtitleMacro(57, 36087);   
	this.Character_PlayExpression_Macro("Role_57", 920, 932); 
	this.Character_PlayAnimation_Queued_Macro("Role_57", 56, 3); 
	this.Character_PlayExpression_Down_Queued("Role_57", 933, 932, 3f);
	this.ShowSubtitleMacro(57, 36088);  
	this.Character_PlayExpression_Macro("Role_57", 920, 932); 
	this.Character_PlayExpression_Down_Queued("Role_57", 933, 932, 3f);
	this.ShowSubtitleMacro(57, 36089);  
	this.Character_PlayExpression_Macro("Role_57", 920, 932); 
	this.Character_PlayAnimation_Queued_Macro("Role_57", 52, 53); 
	
	this.Character_PlayExpression_Down_Queued("Role_57", 933, 932, 3f);
	this.ShowSubtitleMacro(57, 36090);  
	this.Character_PlayExpression_Macro("Role_57", 920, 932); 

	this.Character_PlayAnimation_Queued_Macro("Role_61", 12, 1); 
	this.Character_TurnHead("Role_61",0); 
	this.CharacterRotateToAngle("Role_61",200); 
	this.CameraEnable("Camera_10"); 
	this.Character_PlayExpression_Down_Queued("Role_61", 905, 904, 3f);
	this.ShowSubtitleMacro(61, 36091);  
	this.Character_PlayExpression_Macro("Role_61", 921, 904);  
	
	this.Character_PlayAnimation_Queued_Macro("Role_57", 54, 1); 
	this.Character_PlayAnimation_Queued_Macro("Role_61", 111, 1); 
	this.Character_PlayExpression_Down_Queued("Role_61", 905, 904, 3f);
	this.ShowSubtitleMacro(61, 36092);  
	this.Character_PlayExpression_Macro("Role_61", 921, 904);  
	//镜头15到16
	this.Character_PlayExpression_Macro("Role_57", 918, 922);  
	// Role_60 is teleported to R60p3 and turned to 310 before the cut to Camera_14, rather than
	// being moved with CharacterMove and a wait.
	this.CharacterTeleport("Role_60","R60p3"); 
	this.CharacterRotateToAngle("Role_60",310); 
	this.CameraEnable("Camera_14"); 
	this.CameraStartToLookAtPoint("Camera_14", "C14T1"); 
	this.MoveCamera("Camera_14", "C14p2", 20f); 
	this.Character_PlayAnimation_Queued_Macro("Role_57", 39, 32); 
	this.Character_PlayExpression_Down_Queued("Role_57", 923, 922, 1f);
	this.ShowSubtitleMacro(57, 36093);  
	this.Character_PlayExpression_Macro("Role_57", 918, 922);  
	this.Character_PlayAnimation_Queued_Macro("Role_57", 34, 32); 
	this.Character_PlayExpression_Down_Queued("Role_57", 923, 922, 3f);
	this.ShowSubtitleMacro(57, 36094);  
	this.Character_PlayExpression_Macro("Role_57", 918, 922);  
	this.Character_PlayExpression_Down_Queued("Role_57", 923, 922, 3f);
	this.ShowSubtitleMacro(57, 36095);  
	this.Character_PlayExpression_Macro("Role_57", 918, 922);  
	this.Character_PlayAnimation_Queued_Macro("Role_60", 49, 1); 
	//镜头16到17
	this.CameraEnable("Camera_15-1"); 
	// The opening 195/100 music call is repeated here, and another music change follows a few
	// lines later, after Role_57's next line.
	this.Story_Music(195, 100, 2, 0, 0f, 1f);
	this.Character_Look_Character("Role_60","Role_57"); 
	this.Character_PlayAnimation_Queued_Macro("Role_60", 91, 92); 
	this.Character_PlayExpression_Up("Role_60", 918); 
	this.Character_PlayExpression_Down_Queued("Role_60", 923, 922, 2f);
	this.ShowSubtitleMacro(60, 36096);   
	this.Character_PlayExpression_Macro("Role_60", 918, 922); 
	this.Character_PlayAnimation_Queued_Macro("Role_60", 93, 1); 
	this.Character_PlayExpression_Down_Queued("Role_60", 923, 922, 2f);
	this.ShowSubtitleMacro(60, 36097);  
	this.Character_PlayExpression_Macro("Role_60", 918, 922); 
	//镜头17到18
	this.CameraEnable("Camera_14"); 
	this.Character_PlayAnimation_Queued_Macro("Role_57", 40, 1); 
	// This TurnHead call passes four arguments (2, 0.4f and 1), unlike the two-argument calls
	// elsewhere, and it is reset with 0 at a later cut.
	this.Character_TurnHead("Role_57",2,0.4f,1); 
	this.Character_PlayExpression_Up("Role_57", 921); 
	this.Character_PlayExpression_Down_Queued("Role_57", 905, 904, 2f);
	this.ShowSubtitleMacro(57, 36098);   
	this.Character_PlayExpression_Macro("Role_57", 921, 904); 
	this.Story_Music(125,125,2,0,0f,1f);  
	this.CharacterRotateToAngle("Role_57",50); 
	//镜头18到19
	this.CameraEnable("Camera_15"); 
	this.CameraStartToLookAtPoint("Camera_15", "C15T1"); 
	this.MoveCamera("Camera_15", "C15p2", 20f); 
	this.Character_Look_Character("Role_60","Role_57"); 
	// Role_60's queued expression 955/904 is followed by Sleep(1f) with no subtitle, and its next
	// queued calls switch to 923/922.
	this.Character_PlayExpression_Down_Queued("Role_60", 955, 904, 2f);
	this.Sleep(1f);

	this.Character_PlayAnimation_Queued_Macro("Role_60", 56, 1); 
	this.Character_PlayExpression_Down_Queued("Role_60", 923, 922, 3f);
	this.ShowSubtitleMacro(60, 36099);   
	this.Character_PlayExpression_Down_Queued("Role_60", 923, 922, 3f);
	this.ShowSubtitleMacro(60, 36100);  
	this.Character_PlayExpression_Macro("Role_60", 918, 922); 
	this.Character_PlayAnimation_Queued_Macro("Role_60", 56, 1); 
	this.Character_PlayExpression_Down_Queued("Role_60", 923, 922, 3f);
	this.ShowSubtitleMacro(60, 36101);  
	this.Character_PlayExpression_Macro("Role_60", 918, 922); 
	// Role_61 and Role_57 are turned between Role_60's lines, so their new facing is set before
	// the cut to Camera_16.
	this.CharacterRotateToAngle("Role_61",180); 
	this.CharacterRotateToCharacter("Role_57","Role_60"); 
	this.Character_PlayAnimation_Queued_Macro("Role_61", 10, 11); 
	//镜头19到20
	this.CameraEnable("Camera_16"); 
	this.Character_PlayExpression_Down_Queued("Role_60", 923, 922, 3f);
	this.ShowSubtitleMacro(60, 36102);  
	this.Character_PlayExpression_Macro("Role_60", 918, 922); 
	this.Character_TurnHead("Role_57",0); 
	this.Character_Look_Character("Role_61","Role_57"); 
	this.Character_PlayAnimation_Queued_Macro("Role_57", 52, 53); 
	this.Character_PlayExpression_Down_Queued("Role_57", 905, 904, 2f);
	this.ShowSubtitleMacro(57, 36103);  
	this.Character_PlayExpression_Macro("Role_57", 921, 904); 
	this.Character_PlayAnimation_Queued_Macro("Role_57", 54, 1); 
	// The Macro variant of CharacterRotateToCharacter is used here and for Role_60 below, in place
	// of the plain CharacterRotateToCharacter calls used earlier.
	this.CharacterRotateToCharacterMacro("Role_57","Role_61"); 

	this.Character_PlayAnimation_Queued_Macro("Role_57", 52, 53); 
	this.Character_PlayExpression_Down_Queued("Role_57", 905, 904, 3f);
	this.ShowSubtitleMacro(57, 36104);  
	this.Character_PlayExpression_Macro("Role_57", 921, 904); 
	this.Character_TurnHead("Role_61",2); 
	// This Role_61 line follows only a head turn, with no expression call of its own before it.
	this.ShowSubtitleMacro(61, 36105);  
	this.CharacterRotateToCharacterMacro("Role_60","Role_61"); 
	this.Character_Look_Character("Role_60","Role_61"); 
	this.Character_PlayAnimation_Queued_Macro("Role_60", 52, 53); 
	this.Character_PlayExpression_Up("Role_60", 901); 
	this.Character_PlayExpression_Down_Queued("Role_60", 905, 904, 3f);
	this.ShowSubtitleMacro(60, 36106);   
	this.Character_PlayExpression_Macro("Role_60", 901, 904); 
	this.Character_Look_Character("Role_61","Role_60"); 
	this.Character_PlayExpression_Down_Queued("Role_61", 905, 904, 1f);
	this.ShowSubtitleMacro(61, 36107);  
	this.Character_PlayExpression_Macro("Role_61", 921, 904); 
	this.Character_PlayAnimation_Queued_Macro("Role_60", 54, 1); 
	this.Character_PlayAnimation_Queued_Macro("Role_57", 54, 1); 
	this.Character_TurnHead("Role_61",0); 
	this.Character_PlayAnimation_Queued_Macro("Role_61", 12, 1);  
	this.Character_PlayExpression_Down_Queued("Role_61", 905, 904, 3f);
	this.ShowSubtitleMacro(61, 36108);  
	this.Character_PlayExpression_Macro("Role_61", 921, 904); 
	this.Character_Look_Character("Role_61","Role_60"); 
	this.Character_PlayAnimation_Queued_Macro("Role_61", 52, 53); 
	this.Character_PlayExpression_Down_Queued("Role_61", 905, 904, 3f);
	this.ShowSubtitleMacro(61, 36109);  
	this.Character_PlayExpression_Macro("Role_61", 921, 904); 

	this.Character_PlayAnimation_Queued_Macro("Role_61", 54, 1);  
	this.Character_PlayAnimation_Queued_Macro("Role_60", 56, 3);  
	this.Character_PlayExpression_Down_Queued("Role_60", 905, 904,2f);
	this.ShowSubtitleMacro(60, 36110);   
	this.Character_PlayExpression_Macro("Role_60", 901, 904); 
	//镜头20到21
	this.CameraEnable("Camera_17"); 
	this.MoveCamera("Camera_17", "C17p2", 20f); 
	this.Character_PlayAnimation_Queued_Macro("Role_61", 56, 3); 
	this.Character_PlayExpression_Down_Queued("Role_61", 905, 904, 3f);
	this.ShowSubtitleMacro(61, 36111);  
	this.Character_PlayExpression_Macro("Role_61", 921, 904); 
	this.Character_PlayAnimation_Queued_Macro("Role_61", 52, 53); 
	
	this.Character_PlayExpression_Down_Queued("Role_61", 905, 904, 3f);
	this.ShowSubtitleMacro(61, 36112);  
	this.Character_PlayExpression_Macro("Role_61", 921, 904); 
	this.Character_PlayAnimation_Queued_Macro("Role_61", 54, 1); 
	
	//镜头21到22
	this.CameraEnable("Camera_18"); 
	this.CameraStartToLookAtPoint("Camera_18", "C18T1"); 
	this.MoveCamera("Camera_18", "C18p2", 20f); 
	this.Character_Look_Character("Role_57","Role_60"); 
	// Animation 110 and macro 911/915 are set, then Sleep(1f) runs before Role_60's first line in
	// this run.
	this.Character_PlayAnimation_Queued_Macro("Role_60", 110, 1); 
	this.Character_PlayExpression_Macro("Role_60", 911, 915); 
	this.Sleep(1f);

	this.Character_PlayExpression_Up("Role_60", 907); 
	this.Character_PlayExpression_Down_Queued("Role_60", 914, 913, 3f);
	this.ShowSubtitleMacro(60, 36113);   
	this.Character_PlayExpression_Macro("Role_60", 907, 913); 
	this.Character_PlayAnimation_Queued_Macro("Role_60", 56, 1); 
	this.Character_PlayExpression_Down_Queued("Role_60", 914, 913, 3f);
	this.ShowSubtitleMacro(60, 36114);  
	this.Character_PlayExpression_Down_Queued("Role_60", 914, 913, 3f);
	this.ShowSubtitleMacro(60, 36115);  
	this.Character_PlayExpression_Macro("Role_60", 907, 913); 
	this.Character_PlayAnimation_Queued_Macro("Role_60", 56, 1); 
	this.Character_PlayExpression_Down_Queued("Role_60", 914, 913, 3f);
	this.ShowSubtitleMacro(60, 36116);  
	this.Character_PlayExpression_Down_Queued("Role_60", 914, 913, 3f);
	this.ShowSubtitleMacro(60, 36117);  
	this.Character_PlayExpression_Macro("Role_60", 907, 913); 
	
	//镜头22到23
	this.Character_Look_Character("Role_57","Role_61"); 
	this.Character_PlayAnimation_Queued_Macro("Role_61", 52, 53); 
	this.Character_PlayExpression_Down_Queued("Role_61", 905, 904, 3f);
	this.ShowSubtitleMacro(61, 36118);  
	this.Character_PlayExpression_Macro("Role_61", 921, 904); 
	this.Character_PlayAnimation_Queued_Macro("Role_61", 54, 1); 
	this.Character_PlayExpression_Down_Queued("Role_61", 905, 904, 3f);
	this.ShowSubtitleMacro(61, 36119);  
	this.Character_PlayExpression_Macro("Role_61", 921, 904); 
	// The head reset and the switch to Camera_19 come before Role_61 turns to angle 0, so the cut
	// happens before the turn.
	this.Character_TurnHead("Role_61",0); 
	this.CameraEnable("Camera_19"); 
	this.MoveCamera("Camera_19", "C19p2", 20f); 
	this.CharacterRotateToAngleMacro("Role_61",0); 
	this.Character_PlayAnimation_Queued_Macro("Role_61", 10, 11); 
	this.Character_PlayExpression_Down_Queued("Role_61", 905, 904, 3f);
	this.ShowSubtitleMacro(61, 36120);  
	this.Character_PlayExpression_Down_Queued("Role_61", 905, 904, 3f);
	this.ShowSubtitleMacro(61, 36121);  
	this.Character_PlayExpression_Macro("Role_61", 921, 904); 
	
	//镜头23到24

	this.Character_PlayAnimation_Queued_Macro("Role_60", 52, 53); 
	// Role_60 gets an Up_Queued and a Down_Queued call, both with duration 1, before its first
	// line here.
	this.Character_PlayExpression_Up_Queued("Role_60", 903, 901, 1f);
	this.Character_PlayExpression_Down_Queued("Role_60", 905, 904, 1f);
	this.ShowSubtitleMacro(60, 36122);   
	this.Character_PlayExpression_Down_Queued("Role_60", 905, 904, 3f);
	this.ShowSubtitleMacro(60, 36123);  
	this.Character_PlayExpression_Down_Queued("Role_60", 905, 904, 3f);
	this.ShowSubtitleMacro(60, 36124);  
	this.Character_PlayExpression_Macro("Role_60", 901, 904); 
	this.Character_PlayAnimation_Queued_Macro("Role_60", 54, 1);  
	
	//镜头24到25
	this.Character_TurnHead("Role_61",0); 
	// Role_61's line here follows only an Up_Queued call. After it,
	// Character_PlayAnimation_Wait_PlayAnimation_Macro, used only here, runs before the cut to
	// Camera_20.
	this.Character_PlayExpression_Up_Queued("Role_61", 903, 901, 3f);
	this.ShowSubtitleMacro(61, 36125);  
	this.Character_PlayAnimation_Wait_PlayAnimation_Macro("Role_61", 12, 1); 
	this.CameraEnable("Camera_20"); 
	this.CameraStartToLookAtPoint("Camera_20", "C20T1"); 
	this.MoveCamera("Camera_20", "C20p2", 20f); 
	this.CharacterRotateToAngleMacro("Role_61",180); 
	this.Character_Look_Character("Role_61","Role_60"); 
	this.Character_PlayAnimation_Queued_Macro("Role_61", 52, 53); 
	this.Character_PlayExpression_Down_Queued("Role_61", 905, 904, 2f);
	this.ShowSubtitleMacro(61, 36126);  
	this.Character_PlayExpression_Macro("Role_61", 901, 904); 
	this.Character_PlayAnimation_Queued_Macro("Role_61", 54, 1); 
	this.Character_PlayExpression_Down_Queued("Role_61", 905, 904, 2f);
	this.ShowSubtitleMacro(61, 36127);  
	this.Character_PlayExpression_Macro("Role_61", 901, 904); 
	this.Character_TurnHead("Role_60",0); 
	this.CharacterRotateToAngleMacro("Role_61",0); 
	// Role_61 moves to R61p2 and waits there, then starts toward R61p3. The crossfade to Camera_21
	// and that camera's move begin during the second move, and the wait for R61p3 comes after
	// them.
	this.CharacterMove("Role_61","R61p2",5,0.5f,1); 
	this.WaitCharacterMove("Role_61","R61p2"); 
	this.CharacterMove("Role_61","R61p3",5,0.5f,1); 
	this.CameraCrossFade("Camera_20", "Camera_21", 0.5f); 
	//镜头25到26
	this.MoveCamera("Camera_21", "C21p2", 8f); 
	this.WaitCharacterMove("Role_61","R61p3"); 
	// Once it is at R61p3, Role_61 turns back to 180, the angle it faced during its lines above.
	this.CharacterRotateToAngleMacro("Role_61",180); 
	this.Character_PlayAnimation_Queued_Macro("Role_61", 25, 26); 

	this.Sleep(1f);
	
	//镜头26到27
	this.CameraCrossFade("Camera_21", "Camera_22", 0.5f); 
	// Camera_22 comes in by crossfade and moves with 20, like every other MoveCamera call here
	// except Camera_21's above, which passes 8.
	this.MoveCamera("Camera_22", "C22p2", 20f); 
	this.Character_PlayAnimation_Queued_Macro("Role_60", 52, 53); 
	this.Character_PlayAnimation_Queued_Macro("Role_57", 52, 53); 
	
	// Sleep(4f) is the longest wait in the scene and lets the final shot run before the closing
	// music and fade.
	this.Sleep(4f);
	
	this.Story_Music(200, 100, 2, 0, 0f, 1f);
	// CameraFadeTo is called with 1 as its first argument, as at the opening of the scene, before
	// the movie starts.
	this.CameraFadeTo(1f,1f); 
	// 过渡
	this.Sleep(2f);
	// PLay_Movie(80) is followed by WaitMovieStop and then Stop_Movie, so Stop_Movie runs only
	// after the wait returns.
	this.PLay_Movie(80);
	this.WaitMovieStop();
	this.Stop_Movie();
	// PlayStory is the last call, so the story given by 17001 and ME32001_plus is requested only
	// after all the movie calls above have returned.
	this.PlayStory(17001,"ME32001_plus"); 
	}
}
