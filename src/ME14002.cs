/// <summary>
/// A story cutscene built on M_StoryBase, with all of its content in InitStories. "Role_1" and
/// "Role_53" are enabled as characters and driven through the Character_* calls. "Role_6" and
/// "Role_248" are enabled as story objects, so they take only the StoryObject_* calls. Mixing the
/// two kinds for one name is not done anywhere here. Roles, cameras, camera routes and waypoints
/// are all referred to by string name. The numeric ids for animations, expressions, items, sounds
/// and subtitle lines are used as given, with their meaning only in the existing comments.
/// </summary>
public class ME14002 : M_StoryBase
{
    protected override void InitStories()
        {
                        // line 161  : 将环境光改为 45,60,80
            ChangeAmbientLight(45,60,80);
                        // line 165  : 镜头(透明度:1,时间:0.0)
            CameraFadeTo(1f, 0f);
                        // line 169  : 背景音停止播放
            Story_Music_Off(1, 0f);
                        // line 173  : 切换镜头"Camera_1"
            CameraEnable("Camera_1");
                        // line 177  : 显示人物"Role_1"
            EnableCharacter("Role_1");
                        // line 185  : 显示object"Role_6"
            this.StoryObject_Enable("Role_6");
                        // line 189  : 显示人物"Role_53"
            EnableCharacter("Role_53");
                        // line 193  : 显示object"Role_248"
            this.StoryObject_Enable("Role_248");
                        // line 197  : 人物"Role_1"动作 1:站立
            this.CharacterPlayAnimation("Role_1", 1);
                        // line 201  : object "Role_6"动作 1:待机1
            this.StoryObject_PlayAnim("Role_6", 1);
                        // line 205  : object "Role_6"转向人物"Role_1"
            StoryObject_RotateTo_Character("Role_6","Role_1", 0f);
                        // line 209  : 人物"Role_53"动作 129:倒地1
            this.CharacterPlayAnimation("Role_53", 129);
                        // line 218  : 人物"Role_53"显示道具653，挂节点1006
            Character_Show_Item("Role_53",653,"1006");
                        // line 222  : 人物"Role_1"播放表情套装901: 眉毛，眨眼，904：嘴
            Character_PlayExpression_Macro("Role_1",901,904);
                        // line 226  : 人物"Role_53"播放表情套装901: 眉毛，眨眼，904：嘴
            Character_PlayExpression_Macro("Role_53",901,904);
                        // line 230  : 全屏显示字幕6071，对白音效：2
            ShowFullScreenSubtitleMacro(6071, 2, 2);
                        // line 234  : 播放音效
            Play_SoundEffect(5084, 1);
                        // line 238  : 人物"Role_1"显示道具13，挂节点"wpa"
            Character_Show_Item("Role_1",13,"wpa");
                        // line 245  : 人物"Role_1"队列播放动作629(拔刀),动作608(前冲战斗待机.原地左右走动)
            Character_PlayAnimation_Queued_Macro("Role_1",629,608);
                        // line 252  : 镜头"Camera_1"快速移动到路线"C1p2"，速度20.0
            MoveCamera("Camera_1","C1p2",20f);
                        // line 256  : 镜头(透明度:0,时间:1.0)
            CameraFadeTo(0f, 1f);
                        // line 260  : 等待1.0秒
            Sleep(1f);
                        // line 264  : 等待2.0秒
            Sleep(2f);
                        // line 269  : 人物"Role_53"队列播放表情908: 眉毛，905: 嘴
            Character_PlayExpression_Up_Queued("Role_53",908,907,2f);
            // This is the lower-face half of the expression begun on the line above, queued as a
            // separate call. Both halves are placed before subtitle 6072, so they are already
            // queued when that line appears. Both run for 2 seconds here. Elsewhere in this script
            // the two halves do not always share a length, for example 4 and 2 seconds before
            // subtitle 6085. So change the durations for each subtitle rather than assuming they
            // must match. The Macro call after the subtitle sets Role_53 to 907/904, replacing
            // whatever this queue leaves behind.
            Character_PlayExpression_Down_Queued("Role_53",905,904,2f);
                        // line 273  : 显示字幕，人物：白画(53)
            ShowSubtitleMacro(53,6072);
                        // line 277  : 人物"Role_53"播放表情套装907: 眉毛，904：嘴
            Character_PlayExpression_Macro("Role_53",907,904);
                        // line 281  : 人物"Role_1"队列播放表情954
            Character_PlayExpression_Down_Queued("Role_1",954,904,1f);
                        // line 285  : 等待1.0秒
            Sleep(1f);
                        // line 289  : 人物"Role_1"队列播放表情905: 嘴巴半闭，比普通闭嘴的状态再微弱一点
            Character_PlayExpression_Down_Queued("Role_1",905,904,2f);
                        // line 293  : 显示字幕，人物：韩立(1)
            ShowSubtitleMacro(1,6073);
                        // line 297  : 人物"Role_1"播放表情套装901: 眉毛，904：嘴
            Character_PlayExpression_Macro("Role_1",901,904);
                        // line 301  : 人物"Role_53"队列播放表情905: 嘴巴半闭，比普通闭嘴的状态再微弱一点
            Character_PlayExpression_Down_Queued("Role_53",905,904,2f);
                        // line 305  : 显示字幕，人物：白画(53)
            ShowSubtitleMacro(53,6074);
                        // line 309  : 人物"Role_53"播放表情套装907: 眉毛，904：嘴
            Character_PlayExpression_Macro("Role_53",907,904);
                        // line 313  : 人物"Role_53"向路点"R53p2"移动
            CharacterMove("Role_53","R53p2",5,0.5f,129);
                        // line 317  : 等待1.0秒
            Sleep(1f);
                        // line 322  : 播放音效
            Play_SoundEffect(5084, 1);
                        // line 326  : 人物"Role_1"队列播放动作629(拔刀),动作608(前冲战斗待机.原地左右走动)
            Character_PlayAnimation_Queued_Macro("Role_1",629,608);
                        // line 330  : 等待人物"Role_53"完成继续往路点"R53p2"移动
            WaitCharacterMove("Role_53","R53p2");
                        // line 334  : 人物"Role_53"转向145角度
            CharacterRotateToAngle("Role_53",145f, 0f);
                        // line 338  : 人物"Role_1"瞬移到路点"R1p2"
            CharacterTeleport("Role_1","R1p2");
                        // line 342  : 人物"Role_53"队列播放动作130，动作134
            Character_PlayAnimation_Queued_Macro("Role_53",130,134);
                        // line 347  : 播放音效
            Play_SoundEffect(5022, 1);
                        // line 352  : 切换镜头"Camera_2-1"
            CameraEnable("Camera_2-1");
                        // line 356  : 镜头"Camera_2-1"一直看向路点"C2-1T1"
            CameraStartToLookAtPoint("Camera_2-1","C2-1T1");
                        // line 360  : 镜头"Camera_2-1"快速移动到路线"C2-1p2"，速度15.0
            MoveCamera("Camera_2-1","C2-1p2",15f);
                        // line 364  : 等待3.0秒
            Sleep(3f);
                        // line 369  : 人物"Role_1"转向角度265，转向速度：0.5
            CharacterRotateToAngleMacro("Role_1",265f, 0.5f,5);
                        // line 373  : 人物"Role_1"播放表情942: 开口，嘴角上扬
            Character_PlayExpression_Up("Role_1",942);
                        // line 377  : 人物"Role_1"队列播放表情905: 嘴巴半闭，比普通闭嘴的状态再微弱一点
            Character_PlayExpression_Down_Queued("Role_1",905,904,2f);
                        // line 381  : 显示字幕，人物：韩立(1)
            ShowSubtitleMacro(1,6075);
                        // line 385  : 人物"Role_1"队列播放表情905: 嘴巴半闭，比普通闭嘴的状态再微弱一点
            Character_PlayExpression_Down_Queued("Role_1",905,904,2f);
                        // line 389  : 显示字幕，人物：韩立(1)
            ShowSubtitleMacro(1,6076);
                        // line 393  : 人物"Role_1"播放表情套装942: 眉毛，嘴
            Character_PlayExpression_Macro("Role_1",942,904);
                        // line 398  : 切换镜头"Camera_3"
            CameraEnable("Camera_3");
                        // line 402  : 镜头"Camera_3"一直看向路点"C3T1"
            CameraStartToLookAtPoint("Camera_3","C3T1");
                        // line 406  : 镜头"Camera_3"快速移动到路线"C3p2"，速度15.0
            MoveCamera("Camera_3","C3p2",15f);
                        // line 410  : 人物"Role_53"队列播放表情907: 眉毛惊奇，901: 眼睛最大的表情
            Character_PlayExpression_Up_Queued("Role_53",907,901,2f);
            // This is the lower-face half paired with the 907/901 upper-face call above. It is
            // queued before subtitle 6077 so Role_53's mouth change is in place when that line
            // shows. Both halves use 2 seconds. The next two subtitles, 6078 and 6079, each queue
            // only the lower half, 905/904, again, so the upper face set here is not queued again
            // until the Macro call sets 901/904 after 6079.
            Character_PlayExpression_Down_Queued("Role_53",905,904,2f);
                        // line 414  : 显示字幕，人物：白画(53)
            ShowSubtitleMacro(53,6077);
                        // line 418  : 人物"Role_53"队列播放表情905: 嘴巴半闭，比普通闭嘴的状态再微弱一点
            Character_PlayExpression_Down_Queued("Role_53",905,904,2f);
                        // line 422  : 显示字幕，人物：白画(53)
            ShowSubtitleMacro(53,6078);
                        // line 426  : 人物"Role_53"队列播放表情905: 嘴巴半闭，比普通闭嘴的状态再微弱一点
            Character_PlayExpression_Down_Queued("Role_53",905,904,2f);
                        // line 430  : 显示字幕，人物：白画(53)
            ShowSubtitleMacro(53,6079);
                        // line 434  : 人物"Role_53"播放表情套装901: 眉毛，904：嘴
            Character_PlayExpression_Macro("Role_53",901,904);
                        // line 438  : 播放音效
            Play_SoundEffect(5021, 1);
                        // line 442  : 人物"Role_53"队列播放动作135，动作136
            Character_PlayAnimation_Queued_Macro("Role_53",135,136);
                        // line 446  : 人物"Role_53"队列播放动作137，动作134
            Character_PlayAnimation_Queued_Macro("Role_53",137,134);
                        // line 451  : 人物"Role_1"隐藏道具13，挂节点"wpa"
            Character_Hide_Item("Role_1",13,"wpa");
                        // line 455  : 人物"Role_1"动作 1:站立
            this.CharacterPlayAnimation("Role_1", 1);
                        // line 459  : 人物"Role_1"转向角度265
            CharacterRotateToAngle("Role_1",265f, 0f);
                        // line 464  : 切换镜头"Camera_4"
            CameraEnable("Camera_4");
                        // line 468  : 镜头"Camera_4"一直看向路点"C4T1"
            CameraStartToLookAtPoint("Camera_4","C4T1");
                        // line 472  : 镜头"Camera_4"快速移动到路线"C4p2"，速度20.0
            MoveCamera("Camera_4","C4p2",20f);
                        // line 476  : 人物"Role_1"播放表情942: 开口，嘴角上扬
            Character_PlayExpression_Up("Role_1",942);
                        // line 480  : 人物"Role_1"队列播放表情945: 有说话倾向的小惊讶，仅仅嘴巴张开
            Character_PlayExpression_Down_Queued("Role_1",945,904,2f);
                        // line 484  : 显示字幕，人物：韩立(1)
            ShowSubtitleMacro(1,6080);
                        // line 488  : 人物"Role_1"移动到路点"R1p3"并等待, 速度：1.0米
            CharacterMoveAndWait("Role_1","R1p3",6,1f);
                        // line 492  : 人物"Role_1"转向角度265
            CharacterRotateToAngle("Role_1",265f, 0f);
                        // line 496  : 人物"Role_1"直接看向人物"Role_53"
            Character_Look_Character("Role_1","Role_53");
                        // line 500  : object "Role_6"转向人物"Role_1"
            StoryObject_RotateTo_Character("Role_6","Role_1", 0f);
                        // line 504  : 人物"Role_1"队列播放动作56，动作1
            Character_PlayAnimation_Queued_Macro("Role_1",56,1);
                        // line 508  : 人物"Role_1"播放表情918
            Character_PlayExpression_Up("Role_1",918);
                        // line 512  : 人物"Role_1"队列播放表情923: 惊讶的张大嘴巴
            Character_PlayExpression_Down_Queued("Role_1",923,922,2f);
                        // line 516  : 显示字幕，人物：韩立(1)
            ShowSubtitleMacro(1,6081);
                        // line 520  : 人物"Role_1"队列播放动作13，动作14
            Character_PlayAnimation_Queued_Macro("Role_1",13,14);
                        // line 524  : 人物"Role_1"队列播放表情923: 惊讶的张大嘴巴
            Character_PlayExpression_Down_Queued("Role_1",923,922,2f);
                        // line 528  : 显示字幕，人物：韩立(1)
            ShowSubtitleMacro(1,6082);
                        // line 532  : 人物"Role_1"播放表情套装918: 眉毛张大眼睛，张大劳
            Character_PlayExpression_Macro("Role_1",918,904);
                        // line 537  : 人物"Role_53"队列播放动作139，动作134
            Character_PlayAnimation_Queued_Macro("Role_53",139,134);
                        // line 541  : 人物"Role_53"队列播放表情902: 眉毛悲伤，波浪眉毛，嘴的表情
            Character_PlayExpression_Up_Queued("Role_53",902,901,3f);
                        // line 545  : 人物"Role_53"队列播放表情905: 嘴巴半闭，比普通闭嘴的状态再微弱一点
            Character_PlayExpression_Down_Queued("Role_53",905,904,3f);
                        // line 549  : 显示字幕，人物：白画(53)
            ShowSubtitleMacro(53,6083);
                        // line 553  : 人物"Role_1"队列播放动作15，动作1
            Character_PlayAnimation_Queued_Macro("Role_1",15,1);
                        // line 557  : 人物"Role_53"队列播放表情905: 嘴巴半闭，比普通闭嘴的状态再微弱一点
            Character_PlayExpression_Down_Queued("Role_53",905,904,2f);
                        // line 561  : 显示字幕，人物：白画(53)
            ShowSubtitleMacro(53,6084);
                        // line 565  : 人物"Role_1"播放表情套装901: 眉毛，904：嘴
            Character_PlayExpression_Macro("Role_1",901,904);
                        // line 570  : 切换镜头"Camera_5"
            CameraEnable("Camera_5");
                        // line 574  : 镜头"Camera_5"快速移动到路线"C5p2"，速度20.0
            MoveCamera("Camera_5","C5p2",20f);
                        // line 578  : 人物"Role_1"队列播放表情942
            Character_PlayExpression_Up_Queued("Role_1",942,918,4f);
                        // line 582  : 人物"Role_1"队列播放表情905: 嘴巴半闭，比普通闭嘴的状态再微弱一点
            Character_PlayExpression_Down_Queued("Role_1",905,904,2f);
                        // line 586  : 显示字幕，人物：韩立(1)
            ShowSubtitleMacro(1,6085);
                        // line 590  : 人物"Role_1"队列播放表情919: 嘴巴的表情
            Character_PlayExpression_Up_Queued("Role_1",919,918,0.3f);
                        // line 594  : 人物"Role_1"队列播放表情905: 嘴巴半闭，比普通闭嘴的状态再微弱一点
            Character_PlayExpression_Down_Queued("Role_1",905,904,2f);
                        // line 598  : 人物"Role_1"队列播放动作56，动作1
            Character_PlayAnimation_Queued_Macro("Role_1",56,1);
                        // line 602  : 显示字幕，人物：韩立(1)
            ShowSubtitleMacro(1,6086);
                        // line 606  : 人物"Role_1"播放表情918
            Character_PlayExpression_Macro("Role_1",918,904);
                        // line 611  : 切换镜头"Camera_6"
            CameraEnable("Camera_6");
                        // line 615  : 镜头"Camera_6"快速移动到路线"C6p2"，速度20.0
            MoveCamera("Camera_6","C6p2",20f);
                        // line 619  : 人物"Role_53"队列播放表情902
            Character_PlayExpression_Up_Queued("Role_53",902,901,3f);
                        // line 623  : 人物"Role_53"队列播放表情905
            Character_PlayExpression_Down_Queued("Role_53",905,904,2f);
                        // line 627  : 显示字幕，人物：白画(53)
            ShowSubtitleMacro(53,6087);
                        // line 631  : 人物"Role_53"队列播放动作139，动作134
            Character_PlayAnimation_Queued_Macro("Role_53",139,134);
                        // line 635  : 人物"Role_53"队列播放表情902
            Character_PlayExpression_Up_Queued("Role_53",902,901,3f);
                        // line 639  : 人物"Role_53"队列播放表情905
            Character_PlayExpression_Down_Queued("Role_53",905,904,2f);
                        // line 643  : 显示字幕，人物：白画(53)
            ShowSubtitleMacro(53,6088);
                        // line 647  : 人物"Role_53"队列播放表情902
            Character_PlayExpression_Up_Queued("Role_53",902,901,3f);
                        // line 651  : 人物"Role_53"队列播放表情905
            Character_PlayExpression_Down_Queued("Role_53",905,904,2f);
                        // line 655  : 显示字幕，人物：白画(53)
            ShowSubtitleMacro(53,6089);
                        // line 659  : 人物"Role_53"队列播放表情902
            Character_PlayExpression_Up_Queued("Role_53",902,903,3f);
                        // line 663  : 人物"Role_53"队列播放表情905
            Character_PlayExpression_Down_Queued("Role_53",905,904,2f);
                        // line 667  : 显示字幕，人物：白画(53)
            ShowSubtitleMacro(53,6090);
                        // line 671  : 人物"Role_53"队列播放表情905: 嘴巴半闭，比普通闭嘴的状态再微弱一点
            Character_PlayExpression_Down_Queued("Role_53",905,904,2f);
                        // line 675  : 显示字幕，人物：白画(53)
            ShowSubtitleMacro(53,6091);
                        // line 679  : 人物"Role_53"播放表情套装903: 眉毛，904：嘴
            Character_PlayExpression_Macro("Role_53",903,904);
                        // line 684  : 人物"Role_1"队列播放动作13，动作14
            Character_PlayAnimation_Queued_Macro("Role_1",13,14);
                        // line 689  : 切换镜头"Camera_7"
            CameraEnable("Camera_7");
                        // line 693  : 镜头"Camera_7"一直看向路点"C7T1"
            CameraStartToLookAtPoint("Camera_7","C7T1");
                        // line 697  : 镜头"Camera_7"快速移动到路线"C7p2"，速度20.0
            MoveCamera("Camera_7","C7p2",20f);
                        // line 701  : 显示字幕，人物：白画(53)
            ShowSubtitleMacro(53,6092);
                        // line 705  : 人物"Role_1"队列播放表情919: 嘴巴的表情
            Character_PlayExpression_Up_Queued("Role_1",919,918,0.3f);
                        // line 709  : 显示字幕，人物：韩立(1)
            ShowSubtitleMacro(1,6093);
                        // line 713  : 人物"Role_1"队列播放表情905: 嘴巴半闭，比普通闭嘴的状态再微弱一点
            Character_PlayExpression_Down_Queued("Role_1",905,904,2f);
                        // line 717  : 显示字幕，人物：韩立(1)
            ShowSubtitleMacro(1,6094);
                        // line 721  : 人物"Role_1"播放表情套装918: 眉毛张大眼睛，张大劳
            Character_PlayExpression_Macro("Role_1",918,904);
                        // line 726  : 人物"Role_1"回头
            Character_TurnHead("Role_1",0);
                        // line 731  : 切换镜头"Camera_8"
            CameraEnable("Camera_8");
                        // line 735  : 镜头"Camera_8"一直看向路点"C8T1"
            CameraStartToLookAtPoint("Camera_8","C8T1");
                        // line 739  : 镜头"Camera_8"快速移动到路线"C8p2"，速度20.0
            MoveCamera("Camera_8","C8p2",20f);
                        // line 743  : 人物"Role_1"队列播放表情919: 嘴巴的表情
            Character_PlayExpression_Up_Queued("Role_1",919,918,0.3f);
                        // line 747  : 人物"Role_1"队列播放表情923: 惊讶的张大嘴巴
            Character_PlayExpression_Down_Queued("Role_1",923,922,2f);
                        // line 751  : 显示字幕，人物：韩立(1)
            ShowSubtitleMacro(1,6095);
                        // line 755  : 人物"Role_1"队列播放表情919: 嘴巴的表情
            Character_PlayExpression_Up_Queued("Role_1",919,901,0.3f);
                        // line 759  : 人物"Role_1"队列播放表情955: 口型间的自然过渡表情
            Character_PlayExpression_Down_Queued("Role_1",955,904,1f);
                        // line 763  : 等待1.0秒
            Sleep(1f);
                        // line 767  : 人物"Role_1"队列播放表情902: 眉毛悲伤，波浪眉毛，嘴的表情
            Character_PlayExpression_Up_Queued("Role_1",902,952,3f);
                        // line 771  : 人物"Role_1"队列播放表情933: 眉毛，龇牙嘴
            Character_PlayExpression_Down_Queued("Role_1",933,932,3f);
                        // line 775  : 显示字幕，人物：韩立(1)
            ShowSubtitleMacro(1,6096);
                        // line 779  : 人物"Role_1"队列播放表情903: 眉毛的表情
            Character_PlayExpression_Up_Queued("Role_1",903,953,1f);
                        // line 783  : 人物"Role_1"队列播放表情905: 嘴巴半闭，比普通闭嘴的状态再微弱一点
            Character_PlayExpression_Down_Queued("Role_1",905,904,2f);
                        // line 787  : 显示字幕，人物：韩立(1)
            ShowSubtitleMacro(1,6097);
                        // line 791  : 人物"Role_1"队列播放表情905: 嘴巴半闭，比普通闭嘴的状态再微弱一点
            Character_PlayExpression_Down_Queued("Role_1",905,904,3f);
                        // line 795  : 显示字幕，人物：韩立(1)
            ShowSubtitleMacro(1,6098);
                        // line 799  : 人物"Role_1"播放表情套装901: 眉毛，904：嘴
            Character_PlayExpression_Macro("Role_1",901,904);
                        // line 804  : 人物"Role_1"队列播放动作15，动作1
            Character_PlayAnimation_Queued_Macro("Role_1",15,1);
                        // line 809  : 切换镜头"Camera_7-1"
            CameraEnable("Camera_7-1");
                        // line 813  : 镜头"Camera_7-1"快速移动到路线"C7-1p2"，速度20.0
            MoveCamera("Camera_7-1","C7-1p2",20f);
                        // line 817  : 人物"Role_1"直接看向人物"Role_53"
            Character_Look_Character("Role_1","Role_53");
                        // line 821  : 循环播放音效，可以通过停止播放音效消息来手动停止循环播放
            Play_SoundEffect_Loop(5094);
                        // line 825  : 显示字幕，人物：白画(53)
            ShowSubtitleMacro(53,6099);
                        // line 829  : 人物"Role_1"队列播放动作69，动作1
            Character_PlayAnimation_Queued_Macro("Role_1",69,1);
                        // line 833  : 人物"Role_1"队列播放表情933: 眉毛，龇牙嘴
            Character_PlayExpression_Down_Queued("Role_1",933,932,3f);
                        // line 837  : 显示字幕，人物：韩立(1)
            ShowSubtitleMacro(1,6100);
                        // line 841  : 人物"Role_1"播放表情套装901: 眉毛，904：嘴
            Character_PlayExpression_Macro("Role_1",901,904);
                        // line 846  : 人物"Role_1"回头
            Character_TurnHead("Role_1",0);
                        // line 850  : 人物"Role_1"队列播放表情954
            Character_PlayExpression_Down_Queued("Role_1",954,904,1f);
                        // line 854  : 等待1.0秒
            Sleep(1f);
                        // line 859  : 切换镜头"Camera_9"
            CameraEnable("Camera_9");
                        // line 863  : 镜头"Camera_9"一直看向路点"C9T1"
            CameraStartToLookAtPoint("Camera_9","C9T1");
                        // line 867  : 镜头"Camera_9"快速移动到路线"C9p2"，速度20.0
            MoveCamera("Camera_9","C9p2",20f);
                        // line 871  : 人物"Role_1"直接看向object"Role_6"
            Character_Look_StoryObject("Role_1","Role_6");
                        // line 875  : object "Role_6"直接看向人物"Role_1"
            StoryObject_Look_Character("Role_6","Role_1");
                        // line 879  : 人物"Role_1"播放表情907: 眉毛惊奇，嘴巴特征有惊讶之情
            Character_PlayExpression_Up("Role_1",907);
                        // line 883  : 人物"Role_1"队列播放表情914: 惊讶的嗯，嘴部半开，有叹息的感觉
            Character_PlayExpression_Down_Queued("Role_1",914,913,2f);
                        // line 888  : 停止播放音效
            Stop_SoundEffect(5094);
                        // line 892  : 显示字幕，人物：韩立(1)
            ShowSubtitleMacro(1,6101);
                        // line 896  : 人物"Role_1"播放表情套装907: [惊奇]，眉毛，913：嘴
            Character_PlayExpression_Macro("Role_1",907,913);
                        // line 900  : object "Role_6"回头
            StoryObject_TurnHead("Role_6",0);
                        // line 904  : 人物"Role_1"回头
            Character_TurnHead("Role_1",0);
                        // line 908  : 人物"Role_1"向路点"R1p4"移动
            CharacterMove("Role_1","R1p4",6,1f);
                        // line 912  : object"Role_6"向路点"R6p2"移动并播放动作
            StoryObject_Move_PlayAnim("Role_6","R6p2",5,1f);
                        // line 916  : 等待2.0秒
            Sleep(2f);
                        // line 920  : 镜头(透明度:1,时间:1.0)
            CameraFadeTo(1f, 1f);
                        // line 924  : 等待1.0秒
            Sleep(1f);
                        // line 929  : 返回探索: 传送Z轴坐标:213.0f, X轴坐标:29.9f, 相机Y轴方位角:55.0f, 相机X轴倾角:25.0f, 
            BackToExplore(213.0f , 29.9f , 55.0f , 25.0f);
    }
}
