/// <summary>
/// Scripts one scene as a fixed run of base-class calls inside InitStories. C# runs the brace
/// blocks in plain source order, so a call's place in the list sets its place in the scene. While
/// CameraFadeTo(1,0) is in force, the code sets the ambient light with the bytes 57, 74 and 100,
/// enables Camera_2, and calls Story_Music_Off. It then places Role_1, Role_3, Role_4 and
/// Role_1701, giving each its animation, facing, expression and gaze. CameraFadeTo(0,1) follows,
/// then nine ShowSubtitleMacro calls between Role_1701 and Role_1, with switches to Camera_1 and
/// Camera_3 between them. The scene ends with a fade and a PlayStory call naming ME33011.
/// </summary>
public class ME33010 : M_StoryBase{
	protected override void InitStories()
	{
		{
			//组织集合
			this.ChangeAmbientLight(byte.Parse("57"),byte.Parse("74"),byte.Parse("100"));
			// The setup calls below all run between this CameraFadeTo(1,0) and the
			// CameraFadeTo(0,1) after them, so every role is placed while the first fade argument
			// is still 1.
			this.CameraFadeTo(1,0);
			this.CameraEnable("Camera_2");
			
		}
		this.Story_Music_Off(1);
		
		{
			//组织集合
			this.EnableCharacter("Role_1");
			this.EnableCharacter("Role_3");
			this.EnableCharacter("Role_4");
			// Role_1701 is the role the other three turn toward and look at in the next blocks.
			// Its subtitles pass 1701, the number in its role name, as the speaker.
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
			// Role_1701 alone looks at a different role, Role_1, which is the only other role
			// given subtitle calls in this scene.
			this.Character_Look_Character("Role_1701","Role_1");
			
		}
		this.CameraFadeTo(0,1);//摄像机淡化
		// The Sleep value of 1 matches the second argument of the fade just above, so the first
		// subtitle call comes after that span.
		this.Sleep(1);//等待时间
		
		{
			//组织集合
			this.Character_PlayAnimation_Queued_Macro("Role_1701",56,1);
			// Each ShowSubtitleMacro call passes the number from the speaker's role name (1701 for
			// Role_1701, 1 for Role_1). The subtitle ids rise by one per call, from 38132 to 38140
			// in this scene.
			this.Character_PlayExpression_Up("Role_1701",921);
			this.Character_PlayExpression_Down_Queued("Role_1701",905,904,2);
			this.ShowSubtitleMacro(1701,38132);
			
		}
		{
			//组织集合
			this.Character_PlayExpression_Down_Queued("Role_1701",905,904,2);
			this.ShowSubtitleMacro(1701,38133);
			
		}
		{
			//组织集合
			this.Character_PlayExpression_Up("Role_1701",924);
			this.Character_PlayExpression_Down_Queued("Role_1701",905,904,2);
			this.ShowSubtitleMacro(1701,38134);
			
		}
		{
			//组织集合
			this.Character_PlayAnimation_Queued_Macro("Role_1701",52,53);
			this.Character_PlayExpression_Down_Queued("Role_1701",905,904,2);
			this.ShowSubtitleMacro(1701,38135);
			
		}
		{
			//组织集合
			this.Character_PlayExpression_Macro("Role_1701",924,904);
			this.Character_PlayAnimation_Queued_Macro("Role_1701",54,1);
			this.CameraEnable("Camera_1");
			
		}
		{
			//组织集合
			this.Character_PlayAnimation_Queued_Macro("Role_1",52,53);
			this.Character_PlayExpression_Up("Role_1",901);
			this.Character_PlayExpression_Down_Queued("Role_1",905,904,2);
			this.ShowSubtitleMacro(1,38136);
			
		}
		{
			//组织集合
			this.Character_PlayExpression_Macro("Role_1",901,904);
			this.Character_PlayAnimation_Queued_Macro("Role_1",54,1);
			this.CameraEnable("Camera_3");
			
		}
		{
			//组织集合
			this.Character_PlayAnimation_Queued_Macro("Role_1701",10,11);
			this.Character_PlayExpression_Up("Role_1701",936);
			this.Character_PlayExpression_Down_Queued("Role_1701",941,940,2);
			this.ShowSubtitleMacro(1701,38137);
			
		}
		{
			//组织集合
			this.Character_PlayExpression_Down_Queued("Role_1701",941,940,2);
			this.ShowSubtitleMacro(1701,38138);
			
		}
		{
			//组织集合
			this.Character_PlayExpression_Macro("Role_1701",936,940);
			this.Character_PlayAnimation_Queued_Macro("Role_1",69,1);
			this.Character_PlayExpression_Up("Role_1",920);
			this.Character_PlayExpression_Down_Queued("Role_1",905,904,2);
			this.ShowSubtitleMacro(1,38139);
			
		}
		{
			//组织集合
			this.Character_PlayAnimation_Queued_Macro("Role_1",52,53);
			this.Character_PlayExpression_Down_Queued("Role_1",905,904,2);
			this.ShowSubtitleMacro(1,38140);
			
		}
		{
			//组织集合
			this.Character_PlayExpression_Macro("Role_1",920,904);
			this.Character_PlayAnimation_Queued_Macro("Role_1701",12,1);
			this.Character_PlayAnimation_Queued_Macro("Role_1",54,1);
			// The closing fade and the one-unit Sleep both come before PlayStory. ME33011 opens
			// with its own CameraFadeTo(1,0).
			this.CameraFadeTo(1,1);
			this.Sleep(1);
			
		}
		// The string is the name of the class ME33011 that follows. Both PlayStory calls in these
		// scenes pass 19001 as their first argument.
		this.PlayStory(19001,"ME33011");
	}
}
