/// <summary>
/// Repeats ME33010's setup for Role_1, Role_3, Role_4 and Role_1701, with the same enable,
/// animation, rotation, expression and gaze calls, but under Camera_4 and without an ambient-light
/// change. It then fades in and runs five subtitle calls, 38198 to 38202, between Role_1701 and
/// Role_1. It fades out and calls BackToExplore instead of PlayStory, so no further scene class is
/// named.
/// </summary>
public class ME33012 : M_StoryBase{
	protected override void InitStories()
	{
		// Story_Music_Off runs here, before the opening fade. ME33010 calls it after its first
		// camera block, and ME33011 never calls it.
		this.Story_Music_Off(1);
		
		{
			//组织集合
			this.CameraFadeTo(1,0);
			this.CameraEnable("Camera_4");
			
		}
		{
			//组织集合
			this.EnableCharacter("Role_1");
			this.EnableCharacter("Role_3");
			this.EnableCharacter("Role_4");
			this.EnableCharacter("Role_1701");
			
		}
		{
			//组织集合
			this.CharacterPlayAnimation("Role_1",1);
			this.CharacterPlayAnimation("Role_3",2);
			this.CharacterPlayAnimation("Role_4",14);
			this.CharacterPlayAnimation("Role_1701",1);
			
		}
		{
			//组织集合
			this.CharacterRotateToCharacter("Role_1","Role_1701",0);
			this.CharacterRotateToCharacter("Role_3","Role_1701",0);
			this.CharacterRotateToCharacter("Role_4","Role_1701",0);
			
		}
		{
			//组织集合
			this.Character_PlayExpression_Macro("Role_1",901,904);
			this.Character_PlayExpression_Macro("Role_3",901,904);
			this.Character_PlayExpression_Macro("Role_4",901,904);
			this.Character_PlayExpression_Macro("Role_1701",901,904);
			
		}
		{
			//组织集合
			this.Character_Look_Character("Role_1","Role_1701");
			this.Character_Look_Character("Role_3","Role_1701");
			this.Character_Look_Character("Role_4","Role_1701");
			this.Character_Look_Character("Role_1701","Role_1");
			
		}
		this.CameraFadeTo(0,1);//摄像机淡化
		// The Sleep value of 1 matches the second argument of the fade above, so the first
		// subtitle call comes after that span.
		this.Sleep(1);//等待时间
		
		{
			//组织集合
			this.Character_PlayExpression_Up("Role_1701",911);
			this.Character_PlayExpression_Down_Queued("Role_1701",914,913,2);
			this.ShowSubtitleMacro(1701,38198);
			
		}
		{
			//组织集合
			this.Character_PlayExpression_Down_Queued("Role_1701",914,913,2);
			this.ShowSubtitleMacro(1701,38199);
			
		}
		{
			//组织集合
			this.Character_PlayExpression_Macro("Role_1701",911,913);
			this.Character_PlayAnimation_Queued_Macro("Role_1",52,53);
			this.Character_PlayExpression_Up("Role_1",901);
			this.Character_PlayExpression_Down_Queued("Role_1",914,913,2);
			this.ShowSubtitleMacro(1,38200);
			
		}
		{
			//组织集合
			this.Character_PlayExpression_Macro("Role_1",901,913);
			this.Character_PlayAnimation_Queued_Macro("Role_1",54,1);
			this.Character_PlayAnimation_Queued_Macro("Role_1701",52,53);
			this.Character_PlayExpression_Up("Role_1701",901);
			this.Character_PlayExpression_Down_Queued("Role_1701",905,904,2);
			this.ShowSubtitleMacro(1701,38201);
			
		}
		{
			//组织集合
			this.Character_PlayAnimation_Queued_Macro("Role_1701",54,1);
			this.Character_PlayAnimation_Queued_Macro("Role_1",52,53);
			this.Character_PlayExpression_Down_Queued("Role_1",905,904,2);
			this.ShowSubtitleMacro(1,38202);
			
		}
		{
			//组织集合
			this.Character_PlayExpression_Macro("Role_1",901,904);
			this.Character_PlayAnimation_Queued_Macro("Role_1",54,1);
			this.CameraFadeTo(1,1);
			this.Sleep(1);//等待时间
			
		}
		// BackToExplore takes the place of PlayStory. The chain ME33010, ME33011, ME33012 ends
		// here, with no next story name.
		this.BackToExplore();
	}
}
