using System.Runtime.CompilerServices;

public partial class ME15002: M_StoryBase{
	
	/// <summary>
	/// Does nothing beyond the base constructor; the scene content is in InitStories.
	/// </summary>
	public ME15002():base(){
	
	}
	
	//见基类。用于初始化剧情动画（实例）列表。
	//剧情动画都以M_StoryBase类中的函数为基础来调用。
	    protected override void InitStories() {
        ChangeAmbientLight(85, 112, 150);
        CameraFadeTo(1, 0);
        Story_Music(86, 86, 2, 2, 0, 1);
        CameraEnable("Camera_1-1");
        EnableCharacter("Role_1");
        EnableCharacter("Role_2");
        StoryObject_Enable("Role_6");
        StoryObject_Enable("Role_248");
        CharacterPlayAnimation("Role_1", 1);
        CharacterPlayAnimation("Role_2", 1);
        //主角色（6）播放动作ID为1的动画
        StoryObject_PlayAnim("Role_6", 1);

        Character_PlayExpression_Macro("Role_1", 901, 904);
        Character_PlayExpression_Macro("Role_2", 907, 913);
        MoveCamera("Camera_1-1", "C1-1p2", 5);
        CameraFadeTo(0, 1);
        Sleep(1);
        Sleep(2);
        // Camera_1-1, Camera_1-2, Camera_1-3 and Camera_1 are chained by 0.8 crossfades. Each of
        // the numbered cameras gets a move of 5, and Camera_1 gets RotateCameraDown instead.
        CameraCrossFade("Camera_1-1", "Camera_1-2", 0.8f);
        MoveCamera("Camera_1-2", "C1-2p2", 5);
        Sleep(2);
        CameraCrossFade("Camera_1-2", "Camera_1-3", 0.8f);
        MoveCamera("Camera_1-3", "C1-3p2", 5);
        CharacterMove("Role_2", "R2p2", 5, 0.5f, 1);
        CharacterMove("Role_1", "R1p2", 5, 0.5f, 1);
        StoryObject_Move_PlayAnim("Role_6", "R6p2", 1, 1.5f);
        Sleep(2);
        CameraCrossFade("Camera_1-3", "Camera_1", 0.8f);
        Sleep(0.5f);
        RotateCameraDown("Camera_1", 15, 15);
        // Each role waits on its own first marker before being sent to its second, so the three
        // roles leave their p2 markers independently.
        WaitCharacterMove("Role_2", "R2p2");
        CharacterMove("Role_2", "R2p3", 5, 0.5f, 1);
        WaitCharacterMove("Role_1", "R1p2");
        CharacterMove("Role_1", "R1p3", 5, 0.5f, 1);
        Wait_StoryObject_Move("Role_6", "R6p2");
        StoryObject_Move_PlayAnim("Role_6", "R6p3", 1, 1);
        WaitCharacterMove("Role_2", "R2p3");
        // Role_2 is set to the fixed angle 60 only after its wait on R2p3, before its queued
        // animations 10 and 11.
        CharacterRotateToAngle("Role_2", 60, 0);
        Character_PlayAnimation_Queued_Macro("Role_2", 10, 11);
        CameraCrossFade("Camera_1", "Camera_2", 0.5f);
        //让镜头2平稳运动到P2，速度是10
        MoveCamera("Camera_2", "C2p2", 10);
        WaitCharacterMove("Role_1", "R1p3");
        CharacterPlayAnimation("Role_1", 1);
        Wait_StoryObject_Move("Role_6", "R6p3");
        StoryObject_PlayAnim("Role_6", 1);
        Sleep(0.5f);



        Character_PlayExpression_Up_Queued("Role_2", 902, 907, 1);
        Character_PlayExpression_Down_Queued("Role_2", 954, 913, 1);
        Sleep(1);

        StoryObject_Look_Character("Role_6", "Role_2");
        Character_Look_Character("Role_1", "Role_2");
        Character_Look_Character("Role_2", "Role_1");
        Character_PlayExpression_Down_Queued("Role_2", 914, 913, 3);
        Character_PlayAnimationQueued_Subtitle_Macro("Role_2", 12, 1, 2, 8043);
        Character_PlayExpression_Macro("Role_2", 907, 913);

        StoryObject_TurnHead("Role_6", 1, 0.4f, 4);
        Character_TurnHead("Role_1", 1);

        Character_PlayExpression_Up_Queued("Role_1", 902, 901, 3);
        Character_PlayExpression_Down_Queued("Role_1", 945, 944, 3);
        ShowSubtitleMacro(1, 8044);


        Character_Look_Character("Role_1", "Role_2");
        StoryObject_Look_Character("Role_6", "Role_1");
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3);
        Character_PlayAnimationQueued_Subtitle_Macro("Role_1", 56, 1, 1, 8045);
        Character_PlayExpression_Macro("Role_1", 901, 904);
        StoryObject_Look_Character("Role_6", "Role_2");



        // Fixed angles 55, 320 and 350 replace the character-to-character looks set above, just
        // before the cut to Camera_3.
        CharacterRotateToAngle("Role_2", 55, 0);
        CharacterRotateToAngle("Role_1", 320, 0);
        StoryObject_RotateTo_Angle("Role_6", 350, 0);



        CameraEnable("Camera_3");
        CameraRotateAroundReferencePoint("Camera_3", "C3T1", 15, 1);


        Character_PlayExpression_Up_Queued("Role_2", 912, 911, 2);
        Character_PlayExpression_Down_Queued("Role_2", 917, 913, 2);
        Character_PlayAnimationQueued_Subtitle_Macro("Role_2", 110, 1, 2, 8046);

        Character_PlayExpression_Up_Queued("Role_2", 902, 907, 3);
        Character_PlayExpression_Down_Queued("Role_2", 914, 913, 3);
        ShowSubtitleMacro(2, 8047);
        Character_PlayExpression_Down_Queued("Role_2", 914, 913, 3);
        Character_PlayAnimationQueued_Subtitle_Macro("Role_2", 13, 14, 2, 8048);
        Character_PlayExpression_Macro("Role_2", 907, 913);

        StoryObject_Look_Character("Role_6", "Role_1");

        Character_PlayExpression_Down_Queued("Role_1", 954, 904, 1);
        Sleep(1);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3);
        Character_PlayAnimationQueued_Subtitle_Macro("Role_1", 56, 1, 1, 8049);
        Character_PlayExpression_Macro("Role_1", 901, 904);

        CameraFadeTo(1, 1);
        Sleep(1);
        // This is the last call, made after the fade to black and a one-second wait; 7003 and
        // "ME15002_plus" are passed as they stand.
        PlayStory(7003, "ME15002_plus");
    }
}
